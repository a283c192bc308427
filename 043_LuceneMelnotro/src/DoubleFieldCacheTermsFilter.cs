/*
 * Keeps only documents whose double field value equals one of a fixed list of doubles. GetDocIdSet
 * reads one cached value per document of the reader and pairs that array with the term list. The
 * set's iterator then walks document numbers upward and asks MatchDoc about each one. Iteration
 * stops when a number runs past the end of the cached array: the read throws
 * IndexOutOfRangeException, and the iterator turns it into NO_MORE_DOCS.
 */
using System;

using Lucene.Net.Index;
using Lucene.Net.Search;
using Lucene.Net.Util;

namespace Lucene.Melnotro
{
    [Serializable]
    public class DoubleFieldCacheTermsFilter : Filter
    {
        private String field;
        private double[] terms;

        public DoubleFieldCacheTermsFilter(String field, double[] terms)
        {
            this.field = field;
            this.terms = terms;
        }

        /// <summary>
        /// Virtual so a subclass can supply another cache. GetDocIdSet reads values only through
        /// this method.
        /// </summary>
        public virtual FieldCache GetFieldCache()
        {
            return FieldCache_Fields.DEFAULT;
        }

        public override DocIdSet GetDocIdSet(IndexReader reader)
        {
            // The cached array is indexed by document number within this reader, so each reader
            // gets its own set.
            return new FieldCacheTermsFilterDocIdSet(GetFieldCache().GetDoubles(reader, field, FieldCache_Fields.NUMERIC_UTILS_DOUBLE_PARSER), terms);
        }

        protected internal class FieldCacheTermsFilterDocIdSet : DocIdSet
        {
            private double[] values;
            private double[] terms;

            public FieldCacheTermsFilterDocIdSet(double[] values, double[] terms)
            {
                this.values = values;
                this.terms = terms;
            }

            public override DocIdSetIterator Iterator()
            {
                return new FieldCacheTermsFilterDocIdSetIterator(this);
            }

            public override bool IsCacheable
            {
                get { return true; }
            }

            /// <summary>
            /// Scans the whole term list for each document using exact double ==, so -0.0 matches
            /// 0.0 and a NaN value matches nothing. With an empty term list no document matches. A
            /// doc number outside the values array throws, and the iterator relies on that to stop.
            /// </summary>
            internal bool MatchDoc(int doc)
            {
                double value_Renamed = values[doc];
                for (int i = 0; i < terms.Length; i++)
                {
                    if (terms[i] == value_Renamed)
                        return true;
                }
                return false;
            }

            protected internal class FieldCacheTermsFilterDocIdSetIterator : DocIdSetIterator
            {
                public DoubleFieldCacheTermsFilter.FieldCacheTermsFilterDocIdSet Enclosing_Instance
                {
                    get { return enclosingInstance; }

                }

                DoubleFieldCacheTermsFilter.FieldCacheTermsFilterDocIdSet enclosingInstance;
                /// <summary>
                /// Starts at -1 so the first NextDoc checks document 0.
                /// </summary>
                private int doc = -1;

                public FieldCacheTermsFilterDocIdSetIterator(DoubleFieldCacheTermsFilter.FieldCacheTermsFilterDocIdSet enclosingInstance)
                {
                    this.enclosingInstance = enclosingInstance;
                }

                public override int DocID()
                {
                    return doc;
                }

                /// <summary>
                /// Example: values {5, 3, 5} and terms {5}. The first call returns 0 and the second
                /// returns 2. The third steps to 3, where the read throws, so it returns
                /// NO_MORE_DOCS and keeps it in doc.
                /// </summary>
                public override int NextDoc()
                {
                    try
                    {
                        do
                        {
                            doc++;
                        }
                        while (!Enclosing_Instance.MatchDoc(doc));
                        return doc;
                    }
                    catch (System.IndexOutOfRangeException)
                    {
                        doc = NO_MORE_DOCS;
                    }
                    return doc;
                }

                /// <summary>
                /// Checking starts at target itself. A negative target, or one at or past the array
                /// length, throws on the first read and yields NO_MORE_DOCS.
                /// </summary>
                public override int Advance(int target)
                {
                    try
                    {
                        doc = target;
                        while (!Enclosing_Instance.MatchDoc(doc))
                        {
                            doc++;
                        }
                        return doc;
                    }
                    catch (System.IndexOutOfRangeException)
                    {
                        doc = NO_MORE_DOCS;
                    }
                    return doc;
                }
            }
        }
    }
}
