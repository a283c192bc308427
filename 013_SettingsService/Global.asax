<%@ Application Codebehind="Global.asax.cs" Inherits="SettingsService.Global" Language="C#" %>
