<%@ Application Codebehind="Global.asax.cs" Inherits="IDS.Global" Language="C#" %>
