<%@ Application Codebehind="Global.asax.cs" Inherits="Melnotro.DxpAppServer.Search.Global" Language="C#" %>
