namespace Melnotro.Sdk.DxpAppServer.VaultServiceProxy {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_LifeCycleDefinition", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_LifeCycleDefinition : Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_ShareableObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LifeCycleManagementField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool LinkToRevisionSchemeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ControlPerContentTypeField;
        
        private Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_LifeCycleStageList StagesField;
        
        private Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_LifeCycleStateTransitionList StateTransitionsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_ContentTypeLinkList ContentTypeLinksField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string LifeCycleManagement {
            get {
                return this.LifeCycleManagementField;
            }
            set {
                if ((object.ReferenceEquals(this.LifeCycleManagementField, value) != true)) {
                    this.LifeCycleManagementField = value;
                    this.RaisePropertyChanged("LifeCycleManagement");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LinkToRevisionScheme {
            get {
                return this.LinkToRevisionSchemeField;
            }
            set {
                if ((this.LinkToRevisionSchemeField.Equals(value) != true)) {
                    this.LinkToRevisionSchemeField = value;
                    this.RaisePropertyChanged("LinkToRevisionScheme");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_LifeCycleStageList Stages {
            get {
                return this.StagesField;
            }
            set {
                if ((object.ReferenceEquals(this.StagesField, value) != true)) {
                    this.StagesField = value;
                    this.RaisePropertyChanged("Stages");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_LifeCycleStateTransitionList StateTransitions {
            get {
                return this.StateTransitionsField;
            }
            set {
                if ((object.ReferenceEquals(this.StateTransitionsField, value) != true)) {
                    this.StateTransitionsField = value;
                    this.RaisePropertyChanged("StateTransitions");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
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
