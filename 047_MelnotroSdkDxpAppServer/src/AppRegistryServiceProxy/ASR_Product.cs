namespace Melnotro.Sdk.DxpAppServer.AppRegistryServiceProxy {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ASR_Product : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string guidField;
        
        private string hRIDField;
        
        private string productLineGuidField;
        
        private string itemGuidField;
        
        private string categoryGuidField;
        
        private string technologyNameField;
        
        private int licensingModeField;
        
        private string publisherGuidField;
        
        private string publisherNameField;
        
        private bool ownProductField;
        
        private ASR_ProductVersion[] versionsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Guid {
            get {
                return this.guidField;
            }
            set {
                this.guidField = value;
                this.RaisePropertyChanged("Guid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string HRID {
            get {
                return this.hRIDField;
            }
            set {
                this.hRIDField = value;
                this.RaisePropertyChanged("HRID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ProductLineGuid {
            get {
                return this.productLineGuidField;
            }
            set {
                this.productLineGuidField = value;
                this.RaisePropertyChanged("ProductLineGuid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ItemGuid {
            get {
                return this.itemGuidField;
            }
            set {
                this.itemGuidField = value;
                this.RaisePropertyChanged("ItemGuid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string CategoryGuid {
            get {
                return this.categoryGuidField;
            }
            set {
                this.categoryGuidField = value;
                this.RaisePropertyChanged("CategoryGuid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string TechnologyName {
            get {
                return this.technologyNameField;
            }
            set {
                this.technologyNameField = value;
                this.RaisePropertyChanged("TechnologyName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int LicensingMode {
            get {
                return this.licensingModeField;
            }
            set {
                this.licensingModeField = value;
                this.RaisePropertyChanged("LicensingMode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string PublisherGuid {
            get {
                return this.publisherGuidField;
            }
            set {
                this.publisherGuidField = value;
                this.RaisePropertyChanged("PublisherGuid");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string PublisherName {
            get {
                return this.publisherNameField;
            }
            set {
                this.publisherNameField = value;
                this.RaisePropertyChanged("PublisherName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool OwnProduct {
            get {
                return this.ownProductField;
            }
            set {
                this.ownProductField = value;
                this.RaisePropertyChanged("OwnProduct");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        public ASR_ProductVersion[] Versions {
            get {
                return this.versionsField;
            }
            set {
                this.versionsField = value;
                this.RaisePropertyChanged("Versions");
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
