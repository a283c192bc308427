<%@ Application Codebehind="Global.asax.cs" Inherits="Melnotro.DxpAppServer.NotificationsService.Global" Language="C#" %>
