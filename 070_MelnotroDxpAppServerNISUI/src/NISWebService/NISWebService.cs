namespace Melnotro.DxpAppServer.NIS.UI.NISWebService {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="NISWebService.NISWebServiceSoap")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface NISWebServiceSoap {
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Login", ReplyAction="*")]
        string Login(string userName, string password, bool secureLogin);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTaskByID", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.NISWebService.NIS_Task GetTaskByID(string sessionId, string taskId);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTasksByID", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.NISWebService.NIS_Task[] GetTasksByID(string sessionId, string[] ids);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/GetTasks", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        Melnotro.DxpAppServer.NIS.UI.NISWebService.NIS_Task[] GetTasks(string sessionId, string userName, System.DateTime startTime, System.DateTime endTime, Melnotro.DxpAppServer.NIS.UI.NISWebService.TaskStatus[] statusList);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/CancelTaskByID", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        void CancelTaskByID(string sessionId, string taskId);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/CancelTasksByID", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        void CancelTasksByID(string sessionId, string[] taskIds);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/StartPackaging", ReplyAction = "*")]
        string StartPackaging(string appRegistryServiceUrl, string vaultServiceUrl, string remoteSessionId, string sessionId, string[] productVersionGuids);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/StartPackagingLocal", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        string StartPackagingLocal(string sessionId, string[] productVersionGuids);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/StartAcquiring", ReplyAction = "*")]
        string StartAcquiring(string appRegistryServiceUrl, string vaultServiceUrl, string remoteSessionId, string sessionId, string[] productVersionGuids);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/SetAutoUpdateCredentials", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        void SetAutoUpdateCredentials(string sessionId, NIS_UpdateCredentials credentials);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/GetAutoUpdateCredentials", ReplyAction = "*")]
        NIS_UpdateCredentials GetAutoUpdateCredentials(string sessionId);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/SetAutoUpdateCheckInterval", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        void SetAutoUpdateCheckInterval(string sessionId, int periodInMinutes);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/GetAutoUpdateCheckInterval", ReplyAction = "*")]
        int GetAutoUpdateCheckInterval(string sessionId);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/SetAutoUpdateProduct", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        void SetAutoUpdateProduct(string sessionId, string productHRID, bool enableUpdate);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/GetAutoUpdateProducts", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        string[] GetAutoUpdateProducts(string sessionId);

        [System.ServiceModel.OperationContractAttribute(Action = "http://tempuri.org/GetCloudSessionId", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults = true)]
        string GetCloudSessionId(out string ErrorMsg, string sessionId);

        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateDeploymentConfiguration", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.NISWebService.CreateDeploymentConfigurationResponse CreateDeploymentConfiguration(Melnotro.DxpAppServer.NIS.UI.NISWebService.CreateDeploymentConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveDeploymentConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void RemoveDeploymentConfiguration(string sessionId, string configId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateDeploymentConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Melnotro.DxpAppServer.NIS.UI.NISWebService.UpdateDeploymentConfigurationResponse UpdateDeploymentConfiguration(Melnotro.DxpAppServer.NIS.UI.NISWebService.UpdateDeploymentConfigurationRequest request);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDeploymentConfiguration", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.NISWebService.NIS_DeploymentConfiguration GetDeploymentConfiguration(string sessionId, string configId);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDeploymentConfigurationByName", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.NISWebService.NIS_DeploymentConfiguration GetDeploymentConfigurationByName(string sessionId, string configName);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDeploymentConfigurations", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.NISWebService.NIS_DeploymentConfiguration[] GetDeploymentConfigurations(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDeploymentPackageUrl", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetDeploymentPackageUrl(string sessionId, string configId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMsiDeploymentPackageUrl", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetMsiDeploymentPackageUrl(string sessionId, string configId);
        
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInstallationFeatures", ReplyAction="*")]
        Melnotro.DxpAppServer.NIS.UI.NISWebService.InstallationFeature[] GetInstallationFeatures(string sessionId, string productVersionGuid);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum TaskStatus {

        tsRunning,

        tsFinished,

        tsFailed,

        tsCanceled,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum TUIType {

        Full,

        Simple,

        None,
    }
}
