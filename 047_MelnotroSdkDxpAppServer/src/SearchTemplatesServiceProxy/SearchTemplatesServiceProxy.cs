namespace Melnotro.Sdk.DxpAppServer.SearchTemplatesServiceProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="STS_TEMPLATE", Namespace="http://tempuri.org/")]
    public class STS_TEMPLATE : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string GUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string HRIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string CREATEDBYGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SHORTCUTField;
        
        private int ACCESSTYPEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FOLDERSField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string COMPONENTTYPESField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PARAMETERSField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string HRID {
            get {
                return this.HRIDField;
            }
            set {
                if ((object.ReferenceEquals(this.HRIDField, value) != true)) {
                    this.HRIDField = value;
                    this.RaisePropertyChanged("HRID");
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
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string SHORTCUT {
            get {
                return this.SHORTCUTField;
            }
            set {
                if ((object.ReferenceEquals(this.SHORTCUTField, value) != true)) {
                    this.SHORTCUTField = value;
                    this.RaisePropertyChanged("SHORTCUT");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public int ACCESSTYPE {
            get {
                return this.ACCESSTYPEField;
            }
            set {
                if ((this.ACCESSTYPEField.Equals(value) != true)) {
                    this.ACCESSTYPEField = value;
                    this.RaisePropertyChanged("ACCESSTYPE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string FOLDERS {
            get {
                return this.FOLDERSField;
            }
            set {
                if ((object.ReferenceEquals(this.FOLDERSField, value) != true)) {
                    this.FOLDERSField = value;
                    this.RaisePropertyChanged("FOLDERS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string COMPONENTTYPES {
            get {
                return this.COMPONENTTYPESField;
            }
            set {
                if ((object.ReferenceEquals(this.COMPONENTTYPESField, value) != true)) {
                    this.COMPONENTTYPESField = value;
                    this.RaisePropertyChanged("COMPONENTTYPES");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string PARAMETERS {
            get {
                return this.PARAMETERSField;
            }
            set {
                if ((object.ReferenceEquals(this.PARAMETERSField, value) != true)) {
                    this.PARAMETERSField = value;
                    this.RaisePropertyChanged("PARAMETERS");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ACLDATA", Namespace="http://tempuri.org/")]
    public class ACLDATA : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OBJECTGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OBJECTTYPEField;
        
        private int TRUSTEETYPEField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TRUSTEEGUIDField;
        
        private int ACCESSRIGHTSField;
        
        private System.DateTime LASTMODIFIEDATField;
        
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
        public string OBJECTGUID {
            get {
                return this.OBJECTGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.OBJECTGUIDField, value) != true)) {
                    this.OBJECTGUIDField = value;
                    this.RaisePropertyChanged("OBJECTGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string OBJECTTYPE {
            get {
                return this.OBJECTTYPEField;
            }
            set {
                if ((object.ReferenceEquals(this.OBJECTTYPEField, value) != true)) {
                    this.OBJECTTYPEField = value;
                    this.RaisePropertyChanged("OBJECTTYPE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int TRUSTEETYPE {
            get {
                return this.TRUSTEETYPEField;
            }
            set {
                if ((this.TRUSTEETYPEField.Equals(value) != true)) {
                    this.TRUSTEETYPEField = value;
                    this.RaisePropertyChanged("TRUSTEETYPE");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string TRUSTEEGUID {
            get {
                return this.TRUSTEEGUIDField;
            }
            set {
                if ((object.ReferenceEquals(this.TRUSTEEGUIDField, value) != true)) {
                    this.TRUSTEEGUIDField = value;
                    this.RaisePropertyChanged("TRUSTEEGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public int ACCESSRIGHTS {
            get {
                return this.ACCESSRIGHTSField;
            }
            set {
                if ((this.ACCESSRIGHTSField.Equals(value) != true)) {
                    this.ACCESSRIGHTSField = value;
                    this.RaisePropertyChanged("ACCESSRIGHTS");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public System.DateTime LASTMODIFIEDAT {
            get {
                return this.LASTMODIFIEDATField;
            }
            set {
                if ((this.LASTMODIFIEDATField.Equals(value) != true)) {
                    this.LASTMODIFIEDATField = value;
                    this.RaisePropertyChanged("LASTMODIFIEDAT");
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
