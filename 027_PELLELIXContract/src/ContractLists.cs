using System.Collections.Generic;


namespace PELLELIX.Contract
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_StringList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _StringList : List<string> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_TQueueMessageList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _TQueueMessageList : List<TQueueMessage> {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DelayEventResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DelayEventResponse {
        
        public DelayEventResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PostEventsInternalResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class PostEventsInternalResponse {
        
        public PostEventsInternalResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadEventsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ReadEventsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public PELLELIX.Contract._TQueueMessageList Messages;
        
        public ReadEventsResponse() {
        }
        
        public ReadEventsResponse(PELLELIX.Contract._TQueueMessageList Messages) {
            this.Messages = Messages;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterEventChannelResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RegisterEventChannelResponse {
        
        public RegisterEventChannelResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterEventListenerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RegisterEventListenerResponse {
        
        public RegisterEventListenerResponse() {
        }
    }
}
