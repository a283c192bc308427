namespace Melnotro.Sdk.DxpAppServer.ServiceDiscoveryProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServerUsageInfo", Namespace="http://melnotro.com/")]
    public partial class ServerUsageInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public long DiskSpaceUsed { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetServerUsageInfoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetServerUsageInfo", Namespace="http://melnotro.com/", Order=0)]
        public GetServerUsageInfoRequestBody Body;
        
        public GetServerUsageInfoRequest() {
        }
        
        public GetServerUsageInfoRequest(GetServerUsageInfoRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://melnotro.com/")]
    public partial class GetServerUsageInfoRequestBody {
        
        public GetServerUsageInfoRequestBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetServerUsageInfoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetServerUsageInfoResponse", Namespace="http://melnotro.com/", Order=0)]
        public GetServerUsageInfoResponseBody Body;
        
        public GetServerUsageInfoResponse() {
        }
        
        public GetServerUsageInfoResponse(GetServerUsageInfoResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://melnotro.com/")]
    public partial class GetServerUsageInfoResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ServerUsageInfo GetServerUsageInfoResult;
        
        public GetServerUsageInfoResponseBody() {
        }
        
        public GetServerUsageInfoResponseBody(ServerUsageInfo GetServerUsageInfoResult) {
            this.GetServerUsageInfoResult = GetServerUsageInfoResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetServicesEndPointsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetServicesEndPoints", Namespace="http://melnotro.com/", Order=0)]
        public GetServicesEndPointsRequestBody Body;
        
        public GetServicesEndPointsRequest() {
        }
        
        public GetServicesEndPointsRequest(GetServicesEndPointsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://melnotro.com/")]
    public partial class GetServicesEndPointsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string productName;
        
        public GetServicesEndPointsRequestBody() {
        }
        
        public GetServicesEndPointsRequestBody(string productName) {
            this.productName = productName;
        }
    }
}
