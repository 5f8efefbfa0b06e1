<%@ WebService Class="Platform.MainLoginService, Server" %>
