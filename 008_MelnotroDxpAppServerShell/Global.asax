<%@ Application Codebehind="Global.asax.cs" Inherits="Melnotro.DxpAppServer.Shell.MvcApplication" Language="C#" %>
