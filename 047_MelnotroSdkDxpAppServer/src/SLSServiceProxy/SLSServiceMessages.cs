namespace Melnotro.Sdk.DxpAppServer.SLSServiceProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="http://tempuri.org/", ItemName="string")]
    public class ArrayOfString : System.Collections.Generic.List<string> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class LockRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="Lock", Namespace="http://tempuri.org/", Order=0)]
        public LockRequestBody Body;
        
        public LockRequest() {
        }
        
        public LockRequest(LockRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class LockResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool LockResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ErrorMsg;
        
        public LockResponseBody() {
        }
        
        public LockResponseBody(bool LockResult, string ErrorMsg) {
            this.LockResult = LockResult;
            this.ErrorMsg = ErrorMsg;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class UnLockRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string GroupName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ArrayOfString EntityIdsList;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string producedActions;
        
        public UnLockRequestBody() {
        }
        
        public UnLockRequestBody(string SessionId, string GroupName, ArrayOfString EntityIdsList, string producedActions) {
            this.SessionId = SessionId;
            this.GroupName = GroupName;
            this.EntityIdsList = EntityIdsList;
            this.producedActions = producedActions;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UnLockResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UnLockResponse", Namespace="http://tempuri.org/", Order=0)]
        public UnLockResponseBody Body;
        
        public UnLockResponse() {
        }
        
        public UnLockResponse(UnLockResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetLocksRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetLocks", Namespace="http://tempuri.org/", Order=0)]
        public GetLocksRequestBody Body;
        
        public GetLocksRequest() {
        }
        
        public GetLocksRequest(GetLocksRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetLocksRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string GroupName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public ArrayOfString EntityIdsList;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string UserId;
        
        public GetLocksRequestBody() {
        }
        
        public GetLocksRequestBody(string SessionId, string GroupName, ArrayOfString EntityIdsList, string UserId) {
            this.SessionId = SessionId;
            this.GroupName = GroupName;
            this.EntityIdsList = EntityIdsList;
            this.UserId = UserId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class IsInLockRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string EntityId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string GroupName;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string UserId;
        
        public IsInLockRequestBody() {
        }
        
        public IsInLockRequestBody(string SessionId, string EntityId, string GroupName, string UserId) {
            this.SessionId = SessionId;
            this.EntityId = EntityId;
            this.GroupName = GroupName;
            this.UserId = UserId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class IsInLockResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="IsInLockResponse", Namespace="http://tempuri.org/", Order=0)]
        public IsInLockResponseBody Body;
        
        public IsInLockResponse() {
        }
        
        public IsInLockResponse(IsInLockResponseBody Body) {
            this.Body = Body;
        }
    }
}
