<%@ Application Codebehind="Global.asax.cs" Inherits="CatalogManagement.MvcApplication" Language="C#" %>
