<%@ Application Codebehind="Global.asax.cs" Inherits="Melnotro.DxpAppServer.PartRequestsManagement.MvcApplication" Language="C#" %>
