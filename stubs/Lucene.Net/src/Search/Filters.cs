// Stand-in for Lucene.Net 3.0.3's filters (Lucene.Net.Search, the contrib BooleanFilter; not served). A 3.0 filter a
// caller writes (GetDocIdSet per segment reader, DocIdSet, DocIdSetIterator) is handed to Lucene.Net 4.8 through
// adapters, with 4.8's accepted (live) documents applied; FieldCache reads 4.8's field cache.
extern alias LN48;
using System;
using Lucene.Net.Index;
using L4 = LN48::Lucene.Net.Search;
using L4I = LN48::Lucene.Net.Index;
using L4Q = LN48::Lucene.Net.Queries;
using L4Util = LN48::Lucene.Net.Util;

namespace Lucene.Net.Search
{
    public abstract class Filter
    {
        private L4.Filter lucene48;

        public abstract DocIdSet GetDocIdSet(IndexReader reader);

        /// <summary>This filter as a 4.8 filter.</summary>
        internal virtual L4.Filter Lucene48
        {
            get { return lucene48 ?? (lucene48 = new FilterAdapter(this)); }
        }

        private sealed class FilterAdapter : L4.Filter
        {
            private readonly Filter owner;

            public FilterAdapter(Filter owner)
            {
                this.owner = owner;
            }

            public override L4.DocIdSet GetDocIdSet(L4I.AtomicReaderContext context, L4Util.IBits acceptDocs)
            {
                // Each call wraps the segment in a new IndexReader object, so a filter that keys a
                // cache on the reader it is given gets a fresh key every time. In 3.0 the same
                // segment reader is passed on each search.
                DocIdSet set = owner.GetDocIdSet(new IndexReader(context.AtomicReader));
                return set == null ? null : L4.BitsFilteredDocIdSet.Wrap(new DocIdSetAdapter(set), acceptDocs);
            }
        }

        private sealed class DocIdSetAdapter : L4.DocIdSet
        {
            private readonly DocIdSet set;

            public DocIdSetAdapter(DocIdSet set)
            {
                this.set = set;
            }

            public override L4.DocIdSetIterator GetIterator()
            {
                DocIdSetIterator iterator = set.Iterator();
                return iterator == null ? null : new IteratorAdapter(iterator);
            }

            public override bool IsCacheable
            {
                get { return set.IsCacheable; }
            }
        }

        private sealed class IteratorAdapter : L4.DocIdSetIterator
        {
            private readonly DocIdSetIterator iterator;

            public IteratorAdapter(DocIdSetIterator iterator)
            {
                this.iterator = iterator;
            }

            public override int DocID
            {
                get { return iterator.DocID(); }
            }

            public override int NextDoc()
            {
                return iterator.NextDoc();
            }

            public override int Advance(int target)
            {
                return iterator.Advance(target);
            }

            public override long GetCost()
            {
                return int.MaxValue;
            }
        }
    }

    public abstract class DocIdSet
    {
        public abstract DocIdSetIterator Iterator();

        public virtual bool IsCacheable
        {
            get { return false; }
        }
    }

    public abstract class DocIdSetIterator
    {
        public const int NO_MORE_DOCS = int.MaxValue;

        public abstract int DocID();

        public abstract int NextDoc();

        public abstract int Advance(int target);
    }

    public interface IntParser
    {
    }

    public interface DoubleParser
    {
    }

    /// <summary>Per-document values of a field, read from 4.8's field cache of the reader's segment.</summary>
    public interface FieldCache
    {
        int[] GetInts(IndexReader reader, string field, IntParser parser);

        double[] GetDoubles(IndexReader reader, string field, DoubleParser parser);

        string[] GetStrings(IndexReader reader, string field);
    }

    public static class FieldCache_Fields
    {
        public static readonly FieldCache DEFAULT = new FieldCacheImpl();
        public static readonly IntParser NUMERIC_UTILS_INT_PARSER = new NumericIntParser();
        public static readonly DoubleParser NUMERIC_UTILS_DOUBLE_PARSER = new NumericDoubleParser();

        private sealed class NumericIntParser : IntParser
        {
        }

