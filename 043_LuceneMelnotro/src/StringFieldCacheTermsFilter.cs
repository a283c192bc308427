/*
 * Keeps only documents whose string field value exactly equals one of a fixed list of strings.
 * GetDocIdSet takes one string per document number from the field cache for the given reader, and
 * pairs it with the term list. The iterator visits document numbers in increasing order and asks
 * MatchDoc about each. It finishes when reading past the last cached entry throws
 * IndexOutOfRangeException, which becomes NO_MORE_DOCS.
 */
using System;

using Lucene.Net.Index;
using Lucene.Net.Search;
using Lucene.Net.Util; 

namespace Lucene.Melnotro
{
    [Serializable]
    public class StringFieldCacheTermsFilter : Filter
    {
        private String field;
        private String[] terms;

        public StringFieldCacheTermsFilter(String field, String[] terms)
        {
            this.field = field;
            this.terms = terms;
        }

        /// <summary>
        /// Subclasses may override this to change where the cached strings come from.
        /// </summary>
        public virtual FieldCache GetFieldCache()
        {
            return FieldCache_Fields.DEFAULT;
        }

        public override DocIdSet GetDocIdSet(IndexReader reader)
        {
            // Each reader has its own cached array, indexed by that reader's document numbers.
            return new FieldCacheTermsFilterDocIdSet(GetFieldCache().GetStrings(reader, field), terms);
        }
            
        protected internal class FieldCacheTermsFilterDocIdSet : DocIdSet
        {
            private string[] values;
            private string[] terms;

            public FieldCacheTermsFilterDocIdSet(string[] values, string[] terms)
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
            /// C# string == compares contents ordinally and case-sensitively, so "Apple" does not
            /// match "apple". The scan is linear over terms. An empty list matches nothing.
            /// </summary>
            internal bool MatchDoc(int doc)
            {
                string value_Renamed = values[doc];
                for (int i = 0; i < terms.Length; i++)
                {
                    if (terms[i] == value_Renamed)
                        return true;
                }
                return false;
            }


            protected internal class FieldCacheTermsFilterDocIdSetIterator : DocIdSetIterator
            {
                public StringFieldCacheTermsFilter.FieldCacheTermsFilterDocIdSet Enclosing_Instance
                {
                    get { return enclosingInstance; }

                }


                StringFieldCacheTermsFilter.FieldCacheTermsFilterDocIdSet enclosingInstance;
	            /// <summary>
	            /// Before the first NextDoc, DocID reports -1.
	            /// </summary>
	            private int doc = - 1;
                
                public FieldCacheTermsFilterDocIdSetIterator(StringFieldCacheTermsFilter.FieldCacheTermsFilterDocIdSet enclosingInstance)
                {
                    this.enclosingInstance = enclosingInstance;
                }

                public override int DocID()
                {
                    return doc;
                }

                /// <summary>
                /// Example: values {"a", "b", "a"} and terms {"b"}. The first call returns 1. The
                /// next walks to 2, then reads index 3, which throws, so NO_MORE_DOCS is returned.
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
                /// Jumps to target without comparing it to the current doc, then scans forward. A
                /// target outside the array throws at once and ends the iteration.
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
