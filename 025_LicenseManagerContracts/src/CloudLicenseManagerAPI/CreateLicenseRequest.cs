namespace LicenseManager.Contracts.CloudLicenseManagerAPI {
    using System;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="CreateLicense", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class CreateLicenseRequest {
        
        [MessageHeaderAttribute(Namespace="")]
        public string APIVersion;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ClientAddress;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string Handle;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string CampaignCode;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string ProductGUID;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string UserGUID;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string OrganisationGUID;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public int UserCount;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        public System.DateTime StartDate;

        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=8)]
        public System.DateTime EndDate;
        
        public CreateLicenseRequest() {
        }
        
        public CreateLicenseRequest(string APIVersion, string ClientAddress, string Handle, string CampaignCode, string ProductGUID, string UserGUID, string OrganisationGUID, int UserCount, System.DateTime StartDate, System.DateTime EndDate) {
            this.APIVersion = APIVersion;
            this.ClientAddress = ClientAddress;
            this.Handle = Handle;
            this.CampaignCode = CampaignCode;
            this.ProductGUID = ProductGUID;
            this.UserGUID = UserGUID;
            this.OrganisationGUID = OrganisationGUID;
            this.UserCount = UserCount;
            this.StartDate = StartDate;
            this.EndDate = EndDate;
        }
    }
}
