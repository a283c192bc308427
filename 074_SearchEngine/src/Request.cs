/*
 * Request models for search calls. ReturnField names a field and which part of it to return.
 * QueryRequestClass carries the query text, field lists, filters, sort order, ignored facets,
 * paging numbers and caller identity. Manager passes the request to the index and logs its Query,
 * AppName and UserGUID. The arrays marked [XmlElement] serialize as repeated elements without a
 * wrapper.
 */
using System;
using System.Xml.Serialization;

namespace SearchEngine
{
    public class ReturnField
    {
        private string name;
        private ReturnFieldPart returnType;

        public string Name
        {
            set
            {
                name = value;
            }
            get
            {
                return name;
            }
        }

        public ReturnFieldPart ReturnPart
        {
            get
            {
                return returnType;
            }
            set
            {
                returnType = value;
            }
        }
    }

    public class QueryRequestClass
    {
        private string query;

        private string[] fieldsToSearchIn;
        private ReturnField[] fieldsToReturn;
        private DocumentField[] filters;

        private SortSearchField[] sortFields;
 
        private Facet[] ignoreFacets;

        private int offset;
        private int pageSize;
        private int maxCount;
        
        public string Query
        {
            set
            {
                query = value;
            }
            get
            {
                return query;
            }
        }

        /// <summary>
        /// Linear, case-sensitive scan of IgnoreFacets. A null list means nothing is ignored, so it
        /// returns false. An entry with a null FacetName throws NullReferenceException.
        /// </summary>
        public bool IgnoredFacet(string facetName) {

            if (ignoreFacets != null) {
                
                foreach (Facet item in ignoreFacets) {
                    if (item.FacetName.Equals(facetName))
                        return true;
                }
            }

            return false;
        }

        [XmlElement]
        public string[] FieldsToSearchIn
        {
            set
            {
                fieldsToSearchIn = value;
            }
            get
            {
                return fieldsToSearchIn;
            }
        }

        [XmlElement]
        public ReturnField[] FieldsToReturn
        {
            set
            {
                fieldsToReturn = value;
            }
            get
            {
                return fieldsToReturn;
            }
        }

        [XmlElement]
        public DocumentField[] Filters
        {
            set
            {
                filters = value;
            }

            get
            {
                return filters;
            }
        }

        [XmlElement]
        public SortSearchField[] SortFields
        {
            set
            {
                sortFields = value;
            }
            get
            {
                return sortFields;
            }
        }

        [XmlElement]
        public Facet[] IgnoreFacets
        {
            get
            {
                return ignoreFacets;
            }
            set
            {
                ignoreFacets = value;
            }
        }       

        /// <summary>
        /// Offset, PageSize and MaxCount are 0 when not set; this class only stores them and
        /// applies no limits.
        /// </summary>
        public int Offset
        {
            set
            {
                offset = value;
            }
            get
            {
                return offset;
            }

        }
        
        public int PageSize
        {
            set
            {
                pageSize = value;
            }

            get
            {
                return pageSize;
            }
        }

        public int MaxCount
        {
            set
            {
                maxCount = value;
            }

            get
            {
                return maxCount;
            }
        }
        
        public bool GroupAware { get; set; }
        public bool CatOnly { get; set; }
        public bool NoFacetRecalc { get; set; }

        /// <summary>
        /// Copied, together with Query, into each SearchRequest that Manager logs.
        /// </summary>
        public string AppName { get; set; }
        public string UserGUID { get; set; }
    }
}
