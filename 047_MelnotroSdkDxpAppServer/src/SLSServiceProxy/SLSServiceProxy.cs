namespace Melnotro.Sdk.DxpAppServer.SLSServiceProxy {
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class LockResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0, Name="LockResponse")]
        public Melnotro.Sdk.DxpAppServer.SLSServiceProxy.LockResponseBody Body;
        
        public LockResponse() {
        }
        
        public LockResponse(Melnotro.Sdk.DxpAppServer.SLSServiceProxy.LockResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class UnLockRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0, Name="UnLock")]
        public Melnotro.Sdk.DxpAppServer.SLSServiceProxy.UnLockRequestBody Body;
        
        public UnLockRequest() {
        }
        
        public UnLockRequest(Melnotro.Sdk.DxpAppServer.SLSServiceProxy.UnLockRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GetLocksResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0, Name="GetLocksResponse")]
        public Melnotro.Sdk.DxpAppServer.SLSServiceProxy.GetLocksResponseBody Body;
        
        public GetLocksResponse() {
        }
        
        public GetLocksResponse(Melnotro.Sdk.DxpAppServer.SLSServiceProxy.GetLocksResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class IsInLockRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0, Name="IsInLock")]
        public Melnotro.Sdk.DxpAppServer.SLSServiceProxy.IsInLockRequestBody Body;
        
        public IsInLockRequest() {
        }
        
        public IsInLockRequest(Melnotro.Sdk.DxpAppServer.SLSServiceProxy.IsInLockRequestBody Body) {
            this.Body = Body;
        }
    }
}
