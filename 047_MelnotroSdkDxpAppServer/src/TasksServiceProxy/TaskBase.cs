namespace Melnotro.Sdk.DxpAppServer.TasksServiceProxy {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskBase", Namespace="http://tempuri.org/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskExt))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskLifecycleRequest))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskBaseExt))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskLifecycleRequestExt))]
    [System.SerializableAttribute()]
    public partial class TaskBase : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GuidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HridField;
        
        private Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskType TaskTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DescriptionField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObjectGuidField;
        
        private Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskStateType TaskStateField;
        
        private int TaskStateIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AssigneeUserGuidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AssigneeGroupGuidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AssigneeRuleGroupGuidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CompletedByGuidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskKeyValuePair[] SystemParametersField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskKeyValuePair[] ParametersField;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Guid {
            get {
                return this.GuidField;
            }
            set {
                if ((object.ReferenceEquals(this.GuidField, value) != true)) {
                    this.GuidField = value;
                    this.RaisePropertyChanged("Guid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Hrid {
            get {
                return this.HridField;
            }
            set {
                if ((object.ReferenceEquals(this.HridField, value) != true)) {
                    this.HridField = value;
                    this.RaisePropertyChanged("Hrid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskType TaskType {
            get {
                return this.TaskTypeField;
            }
            set {
                if ((this.TaskTypeField.Equals(value) != true)) {
                    this.TaskTypeField = value;
                    this.RaisePropertyChanged("TaskType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string ObjectGuid {
            get {
                return this.ObjectGuidField;
            }
            set {
                if ((object.ReferenceEquals(this.ObjectGuidField, value) != true)) {
                    this.ObjectGuidField = value;
                    this.RaisePropertyChanged("ObjectGuid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskStateType TaskState {
            get {
                return this.TaskStateField;
            }
            set {
                if ((this.TaskStateField.Equals(value) != true)) {
                    this.TaskStateField = value;
                    this.RaisePropertyChanged("TaskState");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public int TaskStateId {
            get {
                return this.TaskStateIdField;
            }
            set {
                if ((this.TaskStateIdField.Equals(value) != true)) {
                    this.TaskStateIdField = value;
                    this.RaisePropertyChanged("TaskStateId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string AssigneeUserGuid {
            get {
                return this.AssigneeUserGuidField;
            }
            set {
                if ((object.ReferenceEquals(this.AssigneeUserGuidField, value) != true)) {
                    this.AssigneeUserGuidField = value;
                    this.RaisePropertyChanged("AssigneeUserGuid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string AssigneeGroupGuid {
            get {
                return this.AssigneeGroupGuidField;
            }
            set {
                if ((object.ReferenceEquals(this.AssigneeGroupGuidField, value) != true)) {
                    this.AssigneeGroupGuidField = value;
                    this.RaisePropertyChanged("AssigneeGroupGuid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public string AssigneeRuleGroupGuid {
            get {
                return this.AssigneeRuleGroupGuidField;
            }
            set {
                if ((object.ReferenceEquals(this.AssigneeRuleGroupGuidField, value) != true)) {
                    this.AssigneeRuleGroupGuidField = value;
                    this.RaisePropertyChanged("AssigneeRuleGroupGuid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public string CompletedByGuid {
            get {
                return this.CompletedByGuidField;
            }
            set {
                if ((object.ReferenceEquals(this.CompletedByGuidField, value) != true)) {
                    this.CompletedByGuidField = value;
                    this.RaisePropertyChanged("CompletedByGuid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=11)]
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskKeyValuePair[] SystemParameters {
            get {
                return this.SystemParametersField;
            }
            set {
                if ((object.ReferenceEquals(this.SystemParametersField, value) != true)) {
                    this.SystemParametersField = value;
                    this.RaisePropertyChanged("SystemParameters");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=12)]
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskKeyValuePair[] Parameters {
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
