<%@ WebService Class="Platform.GgsGroupService, Server" %>
