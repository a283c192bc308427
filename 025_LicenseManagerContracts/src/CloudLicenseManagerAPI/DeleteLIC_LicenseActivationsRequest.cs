namespace LicenseManager.Contracts.CloudLicenseManagerAPI {
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="DeleteLIC_LicenseActivations", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteLIC_LicenseActivationsRequest {
        
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string GUIDs;
        
        public DeleteLIC_LicenseActivationsRequest() {
        }
        
        public DeleteLIC_LicenseActivationsRequest(string APIVersion, string ClientAddress, string Handle, string GUIDs) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.GUIDs = GUIDs;
        }
    }
}
