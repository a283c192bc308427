namespace Melnotro.Sdk.DxpAppServer.VaultServiceProxy {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ALU_Vault", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class ALU_Vault : Melnotro.Sdk.DxpAppServer.VaultServiceProxy.ALU_Object {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string VersionIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ParametersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int AccessRightsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DisplayVersionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EventChannelField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AcquisitionServiceURLField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AppRegistryServiceURLField;
        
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
        public string VersionId {
            get {
                return this.VersionIdField;
            }
            set {
                if ((object.ReferenceEquals(this.VersionIdField, value) != true)) {
                    this.VersionIdField = value;
                    this.RaisePropertyChanged("VersionId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Parameters {
            get {
                return this.ParametersField;
            }
            set {
                if ((object.ReferenceEquals(this.ParametersField, value) != true)) {
                    this.ParametersField = value;
                    this.RaisePropertyChanged("Parameters");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=3)]
        public int AccessRights {
            get {
                return this.AccessRightsField;
            }
            set {
                if ((this.AccessRightsField.Equals(value) != true)) {
                    this.AccessRightsField = value;
                    this.RaisePropertyChanged("AccessRights");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string DisplayVersion {
            get {
                return this.DisplayVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.DisplayVersionField, value) != true)) {
                    this.DisplayVersionField = value;
                    this.RaisePropertyChanged("DisplayVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string EventChannel {
            get {
                return this.EventChannelField;
            }
            set {
                if ((object.ReferenceEquals(this.EventChannelField, value) != true)) {
                    this.EventChannelField = value;
                    this.RaisePropertyChanged("EventChannel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string AcquisitionServiceURL {
            get {
                return this.AcquisitionServiceURLField;
            }
            set {
                if ((object.ReferenceEquals(this.AcquisitionServiceURLField, value) != true)) {
                    this.AcquisitionServiceURLField = value;
                    this.RaisePropertyChanged("AcquisitionServiceURL");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string AppRegistryServiceURL {
            get {
                return this.AppRegistryServiceURLField;
            }
            set {
                if ((object.ReferenceEquals(this.AppRegistryServiceURLField, value) != true)) {
                    this.AppRegistryServiceURLField = value;
                    this.RaisePropertyChanged("AppRegistryServiceURL");
                }
            }
        }
    }
}
