<%@ WebService Class="Platform.SchoolGroup, Server" %>
