namespace Melnotro.Sdk.DxpAppServer.TasksServiceProxy {
    using System.Runtime.Serialization;
    using System;
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskBaseExt", Namespace="http://tempuri.org/")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskLifecycleRequestExt))]
    [System.SerializableAttribute()]
    public partial class TaskBaseExt : Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ObjectHridField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreatedByGuidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CreatedByNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastModifiedByGuidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LastModifiedByNameField;
        
        private System.DateTime CreatedAtField;
        
        private System.DateTime LastModifiedAtField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TaskStateHridField;
        
        private bool CurrentUserIsAssigneeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskAssignee AssigneeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskUserActionType[] UserActionsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string ObjectHrid {
            get {
                return this.ObjectHridField;
            }
            set {
                if ((object.ReferenceEquals(this.ObjectHridField, value) != true)) {
                    this.ObjectHridField = value;
                    this.RaisePropertyChanged("ObjectHrid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string CreatedByGuid {
            get {
                return this.CreatedByGuidField;
            }
            set {
                if ((object.ReferenceEquals(this.CreatedByGuidField, value) != true)) {
                    this.CreatedByGuidField = value;
                    this.RaisePropertyChanged("CreatedByGuid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string LastModifiedByGuid {
            get {
                return this.LastModifiedByGuidField;
            }
            set {
                if ((object.ReferenceEquals(this.LastModifiedByGuidField, value) != true)) {
                    this.LastModifiedByGuidField = value;
                    this.RaisePropertyChanged("LastModifiedByGuid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string TaskStateHrid {
            get {
                return this.TaskStateHridField;
            }
            set {
                if ((object.ReferenceEquals(this.TaskStateHridField, value) != true)) {
                    this.TaskStateHridField = value;
                    this.RaisePropertyChanged("TaskStateHrid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=8)]
        public bool CurrentUserIsAssignee {
            get {
                return this.CurrentUserIsAssigneeField;
            }
            set {
                if ((this.CurrentUserIsAssigneeField.Equals(value) != true)) {
                    this.CurrentUserIsAssigneeField = value;
                    this.RaisePropertyChanged("CurrentUserIsAssignee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=9)]
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskAssignee Assignee {
            get {
                return this.AssigneeField;
            }
            set {
                if ((object.ReferenceEquals(this.AssigneeField, value) != true)) {
                    this.AssigneeField = value;
                    this.RaisePropertyChanged("Assignee");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskUserActionType[] UserActions {
            get {
                return this.UserActionsField;
            }
            set {
                if ((object.ReferenceEquals(this.UserActionsField, value) != true)) {
                    this.UserActionsField = value;
                    this.RaisePropertyChanged("UserActions");
                }
            }
        }
    }
}
