<%@ Application Codebehind="Global.asax.cs" Inherits="Melnotro.DxpAppServer.NIS.Global" Language="C#" %>
