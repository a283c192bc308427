namespace Melnotro.Sdk.DxpAppServer.IDSServiceProxy {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RemoveSpace", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RemoveSpaceRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string SpaceID;
        
        public RemoveSpaceRequest() {
        }
        
        public RemoveSpaceRequest(string APIVersion, string SessionID, string SpaceID) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.SpaceID = SpaceID;
        }
    }
}
