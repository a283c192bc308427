<%@ Application Codebehind="Global.asax.cs" Inherits="Melnotro.DxpAppServer.SearchTemplatesService.Global" Language="C#" %>
