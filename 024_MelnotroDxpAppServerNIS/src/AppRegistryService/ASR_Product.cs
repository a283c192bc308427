using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Melnotro.DxpAppServer.NIS.AppRegistryService
{
    [System.Serializable]
    [System.Diagnostics.DebuggerStepThrough]
    [System.CodeDom.Compiler.GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ASR_Product", Namespace="http://tempuri.org/")]    
    public class ASR_Product : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {    
        [OptionalField]
        private string GuidField;
        
        [OptionalField]
        private string HRIDField;
        
        [OptionalField]
        private string ProductLineGuidField;
        
        [OptionalField]
        private string ItemGuidField;
        
        [OptionalField]
        private string CategoryGuidField;
        [OptionalField]
        private string TechnologyNameField;        
        private int LicensingModeField;        
        [OptionalField]
        private string PublisherGuidField;        
        [OptionalField]
        private string PublisherNameField;        
        private bool OwnProductField;        
        [OptionalField]
        private ASR_ProductVersion[] VersionsField;

        [System.ComponentModel.Browsable(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get { return this.extensionDataField; }
            set { this.extensionDataField = value; }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false)]
        public string Guid
        {
            get { return this.GuidField; }
            set { if ((object.ReferenceEquals(this.GuidField, value) != true))
                {
                    this.GuidField = value;
                    this.RaisePropertyChanged("Guid");
                } } 
        }

        [DataMemberAttribute(EmitDefaultValue=false)]
        public string HRID
        {
            get { return this.HRIDField; }
            set { if ((object.ReferenceEquals(this.HRIDField, value) != true))
                {
                    this.HRIDField = value;
                    this.RaisePropertyChanged("HRID");
                } } 
        }
        
        [DataMemberAttribute(EmitDefaultValue=false)]
        public string ProductLineGuid
        {
            get { return this.ProductLineGuidField; }
            set { if ((object.ReferenceEquals(this.ProductLineGuidField, value) != true)) {
                    this.ProductLineGuidField = value;
                    this.RaisePropertyChanged("ProductLineGuid");
                } }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string ItemGuid
        {
            get { return this.ItemGuidField; }
            set { if ((object.ReferenceEquals(this.ItemGuidField, value) != true))
                {
                    this.ItemGuidField = value;
                    this.RaisePropertyChanged("ItemGuid");
                } }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=4)]
        public string CategoryGuid
        {
            get { return this.CategoryGuidField; }
            set { if ((object.ReferenceEquals(this.CategoryGuidField, value) != true))
                {
                    this.CategoryGuidField = value;
                    this.RaisePropertyChanged("CategoryGuid");
                } }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=5)]   
        public string TechnologyName
        {
            get { return this.TechnologyNameField; }
            set { if ((object.ReferenceEquals(this.TechnologyNameField, value) != true)) {
                    this.TechnologyNameField = value;
                    this.RaisePropertyChanged("TechnologyName");
                } }            
        }
        
        [DataMemberAttribute(IsRequired=true, Order=6)]
        public int LicensingMode
        {
            get { return this.LicensingModeField; }
            set { if ((this.LicensingModeField.Equals(value) != true)) {
                    this.LicensingModeField = value;
                    this.RaisePropertyChanged("LicensingMode");
                } }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=7)]
        public string PublisherGuid
        {
            get { return this.PublisherGuidField; }
            set { if ((object.ReferenceEquals(this.PublisherGuidField, value) != true)) {
                    this.PublisherGuidField = value;
                    this.RaisePropertyChanged("PublisherGuid");
                } }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=8)]
        public string PublisherName
        {
            get { return this.PublisherNameField; }
            set { if ((object.ReferenceEquals(this.PublisherNameField, value) != true)) {
                    this.PublisherNameField = value;
                    this.RaisePropertyChanged("PublisherName");
                } }
        }
        
        [DataMemberAttribute(IsRequired=true, Order=9)]
        public bool OwnProduct
        {
            get { return this.OwnProductField; }
            set { if ((this.OwnProductField.Equals(value) != true)) {
                    this.OwnProductField = value;
                    this.RaisePropertyChanged("OwnProduct");
                } }
        }
        
        [DataMemberAttribute(EmitDefaultValue=false, Order=10)]
        public ASR_ProductVersion[] Versions
        {
            get { return this.VersionsField; }
            set { if ((object.ReferenceEquals(this.VersionsField, value) != true)) {
                    this.VersionsField = value;
                    this.RaisePropertyChanged("Versions");
                } }
        }

        [field: System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private System.ComponentModel.PropertyChangedEventHandler eh;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
        {
            add { System.ComponentModel.PropertyChangedEventHandler ph = this.eh;
                System.ComponentModel.PropertyChangedEventHandler ch;
                do {
                    ch = ph;
                    System.ComponentModel.PropertyChangedEventHandler nh = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(ch, value)));
                    ph = System.Threading.Interlocked.CompareExchange(ref this.eh, nh, ch);
                }
                while ((ph != ch));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler ph = this.eh;
                System.ComponentModel.PropertyChangedEventHandler ch;
                do {
                    ch = ph;
                    System.ComponentModel.PropertyChangedEventHandler nh = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(ch, value)));
                    ph = System.Threading.Interlocked.CompareExchange(ref this.eh, nh, ch);
                }
                while ((ph != ch));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler eh = this.eh;
            if ((eh != null)) {
                eh(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
