<%@ Application Codebehind="Global.asax.cs" Inherits="Melnotro.DxpAppServer.SimpleLockService.Global" Language="C#" %>
