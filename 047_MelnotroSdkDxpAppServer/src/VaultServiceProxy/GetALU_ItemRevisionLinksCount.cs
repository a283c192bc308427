#pragma warning disable 1591

namespace Melnotro.Sdk.DxpAppServer.VaultServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_ItemRevisionLinksCount", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetALU_ItemRevisionLinksCountRequest {
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SessionHandle;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Options;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string Filter;
        
        public GetALU_ItemRevisionLinksCountRequest() {
        }
        
        public GetALU_ItemRevisionLinksCountRequest(string APIVersion, string SessionHandle, _StringList Options, string Filter) {
            this.APIVersion = APIVersion;
            this.SessionHandle = SessionHandle;
            this.Options = Options;
            this.Filter = Filter;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetALU_ItemRevisionLinksCountResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetALU_ItemRevisionLinksCountResponse {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int RecordsCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public ALU_GetResult MethodResult;
        
        public GetALU_ItemRevisionLinksCountResponse() {
        }
        
        public GetALU_ItemRevisionLinksCountResponse(int RecordsCount, ALU_GetResult MethodResult) {
            this.RecordsCount = RecordsCount;
            this.MethodResult = MethodResult;
        }
    }
}

#pragma warning restore 1591
