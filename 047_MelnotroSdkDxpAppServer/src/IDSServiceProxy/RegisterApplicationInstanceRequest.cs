namespace Melnotro.Sdk.DxpAppServer.IDSServiceProxy {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterApplicationInstance", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RegisterApplicationInstanceRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string AppInstanceID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string AppName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string URL;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string Description;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string Parameters;
        
        public RegisterApplicationInstanceRequest() {
        }
        
        public RegisterApplicationInstanceRequest(string APIVersion, string SessionID, string AppInstanceID, string AppName, string URL, string Description, string Parameters) {
            this.APIVersion = APIVersion;
            this.SessionID = SessionID;
            this.AppInstanceID = AppInstanceID;
            this.AppName = AppName;
            this.URL = URL;
            this.Description = Description;
            this.Parameters = Parameters;
        }
    }
}
