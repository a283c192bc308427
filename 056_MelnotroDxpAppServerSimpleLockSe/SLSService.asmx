<%@ WebService Language="C#" CodeBehind="SLSService.asmx.cs" Class="Melnotro.DxpAppServer.SimpleLockService.SLSService" %>
