namespace Melnotro.Sdk.DxpAppServer.IDSServiceProxy
{
    using System.Runtime.Serialization;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="IDS_UserFilter", Namespace="http://tempuri.org/")]
    [System.SerializableAttribute()]
    public partial class IDS_UserFilter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string UserNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FullNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string EMailField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string OrganisationField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string AccountIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ExactField;
        
        private _StringList UserIdsField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SpaceIdField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ModifiedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool GetExtraDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ActiveOnlyField;
        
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
        public string UserName
        {
            get {
                return UserNameField;
            }
            set {
                if ((object.ReferenceEquals(UserNameField, value) != true))
                {
                    UserNameField = value;
                    RaisePropertyChanged("UserName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string FullName
        {
            get {
                return FullNameField;
            }
            set {
                if ((object.ReferenceEquals(FullNameField, value) != true))
                {
                    FullNameField = value;
                    RaisePropertyChanged("FullName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string EMail
        {
            get {
                return EMailField;
            }
            set {
                if ((object.ReferenceEquals(EMailField, value) != true))
                {
                    EMailField = value;
                    RaisePropertyChanged("EMail");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string Organisation
        {
            get {
                return OrganisationField;
            }
            set {
                if ((object.ReferenceEquals(OrganisationField, value) != true))
                {
                    OrganisationField = value;
                    RaisePropertyChanged("Organisation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string AccountId
        {
            get {
                return AccountIdField;
            }
            set {
                if ((object.ReferenceEquals(AccountIdField, value) != true))
                {
                    AccountIdField = value;
                    RaisePropertyChanged("AccountId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public bool Exact
        {
            get {
                return ExactField;
            }
            set {
                if ((this.ExactField.Equals(value) != true))
                {
                    this.ExactField = value;
                    this.RaisePropertyChanged("Exact");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public _StringList UserIds
        {
            get {
                return UserIdsField;
            }
            set {
                if ((object.ReferenceEquals(UserIdsField, value) != true))
                {
                    UserIdsField = value;
                    RaisePropertyChanged("UserIds");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string SpaceId
        {
            get {
                return SpaceIdField;
            }
            set {
                if ((object.ReferenceEquals(SpaceIdField, value) != true))
                {
                    SpaceIdField = value;
                    RaisePropertyChanged("SpaceId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=8)]
        public System.DateTime Modified
        {
            get {
                return ModifiedField;
            }
            set {
                if ((this.ModifiedField.Equals(value) != true))
                {
                    this.ModifiedField = value;
                    this.RaisePropertyChanged("Modified");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=9)]
        public bool GetExtraData
        {
            get {
                return GetExtraDataField;
            }
            set {
                if ((this.GetExtraDataField.Equals(value) != true))
                {
                    this.GetExtraDataField = value;
                    this.RaisePropertyChanged("GetExtraData");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=10)]
        public bool ActiveOnly
        {
            get {
                return ActiveOnlyField;
            }
            set {
                if ((this.ActiveOnlyField.Equals(value) != true))
                {
                    this.ActiveOnlyField = value;
                    this.RaisePropertyChanged("ActiveOnly");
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
