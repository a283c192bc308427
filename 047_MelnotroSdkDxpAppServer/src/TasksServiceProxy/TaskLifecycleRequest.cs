namespace Melnotro.Sdk.DxpAppServer.TasksServiceProxy {
    using System.Runtime.Serialization;
    using System;
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskLifecycleRequest", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class TaskLifecycleRequest : Melnotro.Sdk.DxpAppServer.TasksServiceProxy.TaskBase {
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TransitionGuidField;
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string TransitionGuid {
            get {
                return this.TransitionGuidField;
            }
            set {
                if ((object.ReferenceEquals(this.TransitionGuidField, value) != true)) {
                    this.TransitionGuidField = value;
                    this.RaisePropertyChanged("TransitionGuid");
                }
            }
        }
    }
}
