namespace Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetServicesEndPointsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetServicesEndPointsResponse", Namespace="http://melnotro.com/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.GetServicesEndPointsResponseBody Body;
        
        public GetServicesEndPointsResponse() {
        }
        
        public GetServicesEndPointsResponse(Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.GetServicesEndPointsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://melnotro.com/")]
    public partial class GetServicesEndPointsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.EndPointInfo[] GetServicesEndPointsResult;
        
        public GetServicesEndPointsResponseBody() {
        }
        
        public GetServicesEndPointsResponseBody(Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.EndPointInfo[] GetServicesEndPointsResult) {
            this.GetServicesEndPointsResult = GetServicesEndPointsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class ServiceDiscoverySoapClient : System.ServiceModel.ClientBase<Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.ServiceDiscoverySoap>, Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.ServiceDiscoverySoap {
        
        public ServiceDiscoverySoapClient() {
        }
        
        public ServiceDiscoverySoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceDiscoverySoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceDiscoverySoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceDiscoverySoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.GetServerUsageInfoResponse Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.ServiceDiscoverySoap.GetServerUsageInfo(Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.GetServerUsageInfoRequest request) {
            return base.Channel.GetServerUsageInfo(request);
        }
        
        public Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.ServerUsageInfo GetServerUsageInfo() {
            Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.GetServerUsageInfoRequest inValue = new Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.GetServerUsageInfoRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.GetServerUsageInfoRequestBody();
            Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.GetServerUsageInfoResponse retVal = ((Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.ServiceDiscoverySoap)(this)).GetServerUsageInfo(inValue);
            return retVal.Body.GetServerUsageInfoResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.GetServicesEndPointsResponse Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.ServiceDiscoverySoap.GetServicesEndPoints(Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.GetServicesEndPointsRequest request) {
            return base.Channel.GetServicesEndPoints(request);
        }
        
        public Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.EndPointInfo[] GetServicesEndPoints(string productName) {
            Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.GetServicesEndPointsRequest inValue = new Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.GetServicesEndPointsRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.GetServicesEndPointsRequestBody();
            inValue.Body.productName = productName;
            Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.GetServicesEndPointsResponse retVal = ((Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy.ServiceDiscoverySoap)(this)).GetServicesEndPoints(inValue);
            return retVal.Body.GetServicesEndPointsResult;
        }
    }
}
