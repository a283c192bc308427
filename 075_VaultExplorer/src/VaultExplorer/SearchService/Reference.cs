// The explorer's web reference "SearchService": the ASMX client of the search service (028, SoapService at
// Settings.VaultExplorer_SearchService_SearchService, http://localhost:9780/search/SearchService.asmx) with the
// operations and types the explorer sends and reads, as 074's types go over the wire (namespace http://tempuri.org/).
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace VaultExplorer.SearchService
{
    /// <summary>
    /// A SOAP client proxy that sends a search query and an index name to the search service and
    /// returns the matching scored documents. The constructor takes the endpoint from application
    /// settings. The explorer can call Query, which returns the document array and hands back the
    /// total through an out parameter, or QueryEx, which returns the documents, total and CatOnly
    /// flag in one response object. Each call hands the request classes below to Invoke, which
    /// writes them as literal XML in the tempuri.org namespace and reads the reply back into the
    /// same classes.
    /// </summary>
    [WebServiceBinding(Name = "SoapServiceSoap", Namespace = "http://tempuri.org/")]
    [DesignerCategory("code")]
    public class SearchService : SoapHttpClientProtocol
    {
        public SearchService()
        {
            // The endpoint is read once, when the client is built; a caller can still assign Url
            // before calling.
            Url = Properties.Settings.Default.VaultExplorer_SearchService_SearchService;
        }

        [SoapDocumentMethod("http://tempuri.org/Query", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlArray("documents")]
        public ScoredDocument[] Query(string indexName, QueryRequestClass request, out int total)
        {
            // Invoke writes the arguments in this order as elements named after the parameters,
            // and returns the return value at index 0 followed by out parameters in declaration
            // order, so total sits at index 1.
            object[] results = Invoke("Query", new object[] { indexName, request });
            total = (int)results[1];
            return (ScoredDocument[])results[0];
        }

        [SoapDocumentMethod("http://tempuri.org/QueryEx", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        [return: XmlElement("response")]
        public QueryResponseClass QueryEx(string indexName, QueryRequestClass request)
        {
            // QueryEx has no out parameters, so its reply array holds only the response element.
            object[] results = Invoke("QueryEx", new object[] { indexName, request });
            return (QueryResponseClass)results[0];
        }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public enum ReturnFieldPart
    {
        Value,
        Offsets,
        ValueAndOffsets,
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class ReturnField
    {
        public string Name { get; set; }

        public ReturnFieldPart ReturnPart { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class QueryRequestClass
    {
        public string Query { get; set; }

        /// <summary>
        /// XmlElement on an array writes each entry as a repeated sibling element with no wrapping
        /// element, so a null or empty array writes nothing.
        /// </summary>
        [XmlElement("FieldsToSearchIn")]
        public string[] FieldsToSearchIn { get; set; }

        [XmlElement("FieldsToReturn")]
        public ReturnField[] FieldsToReturn { get; set; }

        public int Offset { get; set; }

        public int PageSize { get; set; }

        public bool CatOnly { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class DocumentFieldOffset
    {
        public int Offset { get; set; }

        public int Length { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class DocumentField
    {
        public string Name { get; set; }

        public string Value { get; set; }

        /// <summary>
        /// Each offset entry becomes a repeated Offsets element directly inside its field.
        /// </summary>
        [XmlElement("Offsets")]
        public DocumentFieldOffset[] Offsets { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class ScoredDocument
    {
        [XmlElement("Fields")]
        public DocumentField[] Fields { get; set; }

        public float Score { get; set; }
    }

    [XmlType(Namespace = "http://tempuri.org/")]
    public class QueryResponseClass
    {
        [XmlElement("Documents")]
        public ScoredDocument[] Documents { get; set; }

        public int Total { get; set; }

        public bool CatOnly { get; set; }
    }
}
