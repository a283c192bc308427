namespace Melnotro.Sdk.DxpAppServer.VaultServiceProxy {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_Operation", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_Operation : Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_ShareableObject {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SharedNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool IsSharedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParentOperationGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int FacetCountField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AttributesField;
        
        private Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_OperationList SubOperationsField;
        
        private Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_OperationParameterList OperationParametersField;
        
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
        public string SharedName {
            get {
                return this.SharedNameField;
            }
            set {
                if ((object.ReferenceEquals(this.SharedNameField, value) != true)) {
                    this.SharedNameField = value;
                    this.RaisePropertyChanged("SharedName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=2)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string ParentOperationGUID {
            get {
                return this.ParentOperationGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ParentOperationGUIDField, value) != true)) {
                    this.ParentOperationGUIDField = value;
                    this.RaisePropertyChanged("ParentOperationGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public int FacetCount {
            get {
                return this.FacetCountField;
            }
            set {
                if ((this.FacetCountField.Equals(value) != true)) {
                    this.FacetCountField = value;
                    this.RaisePropertyChanged("FacetCount");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int Attributes {
            get {
                return this.AttributesField;
            }
            set {
                if ((this.AttributesField.Equals(value) != true)) {
                    this.AttributesField = value;
                    this.RaisePropertyChanged("Attributes");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_OperationList SubOperations {
            get {
                return this.SubOperationsField;
            }
            set {
                if ((object.ReferenceEquals(this.SubOperationsField, value) != true)) {
                    this.SubOperationsField = value;
                    this.RaisePropertyChanged("SubOperations");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public Melnotro.Sdk.DxpAppServer.VaultServiceProxy._ALU_OperationParameterList OperationParameters {
            get {
                return this.OperationParametersField;
            }
            set {
                if ((object.ReferenceEquals(this.OperationParametersField, value) != true)) {
                    this.OperationParametersField = value;
                    this.RaisePropertyChanged("OperationParameters");
                }
            }
        }
    }
}
