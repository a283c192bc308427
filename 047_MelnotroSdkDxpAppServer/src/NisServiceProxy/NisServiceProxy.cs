namespace Melnotro.Sdk.DxpAppServer.NisServiceProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDeploymentConfiguration", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CreateDeploymentConfigurationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string configName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string configDescription;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string productGuid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string productVersionGuid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public bool lastVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public InstallationConfiguration installationConfiguration;
        
        public CreateDeploymentConfigurationRequest() {
        }
        
        public CreateDeploymentConfigurationRequest(string sessionId, string configName, string configDescription, string productGuid, string productVersionGuid, bool lastVersion, InstallationConfiguration installationConfiguration) {
            this.sessionId = sessionId;
            this.configName = configName;
            this.configDescription = configDescription;
            this.productGuid = productGuid;
            this.productVersionGuid = productVersionGuid;
            this.lastVersion = lastVersion;
            this.installationConfiguration = installationConfiguration;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="CreateDeploymentConfigurationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class CreateDeploymentConfigurationResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string CreateDeploymentConfigurationResult;
        
        public CreateDeploymentConfigurationResponse() {
        }
        
        public CreateDeploymentConfigurationResponse(string CreateDeploymentConfigurationResult) {
            this.CreateDeploymentConfigurationResult = CreateDeploymentConfigurationResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateDeploymentConfiguration", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UpdateDeploymentConfigurationRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string sessionId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string configId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string configName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string configDescription;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string productGuid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
        public string productVersionGuid;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
        public bool lastVersion;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public InstallationConfiguration installationConfiguration;
        
        public UpdateDeploymentConfigurationRequest() {
        }
        
        public UpdateDeploymentConfigurationRequest(string sessionId, string configId, string configName, string configDescription, string productGuid, string productVersionGuid, bool lastVersion, InstallationConfiguration installationConfiguration) {
            this.sessionId = sessionId;
            this.configId = configId;
            this.configName = configName;
            this.configDescription = configDescription;
            this.productGuid = productGuid;
            this.productVersionGuid = productVersionGuid;
            this.lastVersion = lastVersion;
            this.installationConfiguration = installationConfiguration;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateDeploymentConfigurationResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class UpdateDeploymentConfigurationResponse {
        
        public UpdateDeploymentConfigurationResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class NISWebServiceSoapClient : System.ServiceModel.ClientBase<NISWebServiceSoap>, NISWebServiceSoap {
        
        public NISWebServiceSoapClient() {
        }
        
        public NISWebServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public NISWebServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NISWebServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public NISWebServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string Login(string userName, string password, bool secureLogin) {
            return base.Channel.Login(userName, password, secureLogin);
        }
        
        public NIS_Task GetTaskByID(string sessionId, string taskId) {
            return base.Channel.GetTaskByID(sessionId, taskId);
        }
        
        public NIS_Task[] GetTasksByID(string sessionId, string[] ids) {
            return base.Channel.GetTasksByID(sessionId, ids);
        }
        
        public NIS_Task[] GetTasks(string sessionId, string userName, System.DateTime startTime, System.DateTime endTime, TaskStatus[] statusList) {
            return base.Channel.GetTasks(sessionId, userName, startTime, endTime, statusList);
        }
        
        public void CancelTaskByID(string sessionId, string taskId) {
            base.Channel.CancelTaskByID(sessionId, taskId);
        }
        
        public void CancelTasksByID(string sessionId, string[] taskIds) {
            base.Channel.CancelTasksByID(sessionId, taskIds);
        }
        
        public string StartPackaging(string appRegistryServiceUrl, string vaultServiceUrl, string remoteSessionId, string sessionId, string[] productVersionGuids) {
            return base.Channel.StartPackaging(appRegistryServiceUrl, vaultServiceUrl, remoteSessionId, sessionId, productVersionGuids);
        }
        
        public string StartPackagingLocal(string sessionId, string[] productVersionGuids) {
            return base.Channel.StartPackagingLocal(sessionId, productVersionGuids);
        }
        
        public string StartAcquiring(string appRegistryServiceUrl, string vaultServiceUrl, string remoteSessionId, string sessionId, string[] productVersionGuids) {
            return base.Channel.StartAcquiring(appRegistryServiceUrl, vaultServiceUrl, remoteSessionId, sessionId, productVersionGuids);
        }
        
        public void SetAutoUpdateCredentials(string sessionId, NIS_UpdateCredentials credentials) {
            base.Channel.SetAutoUpdateCredentials(sessionId, credentials);
        }
        
        public NIS_UpdateCredentials GetAutoUpdateCredentials(string sessionId) {
            return base.Channel.GetAutoUpdateCredentials(sessionId);
        }
        
        public void SetAutoUpdateCheckInterval(string sessionId, int periodInMinutes) {
            base.Channel.SetAutoUpdateCheckInterval(sessionId, periodInMinutes);
        }
        
        public int GetAutoUpdateCheckInterval(string sessionId) {
            return base.Channel.GetAutoUpdateCheckInterval(sessionId);
        }
        
        public void SetAutoUpdateProduct(string sessionId, string productHRID, bool enableUpdate) {
            base.Channel.SetAutoUpdateProduct(sessionId, productHRID, enableUpdate);
        }
        
        public string[] GetAutoUpdateProducts(string sessionId) {
            return base.Channel.GetAutoUpdateProducts(sessionId);
        }
        
        public string GetCloudSessionId(out string ErrorMsg, string sessionId) {
            return base.Channel.GetCloudSessionId(out ErrorMsg, sessionId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateDeploymentConfigurationResponse NISWebServiceSoap.CreateDeploymentConfiguration(CreateDeploymentConfigurationRequest request) {
            return base.Channel.CreateDeploymentConfiguration(request);
        }
        
        public string CreateDeploymentConfiguration(string sessionId, string configName, string configDescription, string productGuid, string productVersionGuid, bool lastVersion, InstallationConfiguration installationConfiguration) {
            CreateDeploymentConfigurationRequest inValue = new CreateDeploymentConfigurationRequest();
            inValue.sessionId = sessionId;
            inValue.configName = configName;
            inValue.configDescription = configDescription;
            inValue.productGuid = productGuid;
            inValue.productVersionGuid = productVersionGuid;
            inValue.lastVersion = lastVersion;
            inValue.installationConfiguration = installationConfiguration;
            CreateDeploymentConfigurationResponse retVal = ((NISWebServiceSoap)(this)).CreateDeploymentConfiguration(inValue);
            return retVal.CreateDeploymentConfigurationResult;
        }
        
        public void RemoveDeploymentConfiguration(string sessionId, string configId) {
            base.Channel.RemoveDeploymentConfiguration(sessionId, configId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateDeploymentConfigurationResponse NISWebServiceSoap.UpdateDeploymentConfiguration(UpdateDeploymentConfigurationRequest request) {
            return base.Channel.UpdateDeploymentConfiguration(request);
        }
        
        public void UpdateDeploymentConfiguration(string sessionId, string configId, string configName, string configDescription, string productGuid, string productVersionGuid, bool lastVersion, InstallationConfiguration installationConfiguration) {
            UpdateDeploymentConfigurationRequest inValue = new UpdateDeploymentConfigurationRequest();
            inValue.sessionId = sessionId;
            inValue.configId = configId;
            inValue.configName = configName;
            inValue.configDescription = configDescription;
            inValue.productGuid = productGuid;
            inValue.productVersionGuid = productVersionGuid;
            inValue.lastVersion = lastVersion;
            inValue.installationConfiguration = installationConfiguration;
            ((NISWebServiceSoap)(this)).UpdateDeploymentConfiguration(inValue);
        }
        
        public NIS_DeploymentConfiguration GetDeploymentConfiguration(string sessionId, string configId) {
            return base.Channel.GetDeploymentConfiguration(sessionId, configId);
        }
        
        public NIS_DeploymentConfiguration GetDeploymentConfigurationByName(string sessionId, string configName) {
            return base.Channel.GetDeploymentConfigurationByName(sessionId, configName);
        }
        
        public NIS_DeploymentConfiguration[] GetDeploymentConfigurations(string sessionId) {
            return base.Channel.GetDeploymentConfigurations(sessionId);
        }
        
        public string GetDeploymentPackageUrl(string sessionId, string configId) {
            return base.Channel.GetDeploymentPackageUrl(sessionId, configId);
        }
        
        public string GetMsiDeploymentPackageUrl(string sessionId, string configId) {
            return base.Channel.GetMsiDeploymentPackageUrl(sessionId, configId);
        }
        
        public InstallationFeature[] GetInstallationFeatures(string sessionId, string productVersionGuid) {
            return base.Channel.GetInstallationFeatures(sessionId, productVersionGuid);
        }
    }
}
