namespace Melnotro.DxpAppServer.NIS.UI.NISWebService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class LicenseInfo : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string serverField;
        
        private string[] activationCodesField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string server {
            get {
                return this.serverField;
            }
            set {
                this.serverField = value;
                this.RaisePropertyChanged("server");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        [System.Xml.Serialization.XmlArrayItemAttribute("activationCode", IsNullable=false)]
        public string[] activationCodes {
            get {
                return this.activationCodesField;
            }
            set {
                this.activationCodesField = value;
                this.RaisePropertyChanged("activationCodes");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class NIS_UpdateCredentials : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string localUserField;
        
        private string localPasswordField;
        
        private string remoteUserField;
        
        private string remotePasswordField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string LocalUser {
            get {
                return this.localUserField;
            }
            set {
                this.localUserField = value;
                this.RaisePropertyChanged("LocalUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string LocalPassword {
            get {
                return this.localPasswordField;
            }
            set {
                this.localPasswordField = value;
                this.RaisePropertyChanged("LocalPassword");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string RemoteUser {
            get {
                return this.remoteUserField;
            }
            set {
                this.remoteUserField = value;
                this.RaisePropertyChanged("RemoteUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string RemotePassword {
            get {
                return this.remotePasswordField;
            }
            set {
                this.remotePasswordField = value;
                this.RaisePropertyChanged("RemotePassword");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class NIS_ExecutingTask : NIS_Task {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class NIS_AcquiringTask : NIS_Task {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.34234")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class NIS_PackagingTask : NIS_Task {
        
        private string packageGuidField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PackageGuid {
            get {
                return this.packageGuidField;
            }
            set {
                this.packageGuidField = value;
                this.RaisePropertyChanged("PackageGuid");
            }
        }
    }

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

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class NISWebServiceSoapClient : System.ServiceModel.ClientBase<Melnotro.DxpAppServer.NIS.UI.NISWebService.NISWebServiceSoap>, Melnotro.DxpAppServer.NIS.UI.NISWebService.NISWebServiceSoap {
        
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
        
        public Melnotro.DxpAppServer.NIS.UI.NISWebService.NIS_Task GetTaskByID(string sessionId, string taskId) {
            return base.Channel.GetTaskByID(sessionId, taskId);
        }
        
        public Melnotro.DxpAppServer.NIS.UI.NISWebService.NIS_Task[] GetTasksByID(string sessionId, string[] ids) {
            return base.Channel.GetTasksByID(sessionId, ids);
        }
        
        public Melnotro.DxpAppServer.NIS.UI.NISWebService.NIS_Task[] GetTasks(string sessionId, string userName, System.DateTime startTime, System.DateTime endTime, Melnotro.DxpAppServer.NIS.UI.NISWebService.TaskStatus[] statusList) {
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
        
        public void SetAutoUpdateCredentials(string sessionId, Melnotro.DxpAppServer.NIS.UI.NISWebService.NIS_UpdateCredentials credentials) {
            base.Channel.SetAutoUpdateCredentials(sessionId, credentials);
        }
        
        public Melnotro.DxpAppServer.NIS.UI.NISWebService.NIS_UpdateCredentials GetAutoUpdateCredentials(string sessionId) {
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
        Melnotro.DxpAppServer.NIS.UI.NISWebService.CreateDeploymentConfigurationResponse Melnotro.DxpAppServer.NIS.UI.NISWebService.NISWebServiceSoap.CreateDeploymentConfiguration(Melnotro.DxpAppServer.NIS.UI.NISWebService.CreateDeploymentConfigurationRequest request) {
            return base.Channel.CreateDeploymentConfiguration(request);
        }
        
        public string CreateDeploymentConfiguration(string sessionId, string configName, string configDescription, string productGuid, string productVersionGuid, bool lastVersion, Melnotro.DxpAppServer.NIS.UI.NISWebService.InstallationConfiguration installationConfiguration) {
            Melnotro.DxpAppServer.NIS.UI.NISWebService.CreateDeploymentConfigurationRequest inValue = new Melnotro.DxpAppServer.NIS.UI.NISWebService.CreateDeploymentConfigurationRequest();
            inValue.sessionId = sessionId;
            inValue.configName = configName;
            inValue.configDescription = configDescription;
            inValue.productGuid = productGuid;
            inValue.productVersionGuid = productVersionGuid;
            inValue.lastVersion = lastVersion;
            inValue.installationConfiguration = installationConfiguration;
            Melnotro.DxpAppServer.NIS.UI.NISWebService.CreateDeploymentConfigurationResponse retVal = ((Melnotro.DxpAppServer.NIS.UI.NISWebService.NISWebServiceSoap)(this)).CreateDeploymentConfiguration(inValue);
            return retVal.CreateDeploymentConfigurationResult;
        }
        
        public void RemoveDeploymentConfiguration(string sessionId, string configId) {
            base.Channel.RemoveDeploymentConfiguration(sessionId, configId);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Melnotro.DxpAppServer.NIS.UI.NISWebService.UpdateDeploymentConfigurationResponse Melnotro.DxpAppServer.NIS.UI.NISWebService.NISWebServiceSoap.UpdateDeploymentConfiguration(Melnotro.DxpAppServer.NIS.UI.NISWebService.UpdateDeploymentConfigurationRequest request) {
            return base.Channel.UpdateDeploymentConfiguration(request);
        }
        
        public void UpdateDeploymentConfiguration(string sessionId, string configId, string configName, string configDescription, string productGuid, string productVersionGuid, bool lastVersion, Melnotro.DxpAppServer.NIS.UI.NISWebService.InstallationConfiguration installationConfiguration) {
            Melnotro.DxpAppServer.NIS.UI.NISWebService.UpdateDeploymentConfigurationRequest inValue = new Melnotro.DxpAppServer.NIS.UI.NISWebService.UpdateDeploymentConfigurationRequest();
            inValue.sessionId = sessionId;
            inValue.configId = configId;
            inValue.configName = configName;
            inValue.configDescription = configDescription;
            inValue.productGuid = productGuid;
            inValue.productVersionGuid = productVersionGuid;
            inValue.lastVersion = lastVersion;
            inValue.installationConfiguration = installationConfiguration;
            ((Melnotro.DxpAppServer.NIS.UI.NISWebService.NISWebServiceSoap)(this)).UpdateDeploymentConfiguration(inValue);
        }
        
        public Melnotro.DxpAppServer.NIS.UI.NISWebService.NIS_DeploymentConfiguration GetDeploymentConfiguration(string sessionId, string configId) {
            return base.Channel.GetDeploymentConfiguration(sessionId, configId);
        }
        
        public Melnotro.DxpAppServer.NIS.UI.NISWebService.NIS_DeploymentConfiguration GetDeploymentConfigurationByName(string sessionId, string configName) {
            return base.Channel.GetDeploymentConfigurationByName(sessionId, configName);
        }
        
        public Melnotro.DxpAppServer.NIS.UI.NISWebService.NIS_DeploymentConfiguration[] GetDeploymentConfigurations(string sessionId) {
            return base.Channel.GetDeploymentConfigurations(sessionId);
        }
        
        public string GetDeploymentPackageUrl(string sessionId, string configId) {
            return base.Channel.GetDeploymentPackageUrl(sessionId, configId);
        }
        
        public string GetMsiDeploymentPackageUrl(string sessionId, string configId) {
            return base.Channel.GetMsiDeploymentPackageUrl(sessionId, configId);
        }
        
        public Melnotro.DxpAppServer.NIS.UI.NISWebService.InstallationFeature[] GetInstallationFeatures(string sessionId, string productVersionGuid) {
            return base.Channel.GetInstallationFeatures(sessionId, productVersionGuid);
        }
    }
}
