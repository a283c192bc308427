<%@ WebService Language="C#" CodeBehind="NotificationsService.asmx.cs" Class="Melnotro.DxpAppServer.NotificationsService.NotificationsService" %>
