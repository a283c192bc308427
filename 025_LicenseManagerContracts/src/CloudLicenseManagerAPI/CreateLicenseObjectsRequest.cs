using System.ComponentModel;
namespace LicenseManager.Contracts.CloudLicenseManagerAPI {
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(IsWrapped=false)]
    public partial class CreateLicenseObjectsRequest {
        
        [MessageBodyMemberAttribute(Name="CreateLicenseObjects", Namespace="http://tempuri.org/", Order=0)]
        public LicenseManager.Contracts.CloudLicenseManagerAPI.CreateLicenseObjectsRequestBody Body;
        
        public CreateLicenseObjectsRequest() {
        }
        
        public CreateLicenseObjectsRequest(LicenseManager.Contracts.CloudLicenseManagerAPI.CreateLicenseObjectsRequestBody Body) {
            this.Body = Body;
        }
    }
}
