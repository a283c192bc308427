namespace Melnotro.Sdk.DxpAppServer.TC2ServiceProxy {
    using System;
    
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="TC2ServiceProxy.TC2WebServiceSoap")]
    public interface TC2WebServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Login", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.LoginResponse Login(Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.LoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddConfiguration", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.AddConfigurationResponse AddConfiguration(Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.AddConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateConfiguration", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.UpdateConfigurationResponse UpdateConfiguration(Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.UpdateConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteConfiguration", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.DeleteConfigurationResponse DeleteConfiguration(Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.DeleteConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetConfigurations", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.GetConfigurationsResponse GetConfigurations(Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.GetConfigurationsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddConfigurationItem", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.AddConfigurationItemResponse AddConfigurationItem(Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.AddConfigurationItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteConfigurationItem", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.DeleteConfigurationItemResponse DeleteConfigurationItem(Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.DeleteConfigurationItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateConfigurationItem", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.UpdateConfigurationItemResponse UpdateConfigurationItem(Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.UpdateConfigurationItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddConfigurationRole", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.AddConfigurationRoleResponse AddConfigurationRole(Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.AddConfigurationRoleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteConfigurationRole", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.DeleteConfigurationRoleResponse DeleteConfigurationRole(Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.DeleteConfigurationRoleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetConfigurationItems", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.GetConfigurationItemsResponse GetConfigurationItems(Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.GetConfigurationItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetConfigurationRoles", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.GetConfigurationRolesResponse GetConfigurationRoles(Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.GetConfigurationRolesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetWarningsForConfiguration", ReplyAction="*")]
        Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.GetWarningsForConfigurationResponse GetWarningsForConfiguration(Melnotro.Sdk.DxpAppServer.TC2ServiceProxy.GetWarningsForConfigurationRequest request);
    }
}
