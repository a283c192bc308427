namespace LicenseManager.Contracts.CloudLicenseManagerAPI {
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="CreateLIC_LicenseLinkedToBoardInstanceResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CreateLIC_LicenseLinkedToBoardInstanceResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LIC_License License;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public bool Success;
        
        public CreateLIC_LicenseLinkedToBoardInstanceResponse() {
        }
        
        public CreateLIC_LicenseLinkedToBoardInstanceResponse(string Message, LIC_License License, bool Success) {
            this.Message = Message;
            this.License = License;
            this.Success = Success;
        }
    }
}
