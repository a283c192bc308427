<%@ WebService Language="C#" CodeBehind="AppRegistryWebService.asmx.cs" Class="DXPAppServerRegistry.Models.AppRegistryWebService" %>
