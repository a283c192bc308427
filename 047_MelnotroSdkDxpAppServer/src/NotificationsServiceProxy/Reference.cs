namespace Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy {
    using System.Runtime.Serialization;
    
    [System.Runtime.Serialization.DataContractAttribute(Name="MailDeliveryMethod", Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum MailDeliveryMethod : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Network = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SpecifiedPickupDirectory = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PickupDirectoryFromIis = 2,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="NotificationsServiceProxy.NotificationsServiceSoap")]
    public interface NotificationsServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetFollowData", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.SetFollowDataResponse SetFollowData(Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.SetFollowDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CheckFollowData", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.CheckFollowDataResponse CheckFollowData(Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.CheckFollowDataRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetNotifications", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetNotificationsResponse GetNotifications(Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetNotificationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetNotificationCount", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetNotificationCountResponse GetNotificationCount(Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetNotificationCountRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MarkNotificationsAsRead", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.MarkNotificationsAsReadResponse MarkNotificationsAsRead(Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.MarkNotificationsAsReadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MarkAllNotificationsAsRead", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.MarkAllNotificationsAsReadResponse MarkAllNotificationsAsRead(Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.MarkAllNotificationsAsReadRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveNotifications", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.RemoveNotificationsResponse RemoveNotifications(Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.RemoveNotificationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SendTestEmail", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.SendTestEmailResponse SendTestEmail(Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.SendTestEmailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ReloadSettings", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.ReloadSettingsResponse ReloadSettings(Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.ReloadSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetPluginStatuses", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetPluginStatusesResponse GetPluginStatuses(Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy.GetPluginStatusesRequest request);
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SendEmailFrom", Namespace="http://tempuri.org/")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum SendEmailFrom : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Amazon = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Smtp = 1,
    }
}
