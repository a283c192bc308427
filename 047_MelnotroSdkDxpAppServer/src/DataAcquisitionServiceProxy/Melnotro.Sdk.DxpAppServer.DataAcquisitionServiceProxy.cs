#pragma warning disable 1591

namespace Melnotro.Sdk.DxpAppServer.DataAcquisitionServiceProxy {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    
    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://melnotro.com/")]
    [XmlInclude(typeof(AcquisitionNodeItem))]
    public class AcquisitionNodeOfALU_ItemVaultItem : AcquisitionNodeAbstract {
        
        private ALU_Item sourceVaultDataField;
        
        private ALU_Item targetVaultDataField;
        
        [XmlElement(Order=0)]
        public ALU_Item SourceVaultData {
            get {
                return this.sourceVaultDataField;
            }
            set {
                this.sourceVaultDataField = value;
                this.RaisePropertyChanged("SourceVaultData");
            }
        }
        
        [XmlElement(Order=1)]
        public ALU_Item TargetVaultData {
            get {
                return this.targetVaultDataField;
            }
            set {
                this.targetVaultDataField = value;
                this.RaisePropertyChanged("TargetVaultData");
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://melnotro.com/")]
    [XmlInclude(typeof(AcquisitionNodeRevision))]
    public class AcquisitionNodeOfALU_ItemRevisionVaultItemRevision : AcquisitionNodeAbstract {
        
        private ALU_ItemRevision sourceVaultDataField;
        
        private ALU_ItemRevision targetVaultDataField;
        
        [XmlElement(Order=0)]
        public ALU_ItemRevision SourceVaultData {
            get {
                return this.sourceVaultDataField;
            }
            set {
                this.sourceVaultDataField = value;
                this.RaisePropertyChanged("SourceVaultData");
            }
        }
        
        [XmlElement(Order=1)]
        public ALU_ItemRevision TargetVaultData {
            get {
                return this.targetVaultDataField;
            }
            set {
                this.targetVaultDataField = value;
                this.RaisePropertyChanged("TargetVaultData");
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://melnotro.com/")]
    public class AcquisitionNodeRevision : AcquisitionNodeOfALU_ItemRevisionVaultItemRevision {
        
        private string sourceItemGUIDField;
        
        private string releaseNoteField;
        
        [XmlElement(Order=0)]
        public string SourceItemGUID {
            get {
                return this.sourceItemGUIDField;
            }
            set {
                this.sourceItemGUIDField = value;
                this.RaisePropertyChanged("SourceItemGUID");
            }
        }
        
        [XmlElement(Order=1)]
        public string ReleaseNote {
            get {
                return this.releaseNoteField;
            }
            set {
                this.releaseNoteField = value;
                this.RaisePropertyChanged("ReleaseNote");
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://melnotro.com/")]
    [XmlInclude(typeof(AcquisitionNodeRevisionLink))]
    public class AcquisitionNodeOfALU_ItemRevisionLinkVaultItemRevisionLink : AcquisitionNodeAbstract {
        
        private ALU_ItemRevisionLink sourceVaultDataField;
        
        private ALU_ItemRevisionLink targetVaultDataField;
        
        [XmlElement(Order=0)]
        public ALU_ItemRevisionLink SourceVaultData {
            get {
                return this.sourceVaultDataField;
            }
            set {
                this.sourceVaultDataField = value;
                this.RaisePropertyChanged("SourceVaultData");
            }
        }
        
        [XmlElement(Order=1)]
        public ALU_ItemRevisionLink TargetVaultData {
            get {
                return this.targetVaultDataField;
            }
            set {
                this.targetVaultDataField = value;
                this.RaisePropertyChanged("TargetVaultData");
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://melnotro.com/")]
    public class AcquisitionNodeRevisionLink : AcquisitionNodeOfALU_ItemRevisionLinkVaultItemRevisionLink {
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://melnotro.com/")]
    [XmlInclude(typeof(AcquisitionNodeItemLink))]
    public class AcquisitionNodeOfALU_ItemLinkVaultItemLink : AcquisitionNodeAbstract {
        
        private ALU_ItemLink sourceVaultDataField;
        
        private ALU_ItemLink targetVaultDataField;
        
        [XmlElement(Order=0)]
        public ALU_ItemLink SourceVaultData {
            get {
                return this.sourceVaultDataField;
            }
            set {
                this.sourceVaultDataField = value;
                this.RaisePropertyChanged("SourceVaultData");
            }
        }
        
        [XmlElement(Order=1)]
        public ALU_ItemLink TargetVaultData {
            get {
                return this.targetVaultDataField;
            }
            set {
                this.targetVaultDataField = value;
                this.RaisePropertyChanged("TargetVaultData");
            }
        }
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.18408")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://melnotro.com/")]
    public class AcquisitionNodeItemLink : AcquisitionNodeOfALU_ItemLinkVaultItemLink {
    }

    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class DataAcquisitionServiceSoapClient : System.ServiceModel.ClientBase<DataAcquisitionServiceSoap>, DataAcquisitionServiceSoap {
        
        public DataAcquisitionServiceSoapClient() {
        }

        public DataAcquisitionServiceSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public DataAcquisitionServiceSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataAcquisitionServiceSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public DataAcquisitionServiceSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public AcquisitionTree GetAcuisitionData(out AcquisitionTree normalizedTree, string sourceVaultUrl, string sourceVaultGuid, string sourceVaultSession, string targetVaultSession, string[] revisionGuids) {
            return base.Channel.GetAcuisitionData(out normalizedTree, sourceVaultUrl, sourceVaultGuid, sourceVaultSession, targetVaultSession, revisionGuids);
        }
        
        public void ExecuteTree(string sourceVaultSession, string targetVaultSession, AcquisitionTree acquisitionTree) {
            base.Channel.ExecuteTree(sourceVaultSession, targetVaultSession, acquisitionTree);
        }
        
        public AcquisitionFilterSettings[] GetFilterSettings() {
            return base.Channel.GetFilterSettings();
        }
        
        public void SaveFilterSettings(AcquisitionFilterSettings filterSettings) {
            base.Channel.SaveFilterSettings(filterSettings);
        }
        
        public AcquisitionServerDefault[] GetServerDefaults() {
            return base.Channel.GetServerDefaults();
        }
    }
}
#pragma warning restore 1591
