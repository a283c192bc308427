namespace Melnotro.Sdk.DxpAppServer.VaultServiceProxy {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_ItemInfo", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_ItemInfo : Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_ShareableObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FolderGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LifeCycleDefinitionGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RevisionNamingSchemeGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ContentTypeGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsSharedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RevDescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string RevCommentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime RevLastModifiedAtField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string RevisionNamingSchemeGUID {
            get {
                return this.RevisionNamingSchemeGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.RevisionNamingSchemeGUIDField, value) != true)) {
                    this.RevisionNamingSchemeGUIDField = value;
                    this.RaisePropertyChanged("RevisionNamingSchemeGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string ContentTypeGUID {
            get {
                return this.ContentTypeGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ContentTypeGUIDField, value) != true)) {
                    this.ContentTypeGUIDField = value;
                    this.RaisePropertyChanged("ContentTypeGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool IsShared {
            get {
                return this.IsSharedField;
            }
            set {
                if ((this.IsSharedField.Equals(value) != true)) {
                    this.IsSharedField = value;
                    this.RaisePropertyChanged("IsShared");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string RevDescription {
            get {
                return this.RevDescriptionField;
            }
            set {
                if ((object.ReferenceEquals(this.RevDescriptionField, value) != true)) {
                    this.RevDescriptionField = value;
                    this.RaisePropertyChanged("RevDescription");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string RevComment {
            get {
                return this.RevCommentField;
            }
            set {
                if ((object.ReferenceEquals(this.RevCommentField, value) != true)) {
                    this.RevCommentField = value;
                    this.RaisePropertyChanged("RevComment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.DateTime RevLastModifiedAt {
            get {
                return this.RevLastModifiedAtField;
            }
            set {
                if ((this.RevLastModifiedAtField.Equals(value) != true)) {
                    this.RevLastModifiedAtField = value;
                    this.RaisePropertyChanged("RevLastModifiedAt");
                }
            }
        }
    }
}
