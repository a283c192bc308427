namespace Melnotro.Sdk.DxpAppServer.SLSServiceProxy {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LockRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string GroupName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public Melnotro.Sdk.DxpAppServer.SLSServiceProxy.ArrayOfString EntityIdsList;
        
        public LockRequestBody() {
        }
        
        public LockRequestBody(string SessionId, string GroupName, Melnotro.Sdk.DxpAppServer.SLSServiceProxy.ArrayOfString EntityIdsList) {
            this.SessionId = SessionId;
            this.GroupName = GroupName;
            this.EntityIdsList = EntityIdsList;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UnLockResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool UnLockResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ErrorMsg;
        
        public UnLockResponseBody() {
        }
        
        public UnLockResponseBody(bool UnLockResult, string ErrorMsg) {
            this.UnLockResult = UnLockResult;
            this.ErrorMsg = ErrorMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetLocksResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool GetLocksResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public Melnotro.Sdk.DxpAppServer.SLSServiceProxy.LockData[] ResultList;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ErrorMsg;
        
        public GetLocksResponseBody() {
        }
        
        public GetLocksResponseBody(bool GetLocksResult, Melnotro.Sdk.DxpAppServer.SLSServiceProxy.LockData[] ResultList, string ErrorMsg) {
            this.GetLocksResult = GetLocksResult;
            this.ResultList = ResultList;
            this.ErrorMsg = ErrorMsg;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class IsInLockResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool IsInLockResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ErrorMsg;
        
        public IsInLockResponseBody() {
        }
        
        public IsInLockResponseBody(bool IsInLockResult, string ErrorMsg) {
            this.IsInLockResult = IsInLockResult;
            this.ErrorMsg = ErrorMsg;
        }
    }
}
