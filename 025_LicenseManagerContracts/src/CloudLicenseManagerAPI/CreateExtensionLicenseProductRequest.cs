namespace LicenseManager.Contracts.CloudLicenseManagerAPI {
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="CreateExtensionLicenseProduct", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CreateExtensionLicenseProductRequest {
        
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string ExtensionID;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string ProductLineGUID;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string PublisherGUID;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string TechnologyName;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public string LicenseTypeGUID;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public string LicenseUsageGUID;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public string GeographicScopeGUID;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=9)]
        public int LicenseDuration;
        
        public CreateExtensionLicenseProductRequest() {
        }
        
        public CreateExtensionLicenseProductRequest(string APIVersion, string ClientAddress, string Handle, string ExtensionID, string ProductLineGUID, string PublisherGUID, string TechnologyName, string LicenseTypeGUID, string LicenseUsageGUID, string GeographicScopeGUID, int LicenseDuration) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.ExtensionID = ExtensionID;
            this.ProductLineGUID = ProductLineGUID;
            this.PublisherGUID = PublisherGUID;
            this.TechnologyName = TechnologyName;
            this.LicenseTypeGUID = LicenseTypeGUID;
            this.LicenseUsageGUID = LicenseUsageGUID;
            this.GeographicScopeGUID = GeographicScopeGUID;
            this.LicenseDuration = LicenseDuration;
        }
    }
}
