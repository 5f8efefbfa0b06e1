<%@ WebService Class="Platform.GgsSkin, Server" %>
