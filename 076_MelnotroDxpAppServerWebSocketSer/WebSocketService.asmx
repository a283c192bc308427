<%@ WebService Language="C#" CodeBehind="WebSocketService.ashx.cs" Class="Melnotro.DxpAppServer.WebSocketService.WebSocketService" %>
