<%@ WebService Language="C#" CodeBehind="VcsWebService.asmx.cs" Class="Melnotro.DxpAppServer.VCSManagement.VcsWebService" %>
