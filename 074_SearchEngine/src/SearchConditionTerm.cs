using Lucene.Net.QueryParsers;
using System.Xml.Serialization;
namespace SearchEngine
{
    /// <summary>
    /// Search condition term
    /// </summary>
    public class SearchConditionTerm
    {
        /// <summary>
        /// Name of the field
        /// </summary>
        public string Field { get; set; }
        /// <summary>
        /// Value of the field
        /// </summary>
        public string Value { get; set; }
    }
}
