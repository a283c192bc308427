namespace Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy {
    
    
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_StringList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class _StringList : System.Collections.Generic.List<string> {
        
        public _StringList() {
        }
    }
    
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_SItemCategory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_SItemHistory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_BatchedSItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_SOrganization))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_MItemDetail))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_SItemDetail))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_MOrganizationSynonym))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_PricingDetail))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_Supplier))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_SupplierOptions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_MItemCategory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_SItemPricing))]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_Object", Namespace="http://tempuri.org/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_Record))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_BatchedItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_BatchedMItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_MOrganization))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_MItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_SItem))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class ALU_Object : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime CreatedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime LastModifiedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreatedByGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastModifiedByGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreatedByNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastModifiedByNameField;
        
        [System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string GUID {
            get {
                return this.GUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.GUIDField, value) != true)) {
                    this.GUIDField = value;
                    this.RaisePropertyChanged("GUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string HRID {
            get {
                return this.HRIDField;
            }
            set {
                if ((object.ReferenceEquals(this.HRIDField, value) != true)) {
                    this.HRIDField = value;
                    this.RaisePropertyChanged("HRID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
        public System.DateTime CreatedAt {
            get {
                return this.CreatedAtField;
            }
            set {
                if ((this.CreatedAtField.Equals(value) != true)) {
                    this.CreatedAtField = value;
                    this.RaisePropertyChanged("CreatedAt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public System.DateTime LastModifiedAt {
            get {
                return this.LastModifiedAtField;
            }
            set {
                if ((this.LastModifiedAtField.Equals(value) != true)) {
                    this.LastModifiedAtField = value;
                    this.RaisePropertyChanged("LastModifiedAt");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string CreatedByGUID {
            get {
                return this.CreatedByGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.CreatedByGUIDField, value) != true)) {
                    this.CreatedByGUIDField = value;
                    this.RaisePropertyChanged("CreatedByGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string LastModifiedByGUID {
            get {
                return this.LastModifiedByGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LastModifiedByGUIDField, value) != true)) {
                    this.LastModifiedByGUIDField = value;
                    this.RaisePropertyChanged("LastModifiedByGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string CreatedByName {
            get {
                return this.CreatedByNameField;
            }
            set {
                if ((object.ReferenceEquals(this.CreatedByNameField, value) != true)) {
                    this.CreatedByNameField = value;
                    this.RaisePropertyChanged("CreatedByName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string LastModifiedByName {
            get {
                return this.LastModifiedByNameField;
            }
            set {
                if ((object.ReferenceEquals(this.LastModifiedByNameField, value) != true)) {
                    this.LastModifiedByNameField = value;
                    this.RaisePropertyChanged("LastModifiedByName");
                }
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
}
namespace Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy {
    
    
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_CAT_MItemCategoryList", Namespace="http://tempuri.org/", ItemName="item")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class _CAT_MItemCategoryList : System.Collections.Generic.List<CAT_MItemCategory> {
        
        public _CAT_MItemCategoryList() {
        }
    }
    
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_MItemCategory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_MItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_SOrganization))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_SItemCategory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_MItemDetail))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_SItemDetail))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_MOrganizationSynonym))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_PricingDetail))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_Supplier))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_SupplierOptions))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_SItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_SItemHistory))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_SItemPricing))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_BatchedSItem))]
    [System.Runtime.Serialization.DataContractAttribute(Name="CAT_Record", Namespace="http://tempuri.org/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_BatchedItem))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_MOrganization))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_BatchedMItem))]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class CAT_Record : Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.ALU_Object {
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CAT_MItemCategory", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class CAT_MItemCategory : Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_Record {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string URLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrganizationGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParentMItemCategoryGUIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string URL {
            get {
                return this.URLField;
            }
            set {
                if ((object.ReferenceEquals(this.URLField, value) != true)) {
                    this.URLField = value;
                    this.RaisePropertyChanged("URL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string OrganizationGUID {
            get {
                return this.OrganizationGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OrganizationGUIDField, value) != true)) {
                    this.OrganizationGUIDField = value;
                    this.RaisePropertyChanged("OrganizationGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string ParentMItemCategoryGUID {
            get {
                return this.ParentMItemCategoryGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ParentMItemCategoryGUIDField, value) != true)) {
                    this.ParentMItemCategoryGUIDField = value;
                    this.RaisePropertyChanged("ParentMItemCategoryGUID");
                }
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CAT_BatchedItem", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class CAT_BatchedItem : Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_Record {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SupplierField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_BatchedMItem BatchedMItemField;
        
        private Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_BatchedSItemList BatchedSItemsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Supplier {
            get {
                return this.SupplierField;
            }
            set {
                if ((object.ReferenceEquals(this.SupplierField, value) != true)) {
                    this.SupplierField = value;
                    this.RaisePropertyChanged("Supplier");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_BatchedMItem BatchedMItem {
            get {
                return this.BatchedMItemField;
            }
            set {
                if ((object.ReferenceEquals(this.BatchedMItemField, value) != true)) {
                    this.BatchedMItemField = value;
                    this.RaisePropertyChanged("BatchedMItem");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_BatchedSItemList BatchedSItems {
            get {
                return this.BatchedSItemsField;
            }
            set {
                if ((object.ReferenceEquals(this.BatchedSItemsField, value) != true)) {
                    this.BatchedSItemsField = value;
                    this.RaisePropertyChanged("BatchedSItems");
                }
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CAT_BatchedMItem", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class CAT_BatchedMItem : Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_Record {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_MOrganization MOrganizationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_MItemCategory MItemCategoryField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_MItem MItemField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_MOrganization MOrganization {
            get {
                return this.MOrganizationField;
            }
            set {
                if ((object.ReferenceEquals(this.MOrganizationField, value) != true)) {
                    this.MOrganizationField = value;
                    this.RaisePropertyChanged("MOrganization");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_MItemCategory MItemCategory {
            get {
                return this.MItemCategoryField;
            }
            set {
                if ((object.ReferenceEquals(this.MItemCategoryField, value) != true)) {
                    this.MItemCategoryField = value;
                    this.RaisePropertyChanged("MItemCategory");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_MItem MItem {
            get {
                return this.MItemField;
            }
            set {
                if ((object.ReferenceEquals(this.MItemField, value) != true)) {
                    this.MItemField = value;
                    this.RaisePropertyChanged("MItem");
                }
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="CAT_MOrganization", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class CAT_MOrganization : Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy.CAT_Record {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrganizationGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string NameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string URLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LogoURLField;
        
        private Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MItemCategoryList MItemCategoriesField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string OrganizationGUID {
            get {
                return this.OrganizationGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OrganizationGUIDField, value) != true)) {
                    this.OrganizationGUIDField = value;
                    this.RaisePropertyChanged("OrganizationGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                if ((object.ReferenceEquals(this.NameField, value) != true)) {
                    this.NameField = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.DescriptionField, value) != true)) {
                    this.DescriptionField = value;
                    this.RaisePropertyChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string URL {
            get {
                return this.URLField;
            }
            set {
                if ((object.ReferenceEquals(this.URLField, value) != true)) {
                    this.URLField = value;
                    this.RaisePropertyChanged("URL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string LogoURL {
            get {
                return this.LogoURLField;
            }
            set {
                if ((object.ReferenceEquals(this.LogoURLField, value) != true)) {
                    this.LogoURLField = value;
                    this.RaisePropertyChanged("LogoURL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy._CAT_MItemCategoryList MItemCategories {
            get {
                return this.MItemCategoriesField;
            }
            set {
                if ((object.ReferenceEquals(this.MItemCategoriesField, value) != true)) {
                    this.MItemCategoriesField = value;
                    this.RaisePropertyChanged("MItemCategories");
                }
            }
        }
    }
}
