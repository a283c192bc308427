<%@ WebService Language="C#" CodeBehind="DataStorageService.asmx.cs" Class="Melnotro.DXPAppsServer.DataStorageService.DataStorageService" %>
