namespace Melnotro.Sdk.DxpAppServer.TasksServiceProxy {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskExt", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class TaskExt : Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskKeyValuePair[] AdditionalFieldsField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskKeyValuePair[] AdditionalFields {
            get {
                return this.AdditionalFieldsField;
            }
            set {
                if ((object.ReferenceEquals(this.AdditionalFieldsField, value) != true)) {
                    this.AdditionalFieldsField = value;
                    this.RaisePropertyChanged("AdditionalFields");
                }
            }
        }
    }
}
