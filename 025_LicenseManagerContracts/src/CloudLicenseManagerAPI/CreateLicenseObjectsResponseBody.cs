using System.ComponentModel;
namespace LicenseManager.Contracts.CloudLicenseManagerAPI {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CreateLicenseObjectsResponseBody {
        
        [DataMemberAttribute(Order=0)]
        public bool Success;
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ErrorMessage;
        
        [DataMemberAttribute(Order=2)]
        public LicenseManager.Contracts.CloudLicenseManagerAPI.CreateLicenseObjectResultList MethodResults;
        
        public CreateLicenseObjectsResponseBody() {
        }
        
        public CreateLicenseObjectsResponseBody(bool Success, string ErrorMessage, LicenseManager.Contracts.CloudLicenseManagerAPI.CreateLicenseObjectResultList MethodResults) {
            this.Success = Success;
            this.ErrorMessage = ErrorMessage;
            this.MethodResults = MethodResults;
        }
    }
}
