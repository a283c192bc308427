/*
 * Builds a Lucene TermQuery that matches one field against one exact value. The condition holds a
 * SearchConditionTerm, which is filled by the two-argument constructor or set through Term.
 * ToQuery turns that term into the query and does not use the index name.
 */
using Lucene.Net.Analysis;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
namespace SearchEngine
{
    /// <summary>
    /// Strict search query. Matching field + value.
    /// </summary>
    public class SearchConditionStrictQuery : SearchCondition
    {
        private SearchConditionTerm term = new SearchConditionTerm();

        public SearchConditionStrictQuery()
        {
        }
        public SearchConditionStrictQuery(string field, string value)
        {
            this.Term.Field = field;
            this.Term.Value = value;
        }

        /// <summary>
        /// Search term
        /// </summary>
        public SearchConditionTerm Term
        {
            get { return term; }
            set { term = value; }
        }

        /// <summary>
        /// Converts the condition into a lucene query
        /// </summary>
        /// <returns></returns>
        public override Query ToQuery(string indexName)
        {
            // Returns null instead of a query when either the field or the value is null or empty,
            // so callers must allow for a missing query.
            if (string.IsNullOrEmpty(this.Term.Value) || string.IsNullOrEmpty(this.Term.Field))
            {
                return null;
            }
            // Only the value is lowercased and it is not analyzed, so field "City" with value
            // "Paris" becomes the single term City:paris.
            return new TermQuery(new Term(this.Term.Field, this.Term.Value.ToLower()));
        }
    }
}
