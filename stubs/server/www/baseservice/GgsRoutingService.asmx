<%@ WebService Class="Platform.GgsRoutingService, Server" %>
