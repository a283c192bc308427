<%@ WebService Language="C#" CodeBehind="SoapService.asmx.cs" Class="Melnotro.DxpAppServer.Search.SoapService" %>
