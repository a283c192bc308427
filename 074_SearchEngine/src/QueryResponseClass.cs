/*
 * Query result handed back through out parameters: a page of scored documents, facet counters, a
 * total and two flags. The arrays serialize as repeated XML elements without a wrapper.
 */
using System.Xml.Serialization;

namespace SearchEngine
{
    public class QueryResponseClass
    {
        [XmlElement]
        public ScoredDocument[] Documents { get; set; }

        [XmlElement]
        public Facet[] FacetedCounters { get; set; }
        public int Total { get; set; }

        public bool CatOnly { get; set; }
        public bool NoFacetRecalc { get; set; }
    }
}
