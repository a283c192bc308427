namespace Melnotro.Sdk.DxpAppServer.SearchServiceProxy {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Schema {
        
        [System.Xml.Serialization.XmlElementAttribute("Fields")]
        public SchemaField[] Fields { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SchemaField {
        
        public string Name { get; set; }
        
        public bool IsKey { get; set; }
        
        public FieldType FieldType { get; set; }
        
        public FieldStore Store { get; set; }
        
        public FieldIndex Index { get; set; }
        
        public FieldTermVector Vector { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DocumentFieldOffset {
        
        public int Offset { get; set; }
        
        public int Length { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class DocumentField {
        
        public string Name { get; set; }
        
        public string Value { get; set; }
        
        public FieldType FieldType { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Offsets")]
        public DocumentFieldOffset[] Offsets { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ScoredDocument))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Document {
        
        [System.Xml.Serialization.XmlElementAttribute("Fields")]
        public DocumentField[] Fields { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ScoredDocument : Document {
        
        public float Score { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FacetCounter {
        
        public string Value { get; set; }
        
        public long Count { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class Facet {
        
        public string FacetName { get; set; }
        
        public long TotalHitCount { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Counters")]
        public FacetCounter[] Counters { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ReturnField {
        
        public string Name { get; set; }
        
        public ReturnFieldPart ReturnPart { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SortSearchField {
        
        public string Name { get; set; }
        
        public SortOrder Order { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryRequestClass {
        
        public string Query { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("FieldsToSearchIn")]
        public string[] FieldsToSearchIn { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("FieldsToReturn")]
        public ReturnField[] FieldsToReturn { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("Filters")]
        public DocumentField[] Filters { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("SortFields")]
        public SortSearchField[] SortFields { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("IgnoreFacets")]
        public Facet[] IgnoreFacets { get; set; }
        
        public int Offset { get; set; }
        
        public int PageSize { get; set; }
        
        public int MaxCount { get; set; }
        
        public bool GroupAware { get; set; }
        
        public bool CatOnly { get; set; }
        
        public bool NoFacetRecalc { get; set; }
        
        public string AppName { get; set; }
        
        public string UserGUID { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class QueryResponseClass {
        
        [System.Xml.Serialization.XmlElementAttribute("Documents")]
        public ScoredDocument[] Documents { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute("FacetedCounters")]
        public Facet[] FacetedCounters { get; set; }
        
        public int Total { get; set; }
        
        public bool CatOnly { get; set; }
        
        public bool NoFacetRecalc { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchConditionBooleanQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchConditionStrictQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchConditionWildcardQuery))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SearchConditionRangeQuery))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SearchCondition {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SearchConditionBooleanQuery : SearchCondition {
        
        public SearchConditionBooleanQueryItem[] Items { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SearchConditionBooleanQueryItem {
        
        public SearchCondition Item { get; set; }
        
        public SearchConditionOccur Occur { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SearchConditionRangeQuery : SearchCondition {
        
        public string Field { get; set; }
        
        public FieldType FieldType { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? Min { get; set; }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public double? Max { get; set; }
        
        public int PrecisionStep { get; set; }
        
        public bool MinInclusive { get; set; }
        
        public bool MaxInclusive { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SearchConditionTerm {
        
        public string Field { get; set; }
        
        public string Value { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SearchConditionStrictQuery : SearchCondition {
        
        public SearchConditionTerm Term { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class SearchConditionWildcardQuery : SearchCondition {
        
        public SearchConditionTerm Term { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1038.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class FieldUpdateData {
        
        public string Name { get; set; }
        
        public string Value { get; set; }
        
        public string Pattern { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddIndex", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddIndexRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/")]
        public string indexName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/")]
        public Schema schema;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/")]
        public string appTypes;
        
        public AddIndexRequest() {
        }
        
        public AddIndexRequest(string indexName, Schema schema, string appTypes) {
            this.indexName = indexName;
            this.schema = schema;
            this.appTypes = appTypes;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddIndexResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddIndexResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/")]
        public bool AddIndexResult;
        
        public AddIndexResponse() {
        }
        
        public AddIndexResponse(bool AddIndexResult) {
            this.AddIndexResult = AddIndexResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDocument", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddDocumentRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/")]
        public string indexName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/")]
        [System.Xml.Serialization.XmlElementAttribute("document")]
        public Document document;
        
        public AddDocumentRequest() {
        }
        
        public AddDocumentRequest(string indexName, Document document) {
            this.indexName = indexName;
            this.document = document;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDocumentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddDocumentResponse {
        
        public AddDocumentResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDocuments", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddDocumentsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/")]
        public string indexName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/")]
        [System.Xml.Serialization.XmlElementAttribute("documents")]
        public Document[] documents;
        
        public AddDocumentsRequest() {
        }
        
        public AddDocumentsRequest(string indexName, Document[] documents) {
            this.indexName = indexName;
            this.documents = documents;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDocumentsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddDocumentsResponse {
        
        public AddDocumentsResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateDocuments", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateDocumentsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/")]
        public string indexName;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/")]
        [System.Xml.Serialization.XmlElementAttribute("documents")]
        public Document[] documents;
        
        public UpdateDocumentsRequest() {
        }
        
        public UpdateDocumentsRequest(string indexName, Document[] documents) {
            this.indexName = indexName;
            this.documents = documents;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UpdateDocumentsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class UpdateDocumentsResponse {
        
        public UpdateDocumentsResponse() {
        }
    }
}
