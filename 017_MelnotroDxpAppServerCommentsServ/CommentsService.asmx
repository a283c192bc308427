<%@ WebService Language="C#" CodeBehind="CommentsService.asmx.cs" Class="Melnotro.DxpAppServer.CommentsService.CommentsService" %>
