using System.Xml.Serialization;


namespace PELLELIX.Contract
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DelayEvent", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class DelayEventRequest {
        
        public string SessionID {
            set {
                this.session1 = value;
                this.session2 = value;
            }
            get {
                if ((string.IsNullOrEmpty(this.session1) == false)) {
                    return this.session1;
                }
                else {
                    return this.session2;
                }
            }
        }
        
        [System.ServiceModel.MessageHeaderAttribute(Name="SessionID", Namespace="")]
        private string session2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MessageId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int DelayTime;
        
        [System.ServiceModel.MessageHeaderAttribute(Name="SessionID", Namespace="http://tempuri.org/")]
        private string session1;
        
        public DelayEventRequest() {
        }
        
        public DelayEventRequest(string SessionID, string MessageId, int DelayTime) {
            this.SessionID = SessionID;
            this.MessageId = MessageId;
            this.DelayTime = DelayTime;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PostEvents", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class PostEventsRequest {
        
        public string SessionID {
            set {
                this.session1 = value;
                this.session2 = value;
            }
            get {
                if ((string.IsNullOrEmpty(this.session1) == false)) {
                    return this.session1;
                }
                else {
                    return this.session2;
                }
            }
        }
        
        [System.ServiceModel.MessageHeaderAttribute(Name="SessionID", Namespace="")]
        private string session2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ChannelName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public PELLELIX.Contract._StringList Events;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int DelayTime;
        
        [System.ServiceModel.MessageHeaderAttribute(Name="SessionID", Namespace="http://tempuri.org/")]
        private string session1;
        
        public PostEventsRequest() {
        }
        
        public PostEventsRequest(string SessionID, string ChannelName, PELLELIX.Contract._StringList Events, int DelayTime) {
            this.SessionID = SessionID;
            this.ChannelName = ChannelName;
            this.Events = Events;
            this.DelayTime = DelayTime;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PostEventsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class PostEventsResponse {
        
        public PostEventsResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PostEventsInternal", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class PostEventsInternalRequest {
        
        public string SessionID {
            set {
                this.session1 = value;
                this.session2 = value;
            }
            get {
                if ((string.IsNullOrEmpty(this.session1) == false)) {
                    return this.session1;
                }
                else {
                    return this.session2;
                }
            }
        }
        
        [System.ServiceModel.MessageHeaderAttribute(Name="SessionID", Namespace="")]
        private string session2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ChannelName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public PELLELIX.Contract._StringList Events;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int DelayTime;
        
        [System.ServiceModel.MessageHeaderAttribute(Name="SessionID", Namespace="http://tempuri.org/")]
        private string session1;
        
        public PostEventsInternalRequest() {
        }
        
        public PostEventsInternalRequest(string SessionID, string ChannelName, PELLELIX.Contract._StringList Events, int DelayTime) {
            this.SessionID = SessionID;
            this.ChannelName = ChannelName;
            this.Events = Events;
            this.DelayTime = DelayTime;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ProcessEvents", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ProcessEventsRequest {
        
        public string SessionID {
            set {
                this.session1 = value;
                this.session2 = value;
            }
            get {
                if ((string.IsNullOrEmpty(this.session1) == false)) {
                    return this.session1;
                }
                else {
                    return this.session2;
                }
            }
        }
        
        [System.ServiceModel.MessageHeaderAttribute(Name="SessionID", Namespace="")]
        private string session2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public PELLELIX.Contract._StringList MessageIds;
        
        [System.ServiceModel.MessageHeaderAttribute(Name="SessionID", Namespace="http://tempuri.org/")]
        private string session1;
        
        public ProcessEventsRequest() {
        }
        
        public ProcessEventsRequest(string SessionID, PELLELIX.Contract._StringList MessageIds) {
            this.SessionID = SessionID;
            this.MessageIds = MessageIds;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ProcessEventsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ProcessEventsResponse {
        
        public ProcessEventsResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ReadEvents", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ReadEventsRequest {
        
        public string SessionID {
            set {
                this.session1 = value;
                this.session2 = value;
            }
            get {
                if ((string.IsNullOrEmpty(this.session1) == false)) {
                    return this.session1;
                }
                else {
                    return this.session2;
                }
            }
        }
        
        [System.ServiceModel.MessageHeaderAttribute(Name="SessionID", Namespace="")]
        private string session2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int MessageCount;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ListenerName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string XAppId;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string XAppName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string ComputerName;
        
        [System.ServiceModel.MessageHeaderAttribute(Name="SessionID", Namespace="http://tempuri.org/")]
        private string session1;
        
        public ReadEventsRequest() {
        }
        
        public ReadEventsRequest(string SessionID, int MessageCount, string ListenerName, string XAppId, string XAppName, string ComputerName) {
            this.SessionID = SessionID;
            this.MessageCount = MessageCount;
            this.ListenerName = ListenerName;
            this.XAppId = XAppId;
            this.XAppName = XAppName;
            this.ComputerName = ComputerName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterEventChannel", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RegisterEventChannelRequest {
        
        public string SessionID {
            set {
                this.session1 = value;
                this.session2 = value;
            }
            get {
                if ((string.IsNullOrEmpty(this.session1) == false)) {
                    return this.session1;
                }
                else {
                    return this.session2;
                }
            }
        }
        
        [System.ServiceModel.MessageHeaderAttribute(Name="SessionID", Namespace="")]
        private string session2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ChannelName;
        
        [System.ServiceModel.MessageHeaderAttribute(Name="SessionID", Namespace="http://tempuri.org/")]
        private string session1;
        
        public RegisterEventChannelRequest() {
        }
        
        public RegisterEventChannelRequest(string SessionID, string ChannelName) {
            this.SessionID = SessionID;
            this.ChannelName = ChannelName;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterEventListener", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RegisterEventListenerRequest {
        
        public string SessionID {
            set {
                this.session1 = value;
                this.session2 = value;
            }
            get {
                if ((string.IsNullOrEmpty(this.session1) == false)) {
                    return this.session1;
                }
                else {
                    return this.session2;
                }
            }
        }
        
        [System.ServiceModel.MessageHeaderAttribute(Name="SessionID", Namespace="")]
        private string session2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ListenerName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public PELLELIX.Contract._StringList ChannelNames;
        
        [System.ServiceModel.MessageHeaderAttribute(Name="SessionID", Namespace="http://tempuri.org/")]
        private string session1;
        
        public RegisterEventListenerRequest() {
        }
        
        public RegisterEventListenerRequest(string SessionID, string ListenerName, PELLELIX.Contract._StringList ChannelNames) {
            this.SessionID = SessionID;
            this.ListenerName = ListenerName;
            this.ChannelNames = ChannelNames;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnRegisterEventListener", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UnRegisterEventListenerRequest {
        
        public string SessionID {
            set {
                this.session1 = value;
                this.session2 = value;
            }
            get {
                if ((string.IsNullOrEmpty(this.session1) == false)) {
                    return this.session1;
                }
                else {
                    return this.session2;
                }
            }
        }
        
        [System.ServiceModel.MessageHeaderAttribute(Name="SessionID", Namespace="")]
        private string session2;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ListenerName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public PELLELIX.Contract._StringList ChannelNames;
        
        [System.ServiceModel.MessageHeaderAttribute(Name="SessionID", Namespace="http://tempuri.org/")]
        private string session1;
        
        public UnRegisterEventListenerRequest() {
        }
        
        public UnRegisterEventListenerRequest(string SessionID, string ListenerName, PELLELIX.Contract._StringList ChannelNames) {
            this.SessionID = SessionID;
            this.ListenerName = ListenerName;
            this.ChannelNames = ChannelNames;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnRegisterEventListenerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UnRegisterEventListenerResponse {
        
        public UnRegisterEventListenerResponse() {
        }
    }
    
    [System.ServiceModel.ServiceContractAttribute()]
    public interface IEDSService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="DelayEvent")]
        PELLELIX.Contract.DelayEventResponse DelayEvent(PELLELIX.Contract.DelayEventRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="PostEvents")]
        PELLELIX.Contract.PostEventsResponse PostEvents(PELLELIX.Contract.PostEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="PostEventsInternal")]
        PELLELIX.Contract.PostEventsInternalResponse PostEventsInternal(PELLELIX.Contract.PostEventsInternalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ProcessEvents")]
        PELLELIX.Contract.ProcessEventsResponse ProcessEvents(PELLELIX.Contract.ProcessEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadEvents")]
        PELLELIX.Contract.ReadEventsResponse ReadEvents(PELLELIX.Contract.ReadEventsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="RegisterEventChannel")]
        PELLELIX.Contract.RegisterEventChannelResponse RegisterEventChannel(PELLELIX.Contract.RegisterEventChannelRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="RegisterEventListener")]
        PELLELIX.Contract.RegisterEventListenerResponse RegisterEventListener(PELLELIX.Contract.RegisterEventListenerRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UnRegisterEventListener")]
        PELLELIX.Contract.UnRegisterEventListenerResponse UnRegisterEventListener(PELLELIX.Contract.UnRegisterEventListenerRequest request);
    }
}
