namespace Melnotro.Sdk.DxpAppServer.VaultServiceProxy {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_Tag", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_Tag : Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_Object {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParentTagGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TagFamilyGUIDField;
        
        private Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_TagList SubTagsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ParentTagGUID {
            get {
                return this.ParentTagGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ParentTagGUIDField, value) != true)) {
                    this.ParentTagGUIDField = value;
                    this.RaisePropertyChanged("ParentTagGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string TagFamilyGUID {
            get {
                return this.TagFamilyGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.TagFamilyGUIDField, value) != true)) {
                    this.TagFamilyGUIDField = value;
                    this.RaisePropertyChanged("TagFamilyGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_TagList SubTags {
            get {
                return this.SubTagsField;
            }
            set {
                if ((object.ReferenceEquals(this.SubTagsField, value) != true)) {
                    this.SubTagsField = value;
                    this.RaisePropertyChanged("SubTags");
                }
            }
        }
    }
}
