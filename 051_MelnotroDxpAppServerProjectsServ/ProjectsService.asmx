<%@ WebService Language="C#" CodeBehind="ProjectsService.asmx.cs" Class="Melnotro.DxpAppServer.ProjectsService.ProjectsService" %>
