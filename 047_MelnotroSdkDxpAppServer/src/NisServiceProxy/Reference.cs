namespace Melnotro.Sdk.DxpAppServer.NisServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="NisServiceProxy.NISWebServiceSoap")]
    public interface NISWebServiceSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Login", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string Login(string userName, string password, bool secureLogin);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTaskByID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Melnotro.Sdk.DxpAppServer.NisServiceProxy.NIS_Task GetTaskByID(string sessionId, string taskId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTasksByID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Melnotro.Sdk.DxpAppServer.NisServiceProxy.NIS_Task[] GetTasksByID(string sessionId, string[] ids);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetTasks", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Melnotro.Sdk.DxpAppServer.NisServiceProxy.NIS_Task[] GetTasks(string sessionId, string userName, System.DateTime startTime, System.DateTime endTime, Melnotro.Sdk.DxpAppServer.NisServiceProxy.TaskStatus[] statusList);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelTaskByID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void CancelTaskByID(string sessionId, string taskId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CancelTasksByID", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void CancelTasksByID(string sessionId, string[] taskIds);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/StartPackaging", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StartPackaging(string appRegistryServiceUrl, string vaultServiceUrl, string remoteSessionId, string sessionId, string[] productVersionGuids);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/StartPackagingLocal", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StartPackagingLocal(string sessionId, string[] productVersionGuids);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/StartAcquiring", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string StartAcquiring(string appRegistryServiceUrl, string vaultServiceUrl, string remoteSessionId, string sessionId, string[] productVersionGuids);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetAutoUpdateCredentials", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetAutoUpdateCredentials(string sessionId, Melnotro.Sdk.DxpAppServer.NisServiceProxy.NIS_UpdateCredentials credentials);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAutoUpdateCredentials", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Melnotro.Sdk.DxpAppServer.NisServiceProxy.NIS_UpdateCredentials GetAutoUpdateCredentials(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetAutoUpdateCheckInterval", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetAutoUpdateCheckInterval(string sessionId, int periodInMinutes);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAutoUpdateCheckInterval", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        int GetAutoUpdateCheckInterval(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/SetAutoUpdateProduct", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void SetAutoUpdateProduct(string sessionId, string productHRID, bool enableUpdate);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetAutoUpdateProducts", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetAutoUpdateProducts(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetCloudSessionId", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetCloudSessionId(out string ErrorMsg, string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CreateDeploymentConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Melnotro.Sdk.DxpAppServer.NisServiceProxy.CreateDeploymentConfigurationResponse CreateDeploymentConfiguration(Melnotro.Sdk.DxpAppServer.NisServiceProxy.CreateDeploymentConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveDeploymentConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void RemoveDeploymentConfiguration(string sessionId, string configId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateDeploymentConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Melnotro.Sdk.DxpAppServer.NisServiceProxy.UpdateDeploymentConfigurationResponse UpdateDeploymentConfiguration(Melnotro.Sdk.DxpAppServer.NisServiceProxy.UpdateDeploymentConfigurationRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDeploymentConfiguration", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Melnotro.Sdk.DxpAppServer.NisServiceProxy.NIS_DeploymentConfiguration GetDeploymentConfiguration(string sessionId, string configId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDeploymentConfigurationByName", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Melnotro.Sdk.DxpAppServer.NisServiceProxy.NIS_DeploymentConfiguration GetDeploymentConfigurationByName(string sessionId, string configName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDeploymentConfigurations", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Melnotro.Sdk.DxpAppServer.NisServiceProxy.NIS_DeploymentConfiguration[] GetDeploymentConfigurations(string sessionId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetDeploymentPackageUrl", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetDeploymentPackageUrl(string sessionId, string configId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetMsiDeploymentPackageUrl", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string GetMsiDeploymentPackageUrl(string sessionId, string configId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetInstallationFeatures", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Melnotro.Sdk.DxpAppServer.NisServiceProxy.InstallationFeature[] GetInstallationFeatures(string sessionId, string productVersionGuid);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum TUIType {
        
        Full,
        
        Simple,
        
        None,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34230")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum TaskStatus {
        
        tsRunning,
        
        tsFinished,
        
        tsFailed,
        
        tsCanceled,
    }
}
