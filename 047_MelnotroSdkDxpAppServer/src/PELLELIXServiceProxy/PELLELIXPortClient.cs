namespace Melnotro.Sdk.DxpAppServer.PELLELIXServiceProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.CollectionDataContractAttribute(Name="_StringList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _StringList : System.Collections.Generic.List<string> {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PostEventsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class PostEventsResponse {
        
        public PostEventsResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ProcessEventsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ProcessEventsResponse {
        
        public ProcessEventsResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterEventChannelResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RegisterEventChannelResponse {
        
        public RegisterEventChannelResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterEventListener", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RegisterEventListenerRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ListenerName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList ChannelNames;
        
        public RegisterEventListenerRequest() {
        }
        
        public RegisterEventListenerRequest(string SessionID, string ListenerName, _StringList ChannelNames) {
            this.SessionID = SessionID;
            this.ListenerName = ListenerName;
            this.ChannelNames = ChannelNames;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterEventListenerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class RegisterEventListenerResponse {
        
        public RegisterEventListenerResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnRegisterEventListener", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UnRegisterEventListenerRequest {
        
        [System.ServiceModel.MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ListenerName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList ChannelNames;
        
        public UnRegisterEventListenerRequest() {
        }
        
        public UnRegisterEventListenerRequest(string SessionID, string ListenerName, _StringList ChannelNames) {
            this.SessionID = SessionID;
            this.ListenerName = ListenerName;
            this.ChannelNames = ChannelNames;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UnRegisterEventListenerResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UnRegisterEventListenerResponse {
        
        public UnRegisterEventListenerResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class PELLELIXPortClient : System.ServiceModel.ClientBase<PELLELIXPort>, PELLELIXPort {
        
        public PELLELIXPortClient() {
        }
        
        public PELLELIXPortClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public PELLELIXPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DelayEventResponse PELLELIXPort.DelayEvent(DelayEventRequest request) {
            return base.Channel.DelayEvent(request);
        }
        
        public void DelayEvent(string SessionID, string MessageId, int DelayTime) {
            DelayEventRequest inValue = new DelayEventRequest();
            inValue.SessionID = SessionID;
            inValue.MessageId = MessageId;
            inValue.DelayTime = DelayTime;
            ((PELLELIXPort)(this)).DelayEvent(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PostEventsResponse PELLELIXPort.PostEvents(PostEventsRequest request) {
            return base.Channel.PostEvents(request);
        }
        
        public void PostEvents(string SessionID, string ChannelName, _StringList Events, int DelayTime) {
            PostEventsRequest inValue = new PostEventsRequest();
            inValue.SessionID = SessionID;
            inValue.ChannelName = ChannelName;
            inValue.Events = Events;
            inValue.DelayTime = DelayTime;
            ((PELLELIXPort)(this)).PostEvents(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ProcessEventsResponse PELLELIXPort.ProcessEvents(ProcessEventsRequest request) {
            return base.Channel.ProcessEvents(request);
        }
        
        public void ProcessEvents(string SessionID, _StringList MessageIds) {
            ProcessEventsRequest inValue = new ProcessEventsRequest();
            inValue.SessionID = SessionID;
            inValue.MessageIds = MessageIds;
            ((PELLELIXPort)(this)).ProcessEvents(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ReadEventsResponse PELLELIXPort.ReadEvents(ReadEventsRequest request) {
            return base.Channel.ReadEvents(request);
        }
        
        public _TQueueMessageList ReadEvents(string SessionID, int MessageCount, string ListenerName, string XAppId, string XAppName, string ComputerName) {
            ReadEventsRequest inValue = new ReadEventsRequest();
            inValue.SessionID = SessionID;
            inValue.MessageCount = MessageCount;
            inValue.ListenerName = ListenerName;
            inValue.XAppId = XAppId;
            inValue.XAppName = XAppName;
            inValue.ComputerName = ComputerName;
            ReadEventsResponse retVal = ((PELLELIXPort)(this)).ReadEvents(inValue);
            return retVal.Messages;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterEventChannelResponse PELLELIXPort.RegisterEventChannel(RegisterEventChannelRequest request) {
            return base.Channel.RegisterEventChannel(request);
        }
        
        public void RegisterEventChannel(string SessionID, string ChannelName) {
            RegisterEventChannelRequest inValue = new RegisterEventChannelRequest();
            inValue.SessionID = SessionID;
            inValue.ChannelName = ChannelName;
            ((PELLELIXPort)(this)).RegisterEventChannel(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterEventListenerResponse PELLELIXPort.RegisterEventListener(RegisterEventListenerRequest request) {
            return base.Channel.RegisterEventListener(request);
        }
        
        public void RegisterEventListener(string SessionID, string ListenerName, _StringList ChannelNames) {
            RegisterEventListenerRequest inValue = new RegisterEventListenerRequest();
            inValue.SessionID = SessionID;
            inValue.ListenerName = ListenerName;
            inValue.ChannelNames = ChannelNames;
            ((PELLELIXPort)(this)).RegisterEventListener(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UnRegisterEventListenerResponse PELLELIXPort.UnRegisterEventListener(UnRegisterEventListenerRequest request) {
            return base.Channel.UnRegisterEventListener(request);
        }
        
        public void UnRegisterEventListener(string SessionID, string ListenerName, _StringList ChannelNames) {
            UnRegisterEventListenerRequest inValue = new UnRegisterEventListenerRequest();
            inValue.SessionID = SessionID;
            inValue.ListenerName = ListenerName;
            inValue.ChannelNames = ChannelNames;
            ((PELLELIXPort)(this)).UnRegisterEventListener(inValue);
        }
    }
}
