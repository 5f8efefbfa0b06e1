<%@ WebService Class="Platform.UService, Server" %>
