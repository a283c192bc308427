// Stand-in for Lucene.Net 3.0.3's queries (Lucene.Net.Search, not served): each 3.0 query is a face over the
// Lucene.Net 4.8 query that does the work; a clause changed through BooleanClause.Query changes the 4.8 query.
extern alias LN48;
using System;
using System.Linq;
using Lucene.Net.Index;
using L4 = LN48::Lucene.Net.Search;

namespace Lucene.Net.Search
{
    public enum Occur
    {
        MUST,
        SHOULD,
        MUST_NOT
    }

    internal static class Occurs
    {
        internal static L4.Occur ToLucene48(this Occur occur)
        {
            switch (occur)
            {
                case Occur.MUST:
                    return L4.Occur.MUST;
                case Occur.MUST_NOT:
                    return L4.Occur.MUST_NOT;
                default:
                    return L4.Occur.SHOULD;
            }
        }
    }

    public abstract class Query
    {
        internal readonly L4.Query inner;

        internal Query(L4.Query inner)
        {
            this.inner = inner;
        }

        /// <summary>The 3.0 face of a 4.8 query: BooleanQuery and TermQuery keep their own type.</summary>
        internal static Query Wrap(L4.Query query)
        {
            if (query is L4.BooleanQuery)
            {
                return new BooleanQuery((L4.BooleanQuery)query);
            }
            if (query is L4.TermQuery)
            {
                return new TermQuery((L4.TermQuery)query);
            }
            // Any other query, such as a parsed wildcard or prefix query, comes back as a plain
            // Query, so a test like "is WildcardQuery" fails here, whereas 3.0's parser returns
            // the specific class.
            return new Lucene48Query(query);
        }

        public override string ToString()
        {
            return inner.ToString();
        }

        private sealed class Lucene48Query : Query
        {
            public Lucene48Query(L4.Query inner) : base(inner)
            {
            }
        }
    }

    public class BooleanQuery : Query
    {
        public BooleanQuery() : base(new L4.BooleanQuery())
        {
        }

        internal BooleanQuery(L4.BooleanQuery inner) : base(inner)
        {
        }

        public virtual void Add(Query query, Occur occur)
        {
            ((L4.BooleanQuery)inner).Add(query.inner, occur.ToLucene48());
        }

        public virtual BooleanClause[] GetClauses()
        {
            return ((L4.BooleanQuery)inner).GetClauses().Select(c => new BooleanClause(c)).ToArray();
        }
    }

    public class BooleanClause
    {
        private readonly L4.BooleanClause inner;

        internal BooleanClause(L4.BooleanClause inner)
        {
            this.inner = inner;
        }

        public virtual Query Query
        {
            get { return Query.Wrap(inner.Query); }
            set { inner.Query = value.inner; }
        }
    }

    public class TermQuery : Query
    {
        public TermQuery(Term term) : base(new L4.TermQuery(term.ToLucene48()))
        {
        }

        internal TermQuery(L4.TermQuery inner) : base(inner)
        {
        }

        public virtual Term Term
        {
            get
            {
                var term = ((L4.TermQuery)inner).Term;
                return new Term(term.Field, term.Text);
            }
        }
    }

    public class WildcardQuery : Query
    {
        public WildcardQuery(Term term) : base(new L4.WildcardQuery(term.ToLucene48()))
        {
        }
    }

    /// <summary>Ranges over trie-encoded numeric fields; without a precision step, 4 (the default of 3.0 and 4.8).</summary>
    public static class NumericRangeQuery
    {
        /// <summary>
        /// These factories return a plain Query, while 3.0's return a NumericRangeQuery&lt;int&gt;
        /// or a NumericRangeQuery&lt;double&gt;.
        /// </summary>
        public static Query NewIntRange(string field, int? min, int? max, bool minInclusive, bool maxInclusive)
        {
            return Query.Wrap(L4.NumericRangeQuery.NewInt32Range(field, min, max, minInclusive, maxInclusive));
        }

        public static Query NewIntRange(string field, int precisionStep, int? min, int? max, bool minInclusive, bool maxInclusive)
        {
            return Query.Wrap(L4.NumericRangeQuery.NewInt32Range(field, precisionStep, min, max, minInclusive, maxInclusive));
        }

        public static Query NewDoubleRange(string field, double? min, double? max, bool minInclusive, bool maxInclusive)
        {
            return Query.Wrap(L4.NumericRangeQuery.NewDoubleRange(field, min, max, minInclusive, maxInclusive));
        }

        public static Query NewDoubleRange(string field, int precisionStep, double? min, double? max, bool minInclusive, bool maxInclusive)
        {
            return Query.Wrap(L4.NumericRangeQuery.NewDoubleRange(field, precisionStep, min, max, minInclusive, maxInclusive));
        }
    }
}
