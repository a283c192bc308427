<%@ Application Codebehind="Global.asax.cs" Inherits="LicenseManager.Services.Global" Language="C#" %>
