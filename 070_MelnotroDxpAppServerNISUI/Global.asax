<%@ Application Codebehind="Global.asax.cs" Inherits="Melnotro.DxpAppServer.NIS.UI.MvcApplication" Language="C#" %>
