<%@ Application Codebehind="Global.asax.cs" Inherits="VaultExplorer.MvcApplication" Language="C#" %>
