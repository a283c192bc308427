namespace Melnotro.Sdk.DxpAppServer.AppRegistryServiceProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ASR_ProductVersion {
        
        public string Guid { get; set; }
        
        public string Version { get; set; }
        
        public string Title { get; set; }
        
        public string ShortDescription { get; set; }
        
        public string LongDescription { get; set; }
        
        public string ReadMe { get; set; }
        
        public string Keywords { get; set; }
        
        public string Help { get; set; }
        
        public string Requirements { get; set; }
        
        public string ReleaseNotes { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.DateTime? ReleaseDate { get; set; }
        
        public string URL { get; set; }
        
        public string Status { get; set; }
        
        public string ProductGuid { get; set; }
        
        public string RevisionGuid { get; set; }
        
        public string LifeCycleStateGuid { get; set; }
        
        public bool MelnotroUpdate { get; set; }
        
        public string PublisherName { get; set; }
        
        public bool IsBreak { get; set; }
        
        public ASR_PlatformVersion PlatformVersion { get; set; }
        
        public ASR_ProductResource[] Resources { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ASR_PlatformVersion {
        
        public ASR_Platform[] records { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ASR_Platform {
        
        public string Name { get; set; }
        
        public string Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ASR_ProductResource {
        
        public string Guid { get; set; }
        
        public string ProductVersionGuid { get; set; }
        
        public string MediaType { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? DisplayOrder { get; set; }
        
        public string Description { get; set; }
        
        public string URL { get; set; }
        
        public string ThumbnailURL { get; set; }
        
        public string HRID { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ASR_Category {
        
        public string Guid { get; set; }
        
        public string Name { get; set; }
        
        public bool Update { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ASR_ACLEntry {
        
        public string ObjectID { get; set; }
        
        public ASR_ACLUserScopeMode UserScopeMode { get; set; }
        
        public string UserScope { get; set; }
        
        public int AllowPermissions { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ASR_State {
        
        public string Guid { get; set; }
        
        public string Hrid { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ASR_StateTransition {
        
        public string Guid { get; set; }
        
        public string Hrid { get; set; }
        
        public string MenuTextFormat { get; set; }
        
        public string LifecycleStateBeforeGuid { get; set; }
        
        public string LifecycleStateAfterGuid { get; set; }
        
        public int TransitionIndex { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class LIC_ProductMap {
        
        public string ProductGUID { get; set; }
        
        public string ProductLineGUID { get; set; }
        
        public string PermissionSetGUID { get; set; }
        
        public string LicenseTypeGUID { get; set; }
        
        public string LicenseUsageGUID { get; set; }
        
        public string GeographicScopeGUID { get; set; }
        
        public int LicenseDuration { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class XMLKeyValuePairOfStringBoolean {
        
        public string Key { get; set; }
        
        public bool Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class XMLKeyValuePairOfStringInt32 {
        
        public string Key { get; set; }
        
        public int Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class XMLFilterStateOfStringStringString {
        
        public string Key { get; set; }
        
        public string Value { get; set; }
        
        public string Operand { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ASR_SDKRegistration {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ASR_UpdateTracking {
    }
}
