<%@ Application Codebehind="Global.asax.cs" Inherits="Melnotro.DxpAppServer.ProjectsService.Global" Language="C#" %>
