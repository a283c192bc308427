#pragma warning disable 1591

namespace Melnotro.Sdk.DxpAppServer.VaultServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_ImageDownloadURLs", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetALU_ImageDownloadURLsRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public _StringList ImageKeyList;
        
        public GetALU_ImageDownloadURLsRequest() {
        }
        
        public GetALU_ImageDownloadURLsRequest(string APIVersion, string SessionHandle, _StringList Options, _StringList ImageKeyList) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.ImageKeyList = ImageKeyList;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_ImageDownloadURLsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetALU_ImageDownloadURLsResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public ALU_URLResultList MethodResult;
        
        public GetALU_ImageDownloadURLsResponse() {
        }
        
        public GetALU_ImageDownloadURLsResponse(ALU_URLResultList MethodResult) {
            this.MethodResult = MethodResult;
        }
    }
}

#pragma warning restore 1591
