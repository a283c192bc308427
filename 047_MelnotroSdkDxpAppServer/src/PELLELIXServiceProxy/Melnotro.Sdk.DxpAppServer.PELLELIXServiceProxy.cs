#pragma warning disable 1591

namespace Melnotro.Sdk.DxpAppServer.PELLELIXServiceProxy {
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ServiceModel;
    using System;
    using System.Xml.Serialization;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute(Name="TQueueMessage", Namespace="http://tempuri.org/")]
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class TQueueMessage : object, IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [NonSerialized()]
        private ExtensionDataObject extensionDataField;
        
        [OptionalField()]
        private string IDField;
        
        [OptionalField()]
        private string QueueIDField;
        
        [OptionalField()]
        private string ChannelField;
        
        [OptionalField()]
        private string ChannelIDField;
        
        [OptionalField()]
        private string ContentField;
        
        [OptionalField()]
        private System.DateTime SentTimeField;
        
        [OptionalField()]
        private int DelayTimeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false)]
        public string ID {
            get {
                return this.IDField;
            }
            set {
                if ((object.ReferenceEquals(this.IDField, value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false)]
        public string QueueID {
            get {
                return this.QueueIDField;
            }
            set {
                if ((object.ReferenceEquals(this.QueueIDField, value) != true)) {
                    this.QueueIDField = value;
                    this.RaisePropertyChanged("QueueID");
                }
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string Channel {
            get {
                return this.ChannelField;
            }
            set {
                if ((object.ReferenceEquals(this.ChannelField, value) != true)) {
                    this.ChannelField = value;
                    this.RaisePropertyChanged("Channel");
                }
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string ChannelID {
            get {
                return this.ChannelIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ChannelIDField, value) != true)) {
                    this.ChannelIDField = value;
                    this.RaisePropertyChanged("ChannelID");
                }
            }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string Content {
            get {
                return this.ContentField;
            }
            set {
                if ((object.ReferenceEquals(this.ContentField, value) != true)) {
                    this.ContentField = value;
                    this.RaisePropertyChanged("Content");
                }
            }
        }
        
        [DataMemberAttribute(Order=5)]
        public System.DateTime SentTime {
            get {
                return this.SentTimeField;
            }
            set {
                if ((this.SentTimeField.Equals(value) != true)) {
                    this.SentTimeField = value;
                    this.RaisePropertyChanged("SentTime");
                }
            }
        }
        
        [DataMemberAttribute(Order=6)]
        public int DelayTime {
            get {
                return this.DelayTimeField;
            }
            set {
                if ((this.DelayTimeField.Equals(value) != true)) {
                    this.DelayTimeField = value;
                    this.RaisePropertyChanged("DelayTime");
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
    
    [CollectionDataContractAttribute(Name="_TQueueMessageList", Namespace="http://tempuri.org/", ItemName="item")]
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class _TQueueMessageList : List<TQueueMessage> {
    }

    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="DelayEvent", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DelayEventRequest {
        
        [MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string MessageId;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int DelayTime;
        
        public DelayEventRequest() {
        }
        
        public DelayEventRequest(string SessionID, string MessageId, int DelayTime) {
            this.SessionID = SessionID;
            this.MessageId = MessageId;
            this.DelayTime = DelayTime;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="DelayEventResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class DelayEventResponse {
        
        public DelayEventResponse() {
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="PostEvents", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class PostEventsRequest {
        
        [MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ChannelName;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList Events;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int DelayTime;
        
        public PostEventsRequest() {
        }
        
        public PostEventsRequest(string SessionID, string ChannelName, _StringList Events, int DelayTime) {
            this.SessionID = SessionID;
            this.ChannelName = ChannelName;
            this.Events = Events;
            this.DelayTime = DelayTime;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="ProcessEvents", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ProcessEventsRequest {
        
        [MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList MessageIds;
        
        public ProcessEventsRequest() {
        }
        
        public ProcessEventsRequest(string SessionID, _StringList MessageIds) {
            this.SessionID = SessionID;
            this.MessageIds = MessageIds;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="ReadEvents", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ReadEventsRequest {
        
        [MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int MessageCount;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ListenerName;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string XAppId;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public string XAppName;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
        public string ComputerName;
        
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
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="ReadEventsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class ReadEventsResponse {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _TQueueMessageList Messages;
        
        public ReadEventsResponse() {
        }
        
        public ReadEventsResponse(_TQueueMessageList Messages) {
            this.Messages = Messages;
        }
    }
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContractAttribute(WrapperName="RegisterEventChannel", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class RegisterEventChannelRequest {
        
        [MessageHeaderAttribute(Namespace="")]
        public string SessionID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ChannelName;
        
        public RegisterEventChannelRequest() {
        }
        
        public RegisterEventChannelRequest(string SessionID, string ChannelName) {
            this.SessionID = SessionID;
            this.ChannelName = ChannelName;
        }
    }
}
#pragma warning restore 1591
