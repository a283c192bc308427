namespace Melnotro.Sdk.DxpAppServer.NisServiceProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class NIS_UpdateCredentials {
        
        public string LocalUser { get; set; }
        
        public string LocalPassword { get; set; }
        
        public string RemoteUser { get; set; }
        
        public string RemotePassword { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class NIS_ExecutingTask : NIS_Task {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class NIS_AcquiringTask : NIS_Task {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class NIS_PackagingTask : NIS_Task {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string PackageGuid { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class NIS_DeploymentConfiguration {
        
        public string ID { get; set; }
        
        public string Name { get; set; }
        
        public string Description { get; set; }
        
        public string CreatedBy { get; set; }
        
        public System.DateTime CreatedAt { get; set; }
        
        public string ProductGuid { get; set; }
        
        public string ProductVersionGuid { get; set; }
        
        public bool LastVersion { get; set; }
        
        public InstallationConfiguration InstallConfig { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class InstallationConfiguration {
        
        public ConfigurationSettings settings { get; set; }
        
        public LicenseInfo license { get; set; }
        
        public ProductExtension[] extensions { get; set; }
        
        public ProductFeature[] features { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ConfigurationSettings {
        
        public TUIType uiType { get; set; }
        
        public string userName { get; set; }
        
        public string userPassword { get; set; }
        
        public string documentsPath { get; set; }
        
        public string programsPath { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LicenseInfo {
        
        public string server { get; set; }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("activationCode", IsNullable=false)]
        public string[] activationCodes { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ProductExtension {
        
        public string versionGuid { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ProductFeature {
        
        public string name { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class InstallationFeature {
        
        public string name { get; set; }
        
        public bool selected { get; set; }
        
        public bool required { get; set; }
        
        public InstallationFeature[] features { get; set; }
    }
}
