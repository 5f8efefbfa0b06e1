<%@ WebService Class="Platform.GgsRosterService, Server" %>
