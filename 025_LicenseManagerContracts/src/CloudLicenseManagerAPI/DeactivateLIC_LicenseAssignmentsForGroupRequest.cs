namespace LicenseManager.Contracts.CloudLicenseManagerAPI {
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="DeactivateLIC_LicenseAssignmentsForGroup", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeactivateLIC_LicenseAssignmentsForGroupRequest {
        
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string GroupGUID;
        
        public DeactivateLIC_LicenseAssignmentsForGroupRequest() {
        }
        
        public DeactivateLIC_LicenseAssignmentsForGroupRequest(string APIVersion, string ClientAddress, string Handle, string GroupGUID) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.GroupGUID = GroupGUID;
        }
    }
}
