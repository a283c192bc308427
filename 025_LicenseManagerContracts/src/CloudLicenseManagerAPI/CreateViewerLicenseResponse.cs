namespace LicenseManager.Contracts.CloudLicenseManagerAPI {
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="CreateViewerLicenseResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CreateViewerLicenseResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LIC_License License;
        
        public CreateViewerLicenseResponse() {
        }
        
        public CreateViewerLicenseResponse(string Message, LIC_License License) {
            this.Message = Message;
            this.License = License;
        }
    }
}
