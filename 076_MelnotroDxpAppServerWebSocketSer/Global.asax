<%@ Application Codebehind="global.asax.cs" Inherits="Melnotro.DxpAppServer.WebSocketService.Global" Language="C#" %>
