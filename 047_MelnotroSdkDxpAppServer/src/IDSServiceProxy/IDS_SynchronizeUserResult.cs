namespace Melnotro.Sdk.DxpAppServer.IDSServiceProxy
{
    using System.Runtime.Serialization;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IDS_SynchronizeUserResult", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class IDS_SynchronizeUserResult : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserGUIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ResultCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private _StringList SpaceMembershipsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private _StringList SpacesField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MelnotroLiveStatusField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string MelnotroLiveNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string PasswordField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChangedField;
        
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
        public string UserGUID
        {
            get {
                return UserGUIDField;
            }
            set {
                if ((object.ReferenceEquals(UserGUIDField, value) != true))
                {
                    UserGUIDField = value;
                    RaisePropertyChanged("UserGUID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public int ResultCode
        {
            get {
                return ResultCodeField;
            }
            set {
                if ((this.ResultCodeField.Equals(value) != true))
                {
                    this.ResultCodeField = value;
                    this.RaisePropertyChanged("ResultCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public _StringList SpaceMemberships
        {
            get {
                return SpaceMembershipsField;
            }
            set {
                if ((object.ReferenceEquals(SpaceMembershipsField, value) != true))
                {
                    SpaceMembershipsField = value;
                    RaisePropertyChanged("SpaceMemberships");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public _StringList Spaces
        {
            get {
                return SpacesField;
            }
            set {
                if ((object.ReferenceEquals(SpacesField, value) != true))
                {
                    SpacesField = value;
                    RaisePropertyChanged("Spaces");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string MelnotroLiveStatus
        {
            get {
                return MelnotroLiveStatusField;
            }
            set {
                if ((object.ReferenceEquals(MelnotroLiveStatusField, value) != true))
                {
                    MelnotroLiveStatusField = value;
                    RaisePropertyChanged("MelnotroLiveStatus");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=5)]
        public string MelnotroLiveName
        {
            get {
                return MelnotroLiveNameField;
            }
            set {
                if ((object.ReferenceEquals(MelnotroLiveNameField, value) != true))
                {
                    MelnotroLiveNameField = value;
                    RaisePropertyChanged("MelnotroLiveName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=6)]
        public string Password
        {
            get {
                return PasswordField;
            }
            set {
                if ((object.ReferenceEquals(PasswordField, value) != true))
                {
                    PasswordField = value;
                    RaisePropertyChanged("Password");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do
                {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((object)propertyChanged != (object)propertyChanged2);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler propertyChanged2;
                do
                {
                    propertyChanged2 = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged3 = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(propertyChanged2, value)));
                    propertyChanged = System.Threading.Interlocked.CompareExchange(ref this.propertyChangedField, propertyChanged3, propertyChanged2);
                }
                while ((object)propertyChanged != (object)propertyChanged2);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
