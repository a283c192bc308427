namespace LicenseManager.Contracts.CloudLicenseManagerAPI {
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="CreateExtensionLicenseProductResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CreateExtensionLicenseProductResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public CreateExtensionLicenseProductResult WebResult;
        
        public CreateExtensionLicenseProductResponse() {
        }
        
        public CreateExtensionLicenseProductResponse(string Message, CreateExtensionLicenseProductResult WebResult) {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
}
