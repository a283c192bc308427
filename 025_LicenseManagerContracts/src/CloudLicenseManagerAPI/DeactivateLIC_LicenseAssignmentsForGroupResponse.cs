namespace LicenseManager.Contracts.CloudLicenseManagerAPI {
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="DeactivateLIC_LicenseAssignmentsForGroupResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeactivateLIC_LicenseAssignmentsForGroupResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public PRT_Result WebResult;
        
        public DeactivateLIC_LicenseAssignmentsForGroupResponse() {
        }
        
        public DeactivateLIC_LicenseAssignmentsForGroupResponse(string Message, PRT_Result WebResult) {
            this.Message = Message;
            this.WebResult = WebResult;
        }
    }
}
