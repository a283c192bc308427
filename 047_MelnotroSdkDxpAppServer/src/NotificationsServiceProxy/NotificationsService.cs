namespace Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class ReloadSettingsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReloadSettingsResponse", Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.ReloadSettingsResponseBody Body;
        
        public ReloadSettingsResponse() {
        }
        
        public ReloadSettingsResponse(Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.ReloadSettingsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute()]
    public class ReloadSettingsResponseBody {
        
        public ReloadSettingsResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetPluginStatusesRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPluginStatuses", Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetPluginStatusesRequestBody Body;
        
        public GetPluginStatusesRequest() {
        }
        
        public GetPluginStatusesRequest(Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetPluginStatusesRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetPluginStatusesRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        public GetPluginStatusesRequestBody() {
        }
        
        public GetPluginStatusesRequestBody(string sessionId) {
            this.sessionId = sessionId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetPluginStatusesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetPluginStatusesResponse", Namespace="http://tempuri.org/", Order=0)]
        public Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetPluginStatusesResponseBody Body;
        
        public GetPluginStatusesResponse() {
        }
        
        public GetPluginStatusesResponse(Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetPluginStatusesResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public class GetPluginStatusesResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.PluginStatus[] GetPluginStatusesResult;
        
        public GetPluginStatusesResponseBody() {
        }
        
        public GetPluginStatusesResponseBody(Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.PluginStatus[] GetPluginStatusesResult) {
            this.GetPluginStatusesResult = GetPluginStatusesResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class NotificationsServiceSoapClient : System.ServiceModel.ClientBase<Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.NotificationsServiceSoap>, Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.NotificationsServiceSoap {
        
        public NotificationsServiceSoapClient() {
        }
        
        public NotificationsServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public NotificationsServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NotificationsServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NotificationsServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.SetFollowDataResponse Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.NotificationsServiceSoap.SetFollowData(Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.SetFollowDataRequest request) {
            return base.Channel.SetFollowData(request);
        }
        
        public void SetFollowData(string sessionId, string objectKind, string objectToAdd, string objectToDelete) {
            Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.SetFollowDataRequest inValue = new Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.SetFollowDataRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.SetFollowDataRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.objectKind = objectKind;
            inValue.Body.objectToAdd = objectToAdd;
            inValue.Body.objectToDelete = objectToDelete;
            Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.SetFollowDataResponse retVal = ((Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.NotificationsServiceSoap)(this)).SetFollowData(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.CheckFollowDataResponse Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.NotificationsServiceSoap.CheckFollowData(Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.CheckFollowDataRequest request) {
            return base.Channel.CheckFollowData(request);
        }
        
        public bool CheckFollowData(string sessionId, string objectGuid) {
            Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.CheckFollowDataRequest inValue = new Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.CheckFollowDataRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.CheckFollowDataRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.objectGuid = objectGuid;
            Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.CheckFollowDataResponse retVal = ((Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.NotificationsServiceSoap)(this)).CheckFollowData(inValue);
            return retVal.Body.CheckFollowDataResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetNotificationsResponse Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.NotificationsServiceSoap.GetNotifications(Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetNotificationsRequest request) {
            return base.Channel.GetNotifications(request);
        }
        
        public Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.NotificationItem[] GetNotifications(string sessionId, ref Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.NotificationsSearchParams searchParams) {
            Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetNotificationsRequest inValue = new Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetNotificationsRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetNotificationsRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.searchParams = searchParams;
            Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetNotificationsResponse retVal = ((Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.NotificationsServiceSoap)(this)).GetNotifications(inValue);
            searchParams = retVal.Body.searchParams;
            return retVal.Body.GetNotificationsResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetNotificationCountResponse Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.NotificationsServiceSoap.GetNotificationCount(Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetNotificationCountRequest request) {
            return base.Channel.GetNotificationCount(request);
        }
        
        public int GetNotificationCount(string sessionId, string eventSourceId) {
            Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetNotificationCountRequest inValue = new Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetNotificationCountRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetNotificationCountRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.eventSourceId = eventSourceId;
            Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetNotificationCountResponse retVal = ((Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.NotificationsServiceSoap)(this)).GetNotificationCount(inValue);
            return retVal.Body.GetNotificationCountResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.MarkNotificationsAsReadResponse Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.NotificationsServiceSoap.MarkNotificationsAsRead(Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.MarkNotificationsAsReadRequest request) {
            return base.Channel.MarkNotificationsAsRead(request);
        }
        
        public void MarkNotificationsAsRead(string sessionId, string notificationGuids) {
            Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.MarkNotificationsAsReadRequest inValue = new Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.MarkNotificationsAsReadRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.MarkNotificationsAsReadRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.notificationGuids = notificationGuids;
            Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.MarkNotificationsAsReadResponse retVal = ((Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.NotificationsServiceSoap)(this)).MarkNotificationsAsRead(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.MarkAllNotificationsAsReadResponse Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.NotificationsServiceSoap.MarkAllNotificationsAsRead(Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.MarkAllNotificationsAsReadRequest request) {
            return base.Channel.MarkAllNotificationsAsRead(request);
        }
        
        public void MarkAllNotificationsAsRead(string sessionId) {
            Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.MarkAllNotificationsAsReadRequest inValue = new Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.MarkAllNotificationsAsReadRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.MarkAllNotificationsAsReadRequestBody();
            inValue.Body.sessionId = sessionId;
            Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.MarkAllNotificationsAsReadResponse retVal = ((Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.NotificationsServiceSoap)(this)).MarkAllNotificationsAsRead(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.RemoveNotificationsResponse Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.NotificationsServiceSoap.RemoveNotifications(Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.RemoveNotificationsRequest request) {
            return base.Channel.RemoveNotifications(request);
        }
        
        public void RemoveNotifications(string sessionId, string notificationGuids) {
            Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.RemoveNotificationsRequest inValue = new Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.RemoveNotificationsRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.RemoveNotificationsRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.notificationGuids = notificationGuids;
            Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.RemoveNotificationsResponse retVal = ((Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.NotificationsServiceSoap)(this)).RemoveNotifications(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.SendTestEmailResponse Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.NotificationsServiceSoap.SendTestEmail(Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.SendTestEmailRequest request) {
            return base.Channel.SendTestEmail(request);
        }
        
        public Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.SendEmailResult SendTestEmail(string sessionId, Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.MailSettings mailSettings, string email) {
            Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.SendTestEmailRequest inValue = new Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.SendTestEmailRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.SendTestEmailRequestBody();
            inValue.Body.sessionId = sessionId;
            inValue.Body.mailSettings = mailSettings;
            inValue.Body.email = email;
            Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.SendTestEmailResponse retVal = ((Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.NotificationsServiceSoap)(this)).SendTestEmail(inValue);
            return retVal.Body.SendTestEmailResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.ReloadSettingsResponse Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.NotificationsServiceSoap.ReloadSettings(Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.ReloadSettingsRequest request) {
            return base.Channel.ReloadSettings(request);
        }
        
        public void ReloadSettings(string sessionId) {
            Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.ReloadSettingsRequest inValue = new Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.ReloadSettingsRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.ReloadSettingsRequestBody();
            inValue.Body.sessionId = sessionId;
            Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.ReloadSettingsResponse retVal = ((Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.NotificationsServiceSoap)(this)).ReloadSettings(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetPluginStatusesResponse Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.NotificationsServiceSoap.GetPluginStatuses(Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetPluginStatusesRequest request) {
            return base.Channel.GetPluginStatuses(request);
        }
        
        public Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.PluginStatus[] GetPluginStatuses(string sessionId) {
            Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetPluginStatusesRequest inValue = new Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetPluginStatusesRequest();
            inValue.Body = new Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetPluginStatusesRequestBody();
            inValue.Body.sessionId = sessionId;
            Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetPluginStatusesResponse retVal = ((Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.NotificationsServiceSoap)(this)).GetPluginStatuses(inValue);
            return retVal.Body.GetPluginStatusesResult;
        }
    }
}
