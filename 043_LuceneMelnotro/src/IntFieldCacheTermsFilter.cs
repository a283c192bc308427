/*
 * Keeps only documents whose int field value is in a fixed list of ints. For each reader, the
 * field cache gives one int per document number, parsed with the numeric-utils int parser. The
 * set's iterator moves forward through document numbers and keeps those that MatchDoc accepts. It
 * runs until reading past the end of that array raises IndexOutOfRangeException, which is reported
 * as NO_MORE_DOCS.
 */
using System;

using Lucene.Net.Index;
using Lucene.Net.Search;
using Lucene.Net.Util; 

namespace Lucene.Melnotro
{
    [Serializable]
    public class IntFieldCacheTermsFilter : Filter
    {
        private String field;
        private int[] terms;

        public IntFieldCacheTermsFilter(String field, int[] terms)
        {
            this.field = field;
            this.terms = terms;
        }

        /// <summary>
        /// Overridable source of the per-document values used by GetDocIdSet.
        /// </summary>
        public virtual FieldCache GetFieldCache()
        {
            return FieldCache_Fields.DEFAULT;
        }

        public override DocIdSet GetDocIdSet(IndexReader reader)
        {
            // Each call builds a fresh set over this reader's cached array. The same term array is
            // shared by every set built from this filter.
            return new FieldCacheTermsFilterDocIdSet(GetFieldCache().GetInts(reader, field, FieldCache_Fields.NUMERIC_UTILS_INT_PARSER), terms);
        }

        protected internal class FieldCacheTermsFilterDocIdSet : DocIdSet
        {
            private int[] values;
            private int[] terms;

            public FieldCacheTermsFilterDocIdSet(int[] values, int[] terms)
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
            /// A linear search of terms for the document's value, so each document costs
            /// terms.Length comparisons. A duplicate term changes nothing, and an empty list
            /// rejects every document.
            /// </summary>
            internal bool MatchDoc(int doc)
            {
                int value_Renamed = values[doc];
                for (int i = 0; i < terms.Length; i++)
                {
                    if (terms[i] == value_Renamed)
                        return true;
                }
                return false;
            }

            protected internal class FieldCacheTermsFilterDocIdSetIterator : DocIdSetIterator
            {
                public IntFieldCacheTermsFilter.FieldCacheTermsFilterDocIdSet Enclosing_Instance
                {
                    get { return enclosingInstance; }
                }

                IntFieldCacheTermsFilter.FieldCacheTermsFilterDocIdSet enclosingInstance;
                /// <summary>
                /// -1 means no document has been visited yet.
                /// </summary>
                private int doc = -1;

                public FieldCacheTermsFilterDocIdSetIterator(IntFieldCacheTermsFilter.FieldCacheTermsFilterDocIdSet enclosingInstance)
                {
                    this.enclosingInstance = enclosingInstance;
                }

                public override int DocID()
                {
                    return doc;
                }

                /// <summary>
                /// Example: values {7, 2, 9} and terms {2, 9}. Calls return 1, then 2. After that,
                /// index 3 throws and NO_MORE_DOCS is returned.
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
                /// Sets doc to target even if that is at or behind the current position, then scans
                /// forward. Out-of-range targets end the iteration immediately.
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
