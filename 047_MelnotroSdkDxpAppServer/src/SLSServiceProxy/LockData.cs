namespace Melnotro.Sdk.DxpAppServer.SLSServiceProxy {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="LockData", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class LockData : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GuidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EntityIdField;
        
        private System.DateTime LockDateField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string LockedByField;
        
        private short LockTypeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GroupField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ForceLockerGuidField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ProducedActionsField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
        [System.ComponentModel.BrowsableAttribute(false)]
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string EntityId {
            get {
                return this.EntityIdField;
            }
            set {
                if ((object.ReferenceEquals(this.EntityIdField, value) != true)) {
                    this.EntityIdField = value;
                    this.RaisePropertyChanged("EntityId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public System.DateTime LockDate {
            get {
                return this.LockDateField;
            }
            set {
                if ((this.LockDateField.Equals(value) != true)) {
                    this.LockDateField = value;
                    this.RaisePropertyChanged("LockDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string LockedBy {
            get {
                return this.LockedByField;
            }
            set {
                if ((object.ReferenceEquals(this.LockedByField, value) != true)) {
                    this.LockedByField = value;
                    this.RaisePropertyChanged("LockedBy");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public short LockType {
            get {
                return this.LockTypeField;
            }
            set {
                if ((this.LockTypeField.Equals(value) != true)) {
                    this.LockTypeField = value;
                    this.RaisePropertyChanged("LockType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string Group {
            get {
                return this.GroupField;
            }
            set {
                if ((object.ReferenceEquals(this.GroupField, value) != true)) {
                    this.GroupField = value;
                    this.RaisePropertyChanged("Group");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string ForceLockerGuid {
            get {
                return this.ForceLockerGuidField;
            }
            set {
                if ((object.ReferenceEquals(this.ForceLockerGuidField, value) != true)) {
                    this.ForceLockerGuidField = value;
                    this.RaisePropertyChanged("ForceLockerGuid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string ProducedActions {
            get {
                return this.ProducedActionsField;
            }
            set {
                if ((object.ReferenceEquals(this.ProducedActionsField, value) != true)) {
                    this.ProducedActionsField = value;
                    this.RaisePropertyChanged("ProducedActions");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler inValue42;
                System.ComponentModel.PropertyChangedEventHandler outValue44;
                System.ComponentModel.PropertyChangedEventHandler origValue46;
                outValue44 = this.propertyChangedHandler;
                do {
                    origValue46 = outValue44;
                    inValue42 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(origValue46, value)));
                    outValue44 = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, inValue42, origValue46);
                }
                while ((object.ReferenceEquals(outValue44, origValue46) != true));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler inValue47;
                System.ComponentModel.PropertyChangedEventHandler outValue49;
                System.ComponentModel.PropertyChangedEventHandler origValue51;
                outValue49 = this.propertyChangedHandler;
                do {
                    origValue51 = outValue49;
                    inValue47 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(origValue51, value)));
                    outValue49 = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedHandler, inValue47, origValue51);
                }
                while ((object.ReferenceEquals(outValue49, origValue51) != true));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler handler = null;
            handler = this.propertyChangedHandler;
            if ((handler != null)) {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
