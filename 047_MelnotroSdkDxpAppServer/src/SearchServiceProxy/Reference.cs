namespace Melnotro.Sdk.DxpAppServer.SearchServiceProxy {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum FieldIndex {
        
        /// <remarks/>
        NoIndex,
        
        /// <remarks/>
        Index,
        
        /// <remarks/>
        IndexNoAnalyze,
        
        /// <remarks/>
        IndexNoAnalyzeNoNorms,
        
        /// <remarks/>
        IndexLowercaseAnalyze,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum FieldStore {
        
        /// <remarks/>
        NoStore,
        
        /// <remarks/>
        Store,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum FieldTermVector {
        
        /// <remarks/>
        NoVector,
        
        /// <remarks/>
        Vector,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum FieldType {
        
        /// <remarks/>
        IntegerType,
        
        /// <remarks/>
        DoubleType,
        
        /// <remarks/>
        DateTimeType,
        
        /// <remarks/>
        TextType,
        
        /// <remarks/>
        Unknown,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum ReturnFieldPart {
        
        /// <remarks/>
        Value,
        
        /// <remarks/>
        Offsets,
        
        /// <remarks/>
        ValueAndOffsets,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum SearchConditionOccur {
        
        /// <remarks/>
        MUST,
        
        /// <remarks/>
        SHOULD,
        
        /// <remarks/>
        MUST_NOT,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public enum SortOrder {
        
        /// <remarks/>
        Asc,
        
        /// <remarks/>
        Desc,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="SearchServiceProxy.SoapServiceSoap")]
    public interface SoapServiceSoap {
        
        // CODEGEN: Generating message contract since the operation AddIndex is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddIndex", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Melnotro.Sdk.DxpAppServer.SearchServiceProxy.AddIndexResponse AddIndex(Melnotro.Sdk.DxpAppServer.SearchServiceProxy.AddIndexRequest request);
        
        // CODEGEN: Generating message contract since the operation AddDocument is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Melnotro.Sdk.DxpAppServer.SearchServiceProxy.AddDocumentResponse AddDocument(Melnotro.Sdk.DxpAppServer.SearchServiceProxy.AddDocumentRequest request);
        
        // CODEGEN: Generating message contract since the operation AddDocuments is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AddDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Melnotro.Sdk.DxpAppServer.SearchServiceProxy.AddDocumentsResponse AddDocuments(Melnotro.Sdk.DxpAppServer.SearchServiceProxy.AddDocumentsRequest request);
        
        // CODEGEN: Generating message contract since the operation UpdateDocuments is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Melnotro.Sdk.DxpAppServer.SearchServiceProxy.UpdateDocumentsResponse UpdateDocuments(Melnotro.Sdk.DxpAppServer.SearchServiceProxy.UpdateDocumentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/CloseIndex", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void CloseIndex(string indexName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/DeleteIndex", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool DeleteIndex(string indexName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FetchAllParameters", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="response")]
        Melnotro.Sdk.DxpAppServer.SearchServiceProxy.QueryResponseClass FetchAllParameters(string indexName, Melnotro.Sdk.DxpAppServer.SearchServiceProxy.QueryRequestClass request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IndexExists", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        bool IndexExists(string indexName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Query", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="documents")]
        Melnotro.Sdk.DxpAppServer.SearchServiceProxy.ScoredDocument[] Query(out int total, string indexName, Melnotro.Sdk.DxpAppServer.SearchServiceProxy.QueryRequestClass request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/MultiQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="documents")]
        Melnotro.Sdk.DxpAppServer.SearchServiceProxy.ScoredDocument[] MultiQuery(out int total, string[] indexNames, Melnotro.Sdk.DxpAppServer.SearchServiceProxy.QueryRequestClass request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryEx", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="response")]
        Melnotro.Sdk.DxpAppServer.SearchServiceProxy.QueryResponseClass QueryEx(string indexName, Melnotro.Sdk.DxpAppServer.SearchServiceProxy.QueryRequestClass request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ReloadPlugins", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string ReloadPlugins();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryDBG", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        Melnotro.Sdk.DxpAppServer.SearchServiceProxy.QueryResponseClass QueryDBG(string query, string indexName, int offset, int pageSize, string queryfilter, bool catOnly, bool noFacetRecalc);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveDocument", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void RemoveDocument(string indexName, string keyFieldValue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/RemoveDocuments", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void RemoveDocuments(string indexName, string[] keyFieldValues);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/FlushCache", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string FlushCache(string indexName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/QueryRaw", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="documents")]
        Melnotro.Sdk.DxpAppServer.SearchServiceProxy.ScoredDocument[] QueryRaw(out int total, string indexName, Melnotro.Sdk.DxpAppServer.SearchServiceProxy.SearchCondition condition, Melnotro.Sdk.DxpAppServer.SearchServiceProxy.SortSearchField[] sortFields, int offset, int pageSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/GetParametersByRawQuery", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        string[] GetParametersByRawQuery(string indexName, Melnotro.Sdk.DxpAppServer.SearchServiceProxy.SearchCondition condition);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/UpdateFields", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        void UpdateFields(string indexName, Melnotro.Sdk.DxpAppServer.SearchServiceProxy.SearchCondition condition, Melnotro.Sdk.DxpAppServer.SearchServiceProxy.FieldUpdateData[] updateData);
    }
}
