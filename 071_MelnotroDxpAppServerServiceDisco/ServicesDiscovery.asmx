<%@ WebService Language="C#" CodeBehind="ServicesDiscovery.asmx.cs" Class="Melnotro.DxpAppServer.ServiceDiscovery.ServiceDiscovery" %>
