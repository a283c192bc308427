<%@ Application Codebehind="Global.asax.cs" Inherits="Melnotro.DxpAppServer.LicenseManagerUI.MvcApplication" Language="C#" %>
