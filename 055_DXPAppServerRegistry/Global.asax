<%@ Application Codebehind="Global.asax.cs" Inherits="DXPAppServerRegistry.WebApiApplication" Language="C#" %>
