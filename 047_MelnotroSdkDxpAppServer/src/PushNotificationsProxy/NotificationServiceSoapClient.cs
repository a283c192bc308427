namespace Melnotro.Sdk.DxpAppServer.PushNotificationsProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetActiveUsersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetActiveUsersResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetActiveUsersResponseBody Body;
        
        public GetActiveUsersResponse() {
        }
        
        public GetActiveUsersResponse(GetActiveUsersResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetActiveUsersResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public ArrayOfString GetActiveUsersResult;
        
        public GetActiveUsersResponseBody() {
        }
        
        public GetActiveUsersResponseBody(ArrayOfString GetActiveUsersResult) {
            this.GetActiveUsersResult = GetActiveUsersResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class NotificationServiceSoapClient : System.ServiceModel.ClientBase<NotificationServiceSoap>, NotificationServiceSoap {
        
        public NotificationServiceSoapClient() {
        }
        
        public NotificationServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public NotificationServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetChannelUrlResponse NotificationServiceSoap.GetChannelUrl(GetChannelUrlRequest request) {
            return base.Channel.GetChannelUrl(request);
        }
        
        public string GetChannelUrl(string SessionId, string ChannelName) {
            GetChannelUrlRequest inValue = new GetChannelUrlRequest();
            inValue.Body = new GetChannelUrlRequestBody(SessionId, ChannelName);
            GetChannelUrlResponse retVal = ((NotificationServiceSoap)(this)).GetChannelUrl(inValue);
            return retVal.Body.GetChannelUrlResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetActiveUsersResponse NotificationServiceSoap.GetActiveUsers(GetActiveUsersRequest request) {
            return base.Channel.GetActiveUsers(request);
        }
        
        public ArrayOfString GetActiveUsers(string SessionId, string ChannelName) {
            GetActiveUsersRequest inValue = new GetActiveUsersRequest();
            inValue.Body = new GetActiveUsersRequestBody();
            inValue.Body.SessionId = SessionId;
            inValue.Body.ChannelName = ChannelName;
            GetActiveUsersResponse retVal = ((NotificationServiceSoap)(this)).GetActiveUsers(inValue);
            return retVal.Body.GetActiveUsersResult;
        }
    }
}
