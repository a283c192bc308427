namespace Melnotro.Sdk.DxpAppServer.VaultServiceProxy {
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_DataFolder", Namespace="http://tempuri.org/")]
    public partial class ALU_DataFolder : ALU_Object
    {
        
        [System.Runtime.Serialization.OptionalField()]
        private string OwnerGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ParentDataFolderGUIDField;
        
        private _ALU_DataFileList DataFilesField;
        
        private _ALU_DataFolderList DataFoldersField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LocationField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string OwnerGUID {
            get {
                return this.OwnerGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OwnerGUIDField, value) != true)) {
                    this.OwnerGUIDField = value;
                    this.RaisePropertyChanged("OwnerGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ParentDataFolderGUID {
            get {
                return this.ParentDataFolderGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ParentDataFolderGUIDField, value) != true)) {
                    this.ParentDataFolderGUIDField = value;
                    this.RaisePropertyChanged("ParentDataFolderGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public _ALU_DataFileList DataFiles {
            get {
                return this.DataFilesField;
            }
            set {
                if ((object.ReferenceEquals(this.DataFilesField, value) != true)) {
                    this.DataFilesField = value;
                    this.RaisePropertyChanged("DataFiles");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public _ALU_DataFolderList DataFolders {
            get {
                return this.DataFoldersField;
            }
            set {
                if ((object.ReferenceEquals(this.DataFoldersField, value) != true)) {
                    this.DataFoldersField = value;
                    this.RaisePropertyChanged("DataFolders");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Location {
            get {
                return this.LocationField;
            }
            set {
                if ((object.ReferenceEquals(this.LocationField, value) != true)) {
                    this.LocationField = value;
                    this.RaisePropertyChanged("Location");
                }
            }
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_FolderParameter", Namespace="http://tempuri.org/")]
    public partial class ALU_FolderParameter : ALU_Object {
        
        [System.Runtime.Serialization.OptionalField()]
        private string FolderGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string DefaultValueField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string FolderGUID {
            get {
                return this.FolderGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.FolderGUIDField, value) != true)) {
                    this.FolderGUIDField = value;
                    this.RaisePropertyChanged("FolderGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string DefaultValue {
            get {
                return this.DefaultValueField;
            }
            set {
                if ((object.ReferenceEquals(this.DefaultValueField, value) != true)) {
                    this.DefaultValueField = value;
                    this.RaisePropertyChanged("DefaultValue");
                }
            }
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_FolderType", Namespace="http://tempuri.org/")]
    public partial class ALU_FolderType : ALU_Object {
        
        [System.Runtime.Serialization.OptionalField()]
        private string DescriptionField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_ItemLink", Namespace="http://tempuri.org/")]
    public partial class ALU_ItemLink : ALU_Object {
        
        [System.Runtime.Serialization.OptionalField()]
        private string ChildItemGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ChildVaultGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ParentItemGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ParentVaultGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LinkTypeGUIDField;
        
        private _ALU_ItemLinkParameterList LinkParametersField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ChildItemGUID {
            get {
                return this.ChildItemGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ChildItemGUIDField, value) != true)) {
                    this.ChildItemGUIDField = value;
                    this.RaisePropertyChanged("ChildItemGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ChildVaultGUID {
            get {
                return this.ChildVaultGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ChildVaultGUIDField, value) != true)) {
                    this.ChildVaultGUIDField = value;
                    this.RaisePropertyChanged("ChildVaultGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ParentItemGUID {
            get {
                return this.ParentItemGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ParentItemGUIDField, value) != true)) {
                    this.ParentItemGUIDField = value;
                    this.RaisePropertyChanged("ParentItemGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ParentVaultGUID {
            get {
                return this.ParentVaultGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ParentVaultGUIDField, value) != true)) {
                    this.ParentVaultGUIDField = value;
                    this.RaisePropertyChanged("ParentVaultGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string LinkTypeGUID {
            get {
                return this.LinkTypeGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LinkTypeGUIDField, value) != true)) {
                    this.LinkTypeGUIDField = value;
                    this.RaisePropertyChanged("LinkTypeGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public _ALU_ItemLinkParameterList LinkParameters {
            get {
                return this.LinkParametersField;
            }
            set {
                if ((object.ReferenceEquals(this.LinkParametersField, value) != true)) {
                    this.LinkParametersField = value;
                    this.RaisePropertyChanged("LinkParameters");
                }
            }
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_ItemLinkParameter", Namespace="http://tempuri.org/")]
    public partial class ALU_ItemLinkParameter : ALU_Object {
        
        [System.Runtime.Serialization.OptionalField()]
        private string ParameterValueField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ItemLinkGUIDField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ParameterValue {
            get {
                return this.ParameterValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ParameterValueField, value) != true)) {
                    this.ParameterValueField = value;
                    this.RaisePropertyChanged("ParameterValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ItemLinkGUID {
            get {
                return this.ItemLinkGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemLinkGUIDField, value) != true)) {
                    this.ItemLinkGUIDField = value;
                    this.RaisePropertyChanged("ItemLinkGUID");
                }
            }
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_ItemRevisionLink", Namespace="http://tempuri.org/")]
    public partial class ALU_ItemRevisionLink : ALU_Object {
        
        [System.Runtime.Serialization.OptionalField()]
        private string ChildItemRevisionGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ChildVaultGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ParentItemRevisionGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ParentVaultGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string DataField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LinkTypeGUIDField;
        
        private _ALU_ItemRevisionLinkParameterList LinkParametersField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ChildItemRevisionGUID {
            get {
                return this.ChildItemRevisionGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ChildItemRevisionGUIDField, value) != true)) {
                    this.ChildItemRevisionGUIDField = value;
                    this.RaisePropertyChanged("ChildItemRevisionGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ChildVaultGUID {
            get {
                return this.ChildVaultGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ChildVaultGUIDField, value) != true)) {
                    this.ChildVaultGUIDField = value;
                    this.RaisePropertyChanged("ChildVaultGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ParentItemRevisionGUID {
            get {
                return this.ParentItemRevisionGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ParentItemRevisionGUIDField, value) != true)) {
                    this.ParentItemRevisionGUIDField = value;
                    this.RaisePropertyChanged("ParentItemRevisionGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ParentVaultGUID {
            get {
                return this.ParentVaultGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ParentVaultGUIDField, value) != true)) {
                    this.ParentVaultGUIDField = value;
                    this.RaisePropertyChanged("ParentVaultGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Data {
            get {
                return this.DataField;
            }
            set {
                if ((object.ReferenceEquals(this.DataField, value) != true)) {
                    this.DataField = value;
                    this.RaisePropertyChanged("Data");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string LinkTypeGUID {
            get {
                return this.LinkTypeGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LinkTypeGUIDField, value) != true)) {
                    this.LinkTypeGUIDField = value;
                    this.RaisePropertyChanged("LinkTypeGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public _ALU_ItemRevisionLinkParameterList LinkParameters {
            get {
                return this.LinkParametersField;
            }
            set {
                if ((object.ReferenceEquals(this.LinkParametersField, value) != true)) {
                    this.LinkParametersField = value;
                    this.RaisePropertyChanged("LinkParameters");
                }
            }
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_ItemRevisionLinkParameter", Namespace="http://tempuri.org/")]
    public partial class ALU_ItemRevisionLinkParameter : ALU_Object {
        
        [System.Runtime.Serialization.OptionalField()]
        private string ParameterValueField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ItemRevisionLinkGUIDField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ParameterValue {
            get {
                return this.ParameterValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ParameterValueField, value) != true)) {
                    this.ParameterValueField = value;
                    this.RaisePropertyChanged("ParameterValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ItemRevisionLinkGUID {
            get {
                return this.ItemRevisionLinkGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemRevisionLinkGUIDField, value) != true)) {
                    this.ItemRevisionLinkGUIDField = value;
                    this.RaisePropertyChanged("ItemRevisionLinkGUID");
                }
            }
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_ItemRevisionLinkType", Namespace="http://tempuri.org/")]
    public partial class ALU_ItemRevisionLinkType : ALU_Object {
        
        [System.Runtime.Serialization.OptionalField()]
        private string ParentContentTypeGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ChildContentTypeGUIDField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ParentContentTypeGUID {
            get {
                return this.ParentContentTypeGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ParentContentTypeGUIDField, value) != true)) {
                    this.ParentContentTypeGUIDField = value;
                    this.RaisePropertyChanged("ParentContentTypeGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ChildContentTypeGUID {
            get {
                return this.ChildContentTypeGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ChildContentTypeGUIDField, value) != true)) {
                    this.ChildContentTypeGUIDField = value;
                    this.RaisePropertyChanged("ChildContentTypeGUID");
                }
            }
        }
    }

    [System.Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_ItemRevisionParameter", Namespace="http://tempuri.org/")]
    public partial class ALU_ItemRevisionParameter : ALU_Object {
        
        [System.Runtime.Serialization.OptionalField()]
        private string ParameterValueField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ItemRevisionGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ParameterTypeField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ParameterTypeGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ParameterRealValueField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ParameterValue {
            get {
                return this.ParameterValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ParameterValueField, value) != true)) {
                    this.ParameterValueField = value;
                    this.RaisePropertyChanged("ParameterValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string ItemRevisionGUID {
            get {
                return this.ItemRevisionGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemRevisionGUIDField, value) != true)) {
                    this.ItemRevisionGUIDField = value;
                    this.RaisePropertyChanged("ItemRevisionGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string ParameterType {
            get {
                return this.ParameterTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.ParameterTypeField, value) != true)) {
                    this.ParameterTypeField = value;
                    this.RaisePropertyChanged("ParameterType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string ParameterTypeGUID {
            get {
                return this.ParameterTypeGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ParameterTypeGUIDField, value) != true)) {
                    this.ParameterTypeGUIDField = value;
                    this.RaisePropertyChanged("ParameterTypeGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string ParameterRealValue {
            get {
                return this.ParameterRealValueField;
            }
            set {
                if ((object.ReferenceEquals(this.ParameterRealValueField, value) != true)) {
                    if ((value == null)) {
                        this.ParameterRealValueField = null;
                    }
                    this.ParameterRealValueField = value;
                    this.RaisePropertyChanged("ParameterRealValue");
                }
            }
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_ItemTag", Namespace="http://tempuri.org/")]
    public partial class ALU_ItemTag : ALU_Object {
        
        [System.Runtime.Serialization.OptionalField()]
        private string ItemGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TagGUIDField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ItemGUID {
            get {
                return this.ItemGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemGUIDField, value) != true)) {
                    this.ItemGUIDField = value;
                    this.RaisePropertyChanged("ItemGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string TagGUID {
            get {
                return this.TagGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.TagGUIDField, value) != true)) {
                    this.TagGUIDField = value;
                    this.RaisePropertyChanged("TagGUID");
                }
            }
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_Language", Namespace="http://tempuri.org/")]
    public partial class ALU_Language : ALU_Object {
        
        [System.Runtime.Serialization.OptionalField()]
        private string DescriptionField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_LifeCycleStage", Namespace="http://tempuri.org/")]
    public partial class ALU_LifeCycleStage : ALU_Object {
        
        [System.Runtime.Serialization.OptionalField()]
        private int StageIndexField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LifeCycleDefinitionGUIDField;
        
        private _ALU_LifeCycleStateList StatesField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StageIndex {
            get {
                return this.StageIndexField;
            }
            set {
                if ((this.StageIndexField.Equals(value) != true)) {
                    this.StageIndexField = value;
                    this.RaisePropertyChanged("StageIndex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string LifeCycleDefinitionGUID {
            get {
                return this.LifeCycleDefinitionGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LifeCycleDefinitionGUIDField, value) != true)) {
                    this.LifeCycleDefinitionGUIDField = value;
                    this.RaisePropertyChanged("LifeCycleDefinitionGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public _ALU_LifeCycleStateList States {
            get {
                return this.StatesField;
            }
            set {
                if ((object.ReferenceEquals(this.StatesField, value) != true)) {
                    this.StatesField = value;
                    this.RaisePropertyChanged("States");
                }
            }
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_LifeCycleState", Namespace="http://tempuri.org/")]
    public partial class ALU_LifeCycleState : ALU_Object {
        
        [System.Runtime.Serialization.OptionalField()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int StateIndexField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LifeCycleStageGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LifeCycleDefinitionGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool IsInitialStateField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string ColorField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string TextColorField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool IsVisibleField;
        
        [System.Runtime.Serialization.OptionalField()]
        private bool IsApplicableField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int StateIndex {
            get {
                return this.StateIndexField;
            }
            set {
                if ((this.StateIndexField.Equals(value) != true)) {
                    this.StateIndexField = value;
                    this.RaisePropertyChanged("StateIndex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string LifeCycleStageGUID {
            get {
                return this.LifeCycleStageGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LifeCycleStageGUIDField, value) != true)) {
                    this.LifeCycleStageGUIDField = value;
                    this.RaisePropertyChanged("LifeCycleStageGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string LifeCycleDefinitionGUID {
            get {
                return this.LifeCycleDefinitionGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LifeCycleDefinitionGUIDField, value) != true)) {
                    this.LifeCycleDefinitionGUIDField = value;
                    this.RaisePropertyChanged("LifeCycleDefinitionGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public bool IsInitialState {
            get {
                return this.IsInitialStateField;
            }
            set {
                if ((this.IsInitialStateField.Equals(value) != true)) {
                    this.IsInitialStateField = value;
                    this.RaisePropertyChanged("IsInitialState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Color {
            get {
                return this.ColorField;
            }
            set {
                if ((object.ReferenceEquals(this.ColorField, value) != true)) {
                    this.ColorField = value;
                    this.RaisePropertyChanged("Color");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string TextColor {
            get {
                return this.TextColorField;
            }
            set {
                if ((object.ReferenceEquals(this.TextColorField, value) != true)) {
                    this.TextColorField = value;
                    this.RaisePropertyChanged("TextColor");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public bool IsVisible {
            get {
                return this.IsVisibleField;
            }
            set {
                if ((this.IsVisibleField.Equals(value) != true)) {
                    this.IsVisibleField = value;
                    this.RaisePropertyChanged("IsVisible");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public bool IsApplicable {
            get {
                return this.IsApplicableField;
            }
            set {
                if ((this.IsApplicableField.Equals(value) != true)) {
                    this.IsApplicableField = value;
                    this.RaisePropertyChanged("IsApplicable");
                }
            }
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_LifeCycleStateTransition", Namespace="http://tempuri.org/")]
    public partial class ALU_LifeCycleStateTransition : ALU_Object {
        
        [System.Runtime.Serialization.OptionalField()]
        private string MenuTextFormatField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LifeCycleStateBeforeGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LifeCycleStateAfterGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private string LifeCycleDefinitionGUIDField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int TransitionIndexField;
        
        [System.Runtime.Serialization.OptionalField()]
        private int PermissionTypeField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string MenuTextFormat {
            get {
                return this.MenuTextFormatField;
            }
            set {
                if ((object.ReferenceEquals(this.MenuTextFormatField, value) != true)) {
                    this.MenuTextFormatField = value;
                    this.RaisePropertyChanged("MenuTextFormat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string LifeCycleStateBeforeGUID {
            get {
                return this.LifeCycleStateBeforeGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LifeCycleStateBeforeGUIDField, value) != true)) {
                    this.LifeCycleStateBeforeGUIDField = value;
                    this.RaisePropertyChanged("LifeCycleStateBeforeGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string LifeCycleStateAfterGUID {
            get {
                return this.LifeCycleStateAfterGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LifeCycleStateAfterGUIDField, value) != true)) {
                    this.LifeCycleStateAfterGUIDField = value;
                    this.RaisePropertyChanged("LifeCycleStateAfterGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string LifeCycleDefinitionGUID {
            get {
                return this.LifeCycleDefinitionGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.LifeCycleDefinitionGUIDField, value) != true)) {
                    this.LifeCycleDefinitionGUIDField = value;
                    this.RaisePropertyChanged("LifeCycleDefinitionGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int TransitionIndex {
            get {
                return this.TransitionIndexField;
            }
            set {
                if ((this.TransitionIndexField.Equals(value) != true)) {
                    this.TransitionIndexField = value;
                    this.RaisePropertyChanged("TransitionIndex");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int PermissionType {
            get {
                return this.PermissionTypeField;
            }
            set {
                if ((this.PermissionTypeField.Equals(value) != true)) {
                    this.PermissionTypeField = value;
                    this.RaisePropertyChanged("PermissionType");
                }
            }
        }
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_MoveItem", Namespace="http://tempuri.org/")]
    public partial class ALU_MoveItem : ALU_Object {
        
        [System.Runtime.Serialization.OptionalField()]
        private string FolderGUIDField;

        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string FolderGUID {
            get {
                return this.FolderGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.FolderGUIDField, value) != true)) {
                    this.FolderGUIDField = value;
                    this.RaisePropertyChanged("FolderGUID");
                }
            }
        }
    }
}
