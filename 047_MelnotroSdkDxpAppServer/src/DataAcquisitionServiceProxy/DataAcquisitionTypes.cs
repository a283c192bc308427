namespace Melnotro.Sdk.DxpAppServer.DataAcquisitionServiceProxy {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnotro.com/")]
    public partial class AcquisitionTree : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public AcquisitionNodeAbstract[] Nodes { get; set; }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnotro.com/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcquisitionNodeOfALU_ItemVaultItem))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcquisitionNodeOfALU_ItemRevisionVaultItemRevision))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcquisitionNodeOfALU_ItemLinkVaultItemLink))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AcquisitionNodeOfALU_ItemRevisionLinkVaultItemRevisionLink))]
    public abstract partial class AcquisitionNodeAbstract : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Guid { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public AcquisitionNodeKind Kind { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public AcquisitionNodeState State { get; set; }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        public AcquisitionNodeAbstract[] Children { get; set; }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnotro.com/")]
    public partial class AcquisitionNodeItem : AcquisitionNodeOfALU_ItemVaultItem {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnotro.com/")]
    public partial class AcquisitionServerDefault : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Name { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Value { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FilterParameterType Type { get; set; }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnotro.com/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ALU_Item))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ALU_ItemRevision))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ALU_ItemLink))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ALU_ItemRevisionLink))]
    public partial class ALU_Object : object, System.ComponentModel.INotifyPropertyChanged {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string GUID { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string HRID { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime CreatedAt { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime LastModifiedAt { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CreatedByGUID { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string LastModifiedByGUID { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CreatedByName { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string LastModifiedByName { get; set; }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnotro.com/")]
    public partial class ALU_Item : ALU_Object {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Description { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FolderGUID { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ContentTypeGUID { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnotro.com/")]
    public partial class ALU_ItemRevision : ALU_Object {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ItemGUID { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string RevisionId { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string LifeCycleStateGUID { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Description { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnotro.com/")]
    public partial class ALU_ItemLink : ALU_Object {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ParentVaultGUID { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ParentItemGUID { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ChildVaultGUID { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChildItemGUID { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnotro.com/")]
    public partial class ALU_ItemRevisionLink : ALU_Object {
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ParentVaultGUID { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string ParentItemRevisionGUID { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ChildVaultGUID { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ChildItemRevisionGUID { get; set; }
    }
}
