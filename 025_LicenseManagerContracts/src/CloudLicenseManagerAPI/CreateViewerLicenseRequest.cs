namespace LicenseManager.Contracts.CloudLicenseManagerAPI {
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="CreateViewerLicense", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CreateViewerLicenseRequest {
        
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string CampaignCode;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string ProductLineGUID;
        
        public CreateViewerLicenseRequest() {
        }
        
        public CreateViewerLicenseRequest(string APIVersion, string ClientAddress, string Handle, string CampaignCode, string ProductLineGUID) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.CampaignCode = CampaignCode;
            this.ProductLineGUID = ProductLineGUID;
        }
    }
}
