using System.ComponentModel;
namespace LicenseManager.Contracts.CloudLicenseManagerAPI {
    using System.Runtime.Serialization;
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CreateLicenseObjectsRequestBody {
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Handle;
        
        [DataMemberAttribute(Order=1)]
        public LicenseManager.Contracts.CloudLicenseManagerAPI._TLicenseObjectList Products;
        
        public CreateLicenseObjectsRequestBody() {
        }
        
        public CreateLicenseObjectsRequestBody(string Handle, LicenseManager.Contracts.CloudLicenseManagerAPI._TLicenseObjectList Products) {
            this.Handle = Handle;
            this.Products = Products;
        }
    }
}
