using System;

namespace Melnotro.Sdk.DxpAppServer.CommentsServiceProxy
{
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="COM_THREAD", Namespace="http://tempuri.org/")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class COM_THREAD : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GUIDField;

        private System.DateTime CREATEDATField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CREATEDBYGUIDField;

        private System.DateTime MODIFIEDATField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MODIFIEDBYGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ENTITYIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string DATAField;

        private int STATUSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private COM_COMMENT[] COMMENTSField;

        private System.ComponentModel.PropertyChangedEventHandler propertyChangedHandler;
        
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
        public string GUID {
            get {
                return this.GUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.GUIDField, value) != true)) {
                    this.GUIDField = value;
                    this.RaisePropertyChanged("GUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public System.DateTime CREATEDAT {
            get {
                return this.CREATEDATField;
            }
            set {
                if ((this.CREATEDATField.Equals(value) != true)) {
                    this.CREATEDATField = value;
                    this.RaisePropertyChanged("CREATEDAT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string CREATEDBYGUID {
            get {
                return this.CREATEDBYGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.CREATEDBYGUIDField, value) != true)) {
                    this.CREATEDBYGUIDField = value;
                    this.RaisePropertyChanged("CREATEDBYGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public System.DateTime MODIFIEDAT {
            get {
                return this.MODIFIEDATField;
            }
            set {
                if ((this.MODIFIEDATField.Equals(value) != true)) {
                    this.MODIFIEDATField = value;
                    this.RaisePropertyChanged("MODIFIEDAT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string MODIFIEDBYGUID {
            get {
                return this.MODIFIEDBYGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.MODIFIEDBYGUIDField, value) != true)) {
                    this.MODIFIEDBYGUIDField = value;
                    this.RaisePropertyChanged("MODIFIEDBYGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string ENTITYID {
            get {
                return this.ENTITYIDField;
            }
            set {
                if ((object.ReferenceEquals(this.ENTITYIDField, value) != true)) {
                    this.ENTITYIDField = value;
                    this.RaisePropertyChanged("ENTITYID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string DATA {
            get {
                return this.DATAField;
            }
            set {
                if ((object.ReferenceEquals(this.DATAField, value) != true)) {
                    this.DATAField = value;
                    this.RaisePropertyChanged("DATA");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=7)]
        public int STATUS {
            get {
                return this.STATUSField;
            }
            set {
                if ((this.STATUSField.Equals(value) != true)) {
                    this.STATUSField = value;
                    this.RaisePropertyChanged("STATUS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public COM_COMMENT[] COMMENTS {
            get {
                return this.COMMENTSField;
            }
            set {
                if ((object.ReferenceEquals(this.COMMENTSField, value) != true)) {
                    this.COMMENTSField = value;
                    this.RaisePropertyChanged("COMMENTS");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler pcEventHandler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler pcEventHandler1;
                do {
                    pcEventHandler1 = pcEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler pcEventHandler2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Combine(pcEventHandler1, value);
                    pcEventHandler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChangedHandler, pcEventHandler2, pcEventHandler1);
                } while ((pcEventHandler != pcEventHandler1));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler pcEventHandler = this.propertyChangedHandler;
                System.ComponentModel.PropertyChangedEventHandler pcEventHandler1;
                do {
                    pcEventHandler1 = pcEventHandler;
                    System.ComponentModel.PropertyChangedEventHandler pcEventHandler2 = (System.ComponentModel.PropertyChangedEventHandler)System.Delegate.Remove(pcEventHandler1, value);
                    pcEventHandler = System.Threading.Interlocked.CompareExchange<System.ComponentModel.PropertyChangedEventHandler>(ref this.propertyChangedHandler, pcEventHandler2, pcEventHandler1);
                } while ((pcEventHandler != pcEventHandler1));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler pcEventHandler = this.propertyChangedHandler;
            if ((pcEventHandler != null)) {
                pcEventHandler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
