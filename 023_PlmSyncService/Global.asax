<%@ Application Codebehind="Global.asax.cs" Inherits="PlmSyncService.Global" Language="C#" %>
