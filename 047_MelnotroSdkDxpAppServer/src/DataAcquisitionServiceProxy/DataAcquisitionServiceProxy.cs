namespace Melnotro.Sdk.DxpAppServer.DataAcquisitionServiceProxy {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnotro.com/")]
    public enum AcquisitionNodeKind {
        
        /// <remarks/>
        Item,
        
        /// <remarks/>
        Revision,
        
        /// <remarks/>
        ItemLink,
        
        /// <remarks/>
        RevisionLink,

        /// <remarks/>
        Folder,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnotro.com/")]
    public enum AcquisitionNodeState {
        
        /// <remarks/>
        Acquired,
        
        /// <remarks/>
        New,
        
        /// <remarks/>
        InScript,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://melnotro.com/", ConfigurationName="DataAcquisitionServiceProxy.DataAcquisitionServiceSoap")]
    public interface DataAcquisitionServiceSoap {
        
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALU_Object))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://melnotro.com/GetAcuisitionData", ReplyAction="*")]
        [return: System.ServiceModel.MessageParameterAttribute(Name="fullTree")]
        AcquisitionTree GetAcuisitionData(out AcquisitionTree normalizedTree, string sourceVaultUrl, string sourceVaultGuid, string sourceVaultSession, string targetVaultSession, string[] revisionGuids);

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALU_Object))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://melnotro.com/ExecuteTree", ReplyAction="*")]
        void ExecuteTree(string sourceVaultSession, string targetVaultSession, AcquisitionTree acquisitionTree);

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALU_Object))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://melnotro.com/GetFilterSettings", ReplyAction="*")]
        AcquisitionFilterSettings[] GetFilterSettings();

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALU_Object))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://melnotro.com/SaveFilterSettings", ReplyAction="*")]
        void SaveFilterSettings(AcquisitionFilterSettings filterSettings);

        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(ALU_Object))]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [System.ServiceModel.OperationContractAttribute(Action="http://melnotro.com/GetServerDefaults", ReplyAction="*")]
        AcquisitionServerDefault[] GetServerDefaults();
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://melnotro.com/")]
    public enum FilterParameterType {
        
        /// <remarks/>
        Integer,
        
        /// <remarks/>
        String,
    }
}
