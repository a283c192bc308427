<%@ Application Codebehind="Global.asax.cs" Inherits="SecurityService.Global" Language="C#" %>
