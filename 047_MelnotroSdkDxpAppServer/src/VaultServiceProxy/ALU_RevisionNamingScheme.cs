namespace Melnotro.Sdk.DxpAppServer.VaultServiceProxy {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_RevisionNamingScheme", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_RevisionNamingScheme : Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_ShareableObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ItemRevisionSeparatorField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ControlPerContentTypeField;
        
        private Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_RevisionNameLevelList LevelsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_ContentTypeLinkList ContentTypeLinksField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ItemRevisionSeparator {
            get {
                return this.ItemRevisionSeparatorField;
            }
            set {
                if ((object.ReferenceEquals(this.ItemRevisionSeparatorField, value) != true)) {
                    this.ItemRevisionSeparatorField = value;
                    this.RaisePropertyChanged("ItemRevisionSeparator");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=1)]
        public bool ControlPerContentType {
            get {
                return this.ControlPerContentTypeField;
            }
            set {
                if ((this.ControlPerContentTypeField.Equals(value) != true)) {
                    this.ControlPerContentTypeField = value;
                    this.RaisePropertyChanged("ControlPerContentType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_RevisionNameLevelList Levels {
            get {
                return this.LevelsField;
            }
            set {
                if ((object.ReferenceEquals(this.LevelsField, value) != true)) {
                    this.LevelsField = value;
                    this.RaisePropertyChanged("Levels");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_ContentTypeLinkList ContentTypeLinks {
            get {
                return this.ContentTypeLinksField;
            }
            set {
                if ((object.ReferenceEquals(this.ContentTypeLinksField, value) != true)) {
                    this.ContentTypeLinksField = value;
                    this.RaisePropertyChanged("ContentTypeLinks");
                }
            }
        }
    }
}
