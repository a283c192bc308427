namespace Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://melnotro.com/", ConfigurationName="ServiceDiscoveryProxy.ServiceDiscoverySoap")]
    public interface ServiceDiscoverySoap {
        
        // CODEGEN: Generating message contract since the operation GetServerUsageInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://melnotro.com/GetServerUsageInfo", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.GetServerUsageInfoResponse GetServerUsageInfo(Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.GetServerUsageInfoRequest request);
        
        // CODEGEN: Generating message contract since the operation GetServicesEndPoints is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://melnotro.com/GetServicesEndPoints", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.GetServicesEndPointsResponse GetServicesEndPoints(Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.GetServicesEndPointsRequest request);
    }
}