        private sealed class NumericDoubleParser : DoubleParser
        {
        }

        private sealed class FieldCacheImpl : FieldCache
        {
            public int[] GetInts(IndexReader reader, string field, IntParser parser)
            {
                L4I.AtomicReader atomic = reader.Atomic;
                // Any non-null parser is replaced by 4.8's numeric-utils parser, and the object
                // passed in is never called, because IntParser and DoubleParser have no members in
                // this stub. In 3.0 the given parser decodes each term.
                var values = L4.FieldCache.DEFAULT.GetInt32s(atomic, field, parser == null ? null : L4.FieldCache.NUMERIC_UTILS_INT32_PARSER, false);
                var result = new int[atomic.MaxDoc];
                for (int doc = 0; doc < result.Length; doc++)
                {
                    result[doc] = values.Get(doc);
                }
                return result;
            }

            public double[] GetDoubles(IndexReader reader, string field, DoubleParser parser)
            {
                L4I.AtomicReader atomic = reader.Atomic;
                var values = L4.FieldCache.DEFAULT.GetDoubles(atomic, field, parser == null ? null : L4.FieldCache.NUMERIC_UTILS_DOUBLE_PARSER, false);
                var result = new double[atomic.MaxDoc];
                for (int doc = 0; doc < result.Length; doc++)
                {
                    result[doc] = values.Get(doc);
                }
                return result;
            }

            public string[] GetStrings(IndexReader reader, string field)
            {
                L4I.AtomicReader atomic = reader.Atomic;
                var values = L4.FieldCache.DEFAULT.GetTerms(atomic, field, true);
                var docsWithField = L4.FieldCache.DEFAULT.GetDocsWithField(atomic, field);
                var result = new string[atomic.MaxDoc];
                var bytes = new L4Util.BytesRef();
                for (int doc = 0; doc < result.Length; doc++)
                {
                    // A document without the field reads as null.
                    if (docsWithField.Get(doc))
                    {
                        values.Get(doc, bytes);
                        result[doc] = bytes.Utf8ToString();
                    }
                }
                return result;
            }
        }
    }

    public class FilterClause
    {
        private readonly Filter filter;
        private readonly Occur occur;

        public FilterClause(Filter filter, Occur occur)
        {
            this.filter = filter;
            this.occur = occur;
        }

        internal L4Q.FilterClause ToLucene48()
        {
            return new L4Q.FilterClause(filter.Lucene48, occur.ToLucene48());
        }
    }

    /// <summary>Filters combined by their Occur, by 4.8's BooleanFilter (Lucene.Net.Queries).</summary>
    public class BooleanFilter : Filter
    {
        private readonly L4Q.BooleanFilter inner = new L4Q.BooleanFilter();

        public virtual void Add(FilterClause filterClause)
        {
            inner.Add(filterClause.ToLucene48());
        }

        internal override L4.Filter Lucene48
        {
            get { return inner; }
        }

        public override DocIdSet GetDocIdSet(IndexReader reader)
        {
            L4I.AtomicReader atomic = reader.Atomic;
            L4.DocIdSet set = inner.GetDocIdSet(atomic.AtomicContext, atomic.LiveDocs);
            return set == null ? null : new Lucene48DocIdSet(set);
        }

        private sealed class Lucene48DocIdSet : DocIdSet
        {
            private readonly L4.DocIdSet set;

            public Lucene48DocIdSet(L4.DocIdSet set)
            {
                this.set = set;
            }

            public override DocIdSetIterator Iterator()
            {
                L4.DocIdSetIterator iterator = set.GetIterator();
                return iterator == null ? null : new Lucene48Iterator(iterator);
            }
        }

        private sealed class Lucene48Iterator : DocIdSetIterator
        {
            private readonly L4.DocIdSetIterator iterator;

            public Lucene48Iterator(L4.DocIdSetIterator iterator)
            {
                this.iterator = iterator;
            }

            public override int DocID()
            {
                return iterator.DocID;
            }

            public override int NextDoc()
            {
                return iterator.NextDoc();
            }

            public override int Advance(int target)
            {
                return iterator.Advance(target);
            }
        }
    }
}
