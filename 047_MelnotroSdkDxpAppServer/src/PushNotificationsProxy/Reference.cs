namespace Melnotro.Sdk.DxpAppServer.PushNotificationsProxy {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="ArrayOfString", Namespace="http://tempuri.org/", ItemName="string")]
    public class ArrayOfString : System.Collections.Generic.List<string> {
        
        public ArrayOfString() {
        }
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetChannelUrlRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ChannelName;
        
        public GetChannelUrlRequestBody() {
        }
        
        public GetChannelUrlRequestBody(string SessionId, string ChannelName) {
            this.SessionId = SessionId;
            this.ChannelName = ChannelName;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetChannelUrlResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string GetChannelUrlResult;
        
        public GetChannelUrlResponseBody() {
        }
        
        public GetChannelUrlResponseBody(string GetChannelUrlResult) {
            this.GetChannelUrlResult = GetChannelUrlResult;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetActiveUsersRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string SessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ChannelName;
    }

    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class GetChannelUrlRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetChannelUrl", Namespace="http://tempuri.org/", Order=0)]
        public GetChannelUrlRequestBody Body;
        
        public GetChannelUrlRequest() {
        }
        
        public GetChannelUrlRequest(GetChannelUrlRequestBody Body) {
            this.Body = Body;
        }
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class GetChannelUrlResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetChannelUrlResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetChannelUrlResponseBody Body;
        
        public GetChannelUrlResponse() {
        }
        
        public GetChannelUrlResponse(GetChannelUrlResponseBody Body) {
            this.Body = Body;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetActiveUsersRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetActiveUsers", Namespace="http://tempuri.org/", Order=0)]
        public GetActiveUsersRequestBody Body;
        
        public GetActiveUsersRequest() {
        }
        
        public GetActiveUsersRequest(GetActiveUsersRequestBody Body) {
            this.Body = Body;
        }
    }
}
