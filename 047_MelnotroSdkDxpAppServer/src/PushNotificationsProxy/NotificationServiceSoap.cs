namespace Melnotro.Sdk.DxpAppServer.PushNotificationsProxy {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="PushNotificationsProxy.NotificationServiceSoap")]
    public interface NotificationServiceSoap {
        
        // CODEGEN: Generating message contract since the operation GetChannelUrl is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetChannelUrl", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PushNotificationsProxy.GetChannelUrlResponse GetChannelUrl(Melnotro.Sdk.DxpAppServer.PushNotificationsProxy.GetChannelUrlRequest request);
        
        // CODEGEN: Generating message contract since the operation GetActiveUsers is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetActiveUsers", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.PushNotificationsProxy.GetActiveUsersResponse GetActiveUsers(Melnotro.Sdk.DxpAppServer.PushNotificationsProxy.GetActiveUsersRequest request);
    }
}
