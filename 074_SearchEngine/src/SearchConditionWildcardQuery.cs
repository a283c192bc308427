/*
 * Builds a prefix query for one field and value, using the index schema to choose between two
 * forms. For text fields that are vectored, the value is split into terms and rebuilt as a string
 * of required clauses, which a query parser then parses with the search analyzer. For all other
 * fields, including unknown ones, the value becomes a single lowercased wildcard term.
 */
using Lucene.Melnotro;
using Lucene.Net.Analysis;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using Lucene.Net.Util;
using System.Collections.Generic;
using System.Text;
namespace SearchEngine
{
    /// <summary>
    /// Wild card search query. Used for prefix searchers
    /// </summary>
    public class SearchConditionWildcardQuery : SearchCondition
    {
        /// <summary>
        /// Initialized here so the two-argument constructor can set Field and Value without
        /// creating a term first.
        /// </summary>
        private SearchConditionTerm term = new SearchConditionTerm();
        public SearchConditionWildcardQuery()
        {
        }
        public SearchConditionWildcardQuery(string field, string value)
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
        /// Converts wild card search into a lucene wild card query
        /// </summary>
        /// <returns></returns>
        public override Query ToQuery(string indexName)
        {
            if (string.IsNullOrEmpty(this.Term.Value) || string.IsNullOrEmpty(this.Term.Field))
            {
                return null;
            }
            // The schema lookup uses the index name passed in; a field missing from the schema
            // gives null and falls through to the plain wildcard form.
            SchemaField field = Manager.Instance.SchemaFieldByFieldName(indexName, this.Term.Field);
            if (field != null && field.FieldType == FieldType.TextType && field.Vector == FieldTermVector.Vector)
            {
                return this.ToSmartQuery();
            }

            // Adds a trailing star only when none is present, so "Par" becomes par* and "par*"
            // stays par*.
            return new WildcardQuery(new Term(this.Term.Field, (this.Term.Value.EndsWith("*") ? this.Term.Value.ToLower() : this.Term.Value.ToLower() + "*")));
        }
        private Query ToSmartQuery()
        {
            // The analyzer is used only by the parser built below and is closed in the finally
            // block, even when parsing throws.
            var analyzer = new MelnotroSearchAnalyzer(Version.LUCENE_30);
            try
            {
                var terms = Index.SplitTerms(this.Term.Value);
                var queryParser = Index.CreateQueryParser(Version.LUCENE_30, this.Term.Field, analyzer);
                return queryParser.Parse(ToWildcard(terms));
            }
            finally
            {
                analyzer.Close();
            }
        }

        /// <summary>
        /// Each term becomes a required clause on the field, and the clauses are joined by " And ".
        /// For example, terms red and "big box" on field Title give +(Title:red*) And +(Title:"big
        /// box"). Quoted terms keep their quotes and get no star, and an empty list gives an empty
        /// string.
        /// </summary>
        private string ToWildcard(List<string> terms)
        {
            StringBuilder result = new StringBuilder();

            for (int i = 0; i < terms.Count; i++)
            {
                string term = terms[i];
                if (i > 0)
                {
                    result.Append(" And ");
                }
                result.Append("+(");
                if (term.StartsWith("\"") && term.EndsWith("\""))
                {
                    result.AppendFormat("{0}:{1}", this.Term.Field, term);
                }
                else
                {
                    // Only this branch trims the term; the quote test above looks at the untrimmed
                    // term.
                    result.AppendFormat("{0}:{1}", this.Term.Field, (term.Trim().EndsWith("*") ? term.Trim() : term.Trim() + "*"));
                }
                result.Append(")");
            }
            return result.ToString();
        }
    }
}
