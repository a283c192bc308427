<%@ WebService Language="C#" CodeBehind="NISWebService.asmx.cs" Class="Melnotro.DxpAppServer.NIS.NISWebService" %>
