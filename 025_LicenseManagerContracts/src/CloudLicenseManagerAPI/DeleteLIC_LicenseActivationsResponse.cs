namespace LicenseManager.Contracts.CloudLicenseManagerAPI {
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="DeleteLIC_LicenseActivationsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteLIC_LicenseActivationsResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_DeleteRecords MethodResult;
        
        public DeleteLIC_LicenseActivationsResponse() {
        }
        
        public DeleteLIC_LicenseActivationsResponse(string Message, Result_DeleteRecords MethodResult) {
            this.Message = Message;
            this.MethodResult = MethodResult;
        }
    }
}
