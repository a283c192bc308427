<%@ Application Codebehind="Global.asax.cs" Inherits="UserManagement.MvcApplication" Language="C#" %>
