#pragma warning disable 1591

namespace Melnotro.Sdk.DxpAppServer.VaultServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_ItemRevisionDownloadURLs", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetALU_ItemRevisionDownloadURLsRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _StringList ItemRevisionGUIDList;
        
        public GetALU_ItemRevisionDownloadURLsRequest() {
        }
        
        public GetALU_ItemRevisionDownloadURLsRequest(string APIVersion, string SessionHandle, _StringList Options, _StringList ItemRevisionGUIDList) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.ItemRevisionGUIDList = ItemRevisionGUIDList;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_ItemRevisionDownloadURLsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetALU_ItemRevisionDownloadURLsResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_URLResultList MethodResult;
        
        public GetALU_ItemRevisionDownloadURLsResponse() {
        }
        
        public GetALU_ItemRevisionDownloadURLsResponse(ALU_URLResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
}

#pragma warning restore 1591
