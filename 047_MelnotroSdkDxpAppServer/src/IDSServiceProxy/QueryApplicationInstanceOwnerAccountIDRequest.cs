namespace Melnotro.Sdk.DxpAppServer.IDSServiceProxy {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="QueryApplicationInstanceOwnerAccountID", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class QueryApplicationInstanceOwnerAccountIDRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AppInstanceID;
        
        public QueryApplicationInstanceOwnerAccountIDRequest() {
        }
        
        public QueryApplicationInstanceOwnerAccountIDRequest(string APIVersion, string AppInstanceID) {
            this.APIVersion = APIVersion;
            this.AppInstanceID = AppInstanceID;
        }
    }
}
