<%@ WebService Language="C#" Class="Advanced.WebService.Director.Director" %>
