<%@ WebService Language="C#" CodeBehind="SearchTemplatesService.asmx.cs" Class="Melnotro.DxpAppServer.SearchTemplatesService.SearchTemplatesService" %>
