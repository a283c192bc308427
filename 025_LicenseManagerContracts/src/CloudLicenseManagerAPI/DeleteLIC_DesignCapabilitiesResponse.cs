namespace LicenseManager.Contracts.CloudLicenseManagerAPI {
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="DeleteLIC_DesignCapabilitiesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DeleteLIC_DesignCapabilitiesResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string Message;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public Result_DeleteRecords MethodResult;
        
        public DeleteLIC_DesignCapabilitiesResponse() {
        }
        
        public DeleteLIC_DesignCapabilitiesResponse(string Message, Result_DeleteRecords MethodResult) {
            this.Message = Message;
            this.MethodResult = MethodResult;
        }
    }
}
