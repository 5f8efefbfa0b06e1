<%@ WebService Class="Platform.PU, Server" %>
