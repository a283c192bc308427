<%@ Application Codebehind="Global.asax.cs" Inherits="Melnotro.DXPAppsServer.DataStorageService.Global" Language="C#" %>
