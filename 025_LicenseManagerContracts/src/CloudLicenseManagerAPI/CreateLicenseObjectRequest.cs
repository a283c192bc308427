using System.ComponentModel;
namespace LicenseManager.Contracts.CloudLicenseManagerAPI {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class CreateLicenseObjectRequest {
        
        [MessageBodyMemberAttribute(Name="CreateLicenseObject", Namespace="http://tempuri.org/", Order=0)]
        public LicenseManager.Contracts.CloudLicenseManagerAPI.CreateLicenseObjectRequestBody Body;
        
        public CreateLicenseObjectRequest() {
        }
        
        public CreateLicenseObjectRequest(LicenseManager.Contracts.CloudLicenseManagerAPI.CreateLicenseObjectRequestBody Body) {
            this.Body = Body;
        }
    }
}
