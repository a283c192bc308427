namespace Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NotificationItem", Namespace="http://tempuri.org/")]
    public partial class NotificationItem : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Guid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string EventSourceId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime CreatedAt { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string CratedByGuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string CreatedByName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string ObjectGuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string Text { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public int MessageRead { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public NotificationItemDetails[] Changes { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NotificationItemDetails", Namespace="http://tempuri.org/")]
    public partial class NotificationItemDetails : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string DataBefore { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string DataAfter { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="NotificationsSearchParams", Namespace="http://tempuri.org/")]
    public partial class NotificationsSearchParams : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string EventSourceId { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ObjectGuid { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public int PageIndex { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int ItemsPerPage { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int TotalRecords { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MailSettings", Namespace="http://tempuri.org/")]
    public partial class MailSettings : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public SendEmailFrom SendEmailFrom { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string EmailFrom { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public MailDeliveryMethod DeliveryMethod { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string UserName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Password { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool EnableSsl { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public int Port { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string Host { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string PickUpDirectory { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string XmlSettingPath { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string AmazonAccessKey { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public string AmazonSecretKey { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SendEmailResult", Namespace="http://tempuri.org/")]
    public partial class SendEmailResult : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool Success { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ErrorMessage { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PluginStatus", Namespace="http://tempuri.org/")]
    public partial class PluginStatus : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Status { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetFollowDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetFollowData", Namespace="http://tempuri.org/", Order=0)]
        public SetFollowDataRequestBody Body;
        
        public SetFollowDataRequest() {
        }
        
        public SetFollowDataRequest(SetFollowDataRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SetFollowDataRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string objectKind;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string objectToAdd;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string objectToDelete;
        
        public SetFollowDataRequestBody() {
        }
        
        public SetFollowDataRequestBody(string sessionId, string objectKind, string objectToAdd, string objectToDelete) {
            this.sessionId = sessionId;
            this.objectKind = objectKind;
            this.objectToAdd = objectToAdd;
            this.objectToDelete = objectToDelete;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SetFollowDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SetFollowDataResponse", Namespace="http://tempuri.org/", Order=0)]
        public SetFollowDataResponseBody Body;
        
        public SetFollowDataResponse() {
        }
        
        public SetFollowDataResponse(SetFollowDataResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SetFollowDataResponseBody {
        
        public SetFollowDataResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CheckFollowDataRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CheckFollowData", Namespace="http://tempuri.org/", Order=0)]
        public CheckFollowDataRequestBody Body;
        
        public CheckFollowDataRequest() {
        }
        
        public CheckFollowDataRequest(CheckFollowDataRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CheckFollowDataRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string objectGuid;
        
        public CheckFollowDataRequestBody() {
        }
        
        public CheckFollowDataRequestBody(string sessionId, string objectGuid) {
            this.sessionId = sessionId;
            this.objectGuid = objectGuid;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CheckFollowDataResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="CheckFollowDataResponse", Namespace="http://tempuri.org/", Order=0)]
        public CheckFollowDataResponseBody Body;
        
        public CheckFollowDataResponse() {
        }
        
        public CheckFollowDataResponse(CheckFollowDataResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class CheckFollowDataResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public bool CheckFollowDataResult;
        
        public CheckFollowDataResponseBody() {
        }
        
        public CheckFollowDataResponseBody(bool CheckFollowDataResult) {
            this.CheckFollowDataResult = CheckFollowDataResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetNotificationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNotifications", Namespace="http://tempuri.org/", Order=0)]
        public GetNotificationsRequestBody Body;
        
        public GetNotificationsRequest() {
        }
        
        public GetNotificationsRequest(GetNotificationsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetNotificationsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public NotificationsSearchParams searchParams;
        
        public GetNotificationsRequestBody() {
        }
        
        public GetNotificationsRequestBody(string sessionId, NotificationsSearchParams searchParams) {
            this.sessionId = sessionId;
            this.searchParams = searchParams;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetNotificationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNotificationsResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetNotificationsResponseBody Body;
        
        public GetNotificationsResponse() {
        }
        
        public GetNotificationsResponse(GetNotificationsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetNotificationsResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public NotificationItem[] GetNotificationsResult;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public NotificationsSearchParams searchParams;
        
        public GetNotificationsResponseBody() {
        }
        
        public GetNotificationsResponseBody(NotificationItem[] GetNotificationsResult, NotificationsSearchParams searchParams) {
            this.GetNotificationsResult = GetNotificationsResult;
            this.searchParams = searchParams;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetNotificationCountRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNotificationCount", Namespace="http://tempuri.org/", Order=0)]
        public GetNotificationCountRequestBody Body;
        
        public GetNotificationCountRequest() {
        }
        
        public GetNotificationCountRequest(GetNotificationCountRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetNotificationCountRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string eventSourceId;
        
        public GetNotificationCountRequestBody() {
        }
        
        public GetNotificationCountRequestBody(string sessionId, string eventSourceId) {
            this.sessionId = sessionId;
            this.eventSourceId = eventSourceId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetNotificationCountResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetNotificationCountResponse", Namespace="http://tempuri.org/", Order=0)]
        public GetNotificationCountResponseBody Body;
        
        public GetNotificationCountResponse() {
        }
        
        public GetNotificationCountResponse(GetNotificationCountResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class GetNotificationCountResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=0)]
        public int GetNotificationCountResult;
        
        public GetNotificationCountResponseBody() {
        }
        
        public GetNotificationCountResponseBody(int GetNotificationCountResult) {
            this.GetNotificationCountResult = GetNotificationCountResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class MarkNotificationsAsReadRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="MarkNotificationsAsRead", Namespace="http://tempuri.org/", Order=0)]
        public MarkNotificationsAsReadRequestBody Body;
        
        public MarkNotificationsAsReadRequest() {
        }
        
        public MarkNotificationsAsReadRequest(MarkNotificationsAsReadRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class MarkNotificationsAsReadRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string notificationGuids;
        
        public MarkNotificationsAsReadRequestBody() {
        }
        
        public MarkNotificationsAsReadRequestBody(string sessionId, string notificationGuids) {
            this.sessionId = sessionId;
            this.notificationGuids = notificationGuids;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class MarkNotificationsAsReadResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="MarkNotificationsAsReadResponse", Namespace="http://tempuri.org/", Order=0)]
        public MarkNotificationsAsReadResponseBody Body;
        
        public MarkNotificationsAsReadResponse() {
        }
        
        public MarkNotificationsAsReadResponse(MarkNotificationsAsReadResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class MarkNotificationsAsReadResponseBody {
        
        public MarkNotificationsAsReadResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class MarkAllNotificationsAsReadRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="MarkAllNotificationsAsRead", Namespace="http://tempuri.org/", Order=0)]
        public MarkAllNotificationsAsReadRequestBody Body;
        
        public MarkAllNotificationsAsReadRequest() {
        }
        
        public MarkAllNotificationsAsReadRequest(MarkAllNotificationsAsReadRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class MarkAllNotificationsAsReadRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        public MarkAllNotificationsAsReadRequestBody() {
        }
        
        public MarkAllNotificationsAsReadRequestBody(string sessionId) {
            this.sessionId = sessionId;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class MarkAllNotificationsAsReadResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="MarkAllNotificationsAsReadResponse", Namespace="http://tempuri.org/", Order=0)]
        public MarkAllNotificationsAsReadResponseBody Body;
        
        public MarkAllNotificationsAsReadResponse() {
        }
        
        public MarkAllNotificationsAsReadResponse(MarkAllNotificationsAsReadResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class MarkAllNotificationsAsReadResponseBody {
        
        public MarkAllNotificationsAsReadResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RemoveNotificationsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemoveNotifications", Namespace="http://tempuri.org/", Order=0)]
        public RemoveNotificationsRequestBody Body;
        
        public RemoveNotificationsRequest() {
        }
        
        public RemoveNotificationsRequest(RemoveNotificationsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RemoveNotificationsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string notificationGuids;
        
        public RemoveNotificationsRequestBody() {
        }
        
        public RemoveNotificationsRequestBody(string sessionId, string notificationGuids) {
            this.sessionId = sessionId;
            this.notificationGuids = notificationGuids;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class RemoveNotificationsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="RemoveNotificationsResponse", Namespace="http://tempuri.org/", Order=0)]
        public RemoveNotificationsResponseBody Body;
        
        public RemoveNotificationsResponse() {
        }
        
        public RemoveNotificationsResponse(RemoveNotificationsResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class RemoveNotificationsResponseBody {
        
        public RemoveNotificationsResponseBody() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendTestEmailRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendTestEmail", Namespace="http://tempuri.org/", Order=0)]
        public SendTestEmailRequestBody Body;
        
        public SendTestEmailRequest() {
        }
        
        public SendTestEmailRequest(SendTestEmailRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SendTestEmailRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public MailSettings mailSettings;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string email;
        
        public SendTestEmailRequestBody() {
        }
        
        public SendTestEmailRequestBody(string sessionId, MailSettings mailSettings, string email) {
            this.sessionId = sessionId;
            this.mailSettings = mailSettings;
            this.email = email;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendTestEmailResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendTestEmailResponse", Namespace="http://tempuri.org/", Order=0)]
        public SendTestEmailResponseBody Body;
        
        public SendTestEmailResponse() {
        }
        
        public SendTestEmailResponse(SendTestEmailResponseBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class SendTestEmailResponseBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public SendEmailResult SendTestEmailResult;
        
        public SendTestEmailResponseBody() {
        }
        
        public SendTestEmailResponseBody(SendEmailResult SendTestEmailResult) {
            this.SendTestEmailResult = SendTestEmailResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class ReloadSettingsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="ReloadSettings", Namespace="http://tempuri.org/", Order=0)]
        public ReloadSettingsRequestBody Body;
        
        public ReloadSettingsRequest() {
        }
        
        public ReloadSettingsRequest(ReloadSettingsRequestBody Body) {
            this.Body = Body;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://tempuri.org/")]
    public partial class ReloadSettingsRequestBody {
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public string sessionId;
        
        public ReloadSettingsRequestBody() {
        }
        
        public ReloadSettingsRequestBody(string sessionId) {
            this.sessionId = sessionId;
        }
    }
}
