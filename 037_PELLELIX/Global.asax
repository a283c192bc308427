<%@ Application Codebehind="Global.asax.cs" Inherits="PELLELIX.Global" Language="C#" %>
