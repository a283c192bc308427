// Stand-in for Lucene.Net 3.0.3's searcher, sort and results (Lucene.Net.Search, not served), handed to Lucene.Net
// 4.8's IndexSearcher.
extern alias LN48;
using System;
using System.Linq;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using L4 = LN48::Lucene.Net.Search;

namespace Lucene.Net.Search
{
    public class ScoreDoc
    {
        public ScoreDoc(int doc, float score)
        {
            Doc = doc;
            Score = score;
        }

        public int Doc { get; set; }

        public float Score { get; set; }
    }

    public class TopDocs
    {
        internal TopDocs(L4.TopDocs topDocs)
        {
            TotalHits = topDocs.TotalHits;
            ScoreDocs = topDocs.ScoreDocs.Select(d => new ScoreDoc(d.Doc, d.Score)).ToArray();
        }

        public int TotalHits { get; set; }

        public ScoreDoc[] ScoreDocs { get; set; }
    }

    public class TopFieldDocs : TopDocs
    {
        internal TopFieldDocs(L4.TopFieldDocs topDocs) : base(topDocs)
        {
        }
    }

    public class SortField
    {
        public const int SCORE = 0;
        public const int STRING = 3;
        public const int INT = 4;
        public const int LONG = 6;
        public const int DOUBLE = 7;
        public const int CUSTOM = 9;

        private readonly string field;
        private readonly int type;
        private readonly bool reverse;

        public SortField(string field, int type, bool reverse)
        {
            this.field = field;
            this.type = type;
            this.reverse = reverse;
        }

        internal L4.SortField ToLucene48()
        {
            return new L4.SortField(field, ToLucene48(type), reverse);
        }

        private static L4.SortFieldType ToLucene48(int type)
        {
            switch (type)
            {
                case SCORE:
                    return L4.SortFieldType.SCORE;
                case STRING:
                    return L4.SortFieldType.STRING;
                case INT:
                    return L4.SortFieldType.INT32;
                case LONG:
                    return L4.SortFieldType.INT64;
                case DOUBLE:
                    return L4.SortFieldType.DOUBLE;
                case CUSTOM:
                    return L4.SortFieldType.CUSTOM;
                // Only the six types above are mapped. Lucene.Net 3.0.3's other sort types, such
                // as DOC, FLOAT and SHORT, throw an ArgumentException here when the search runs,
                // where 3.0.3 sorts by them.
                default:
                    throw new ArgumentException("Invalid sort field type " + type);
            }
        }
    }

    public class Sort
    {
        private readonly SortField[] fields;

        public Sort(params SortField[] fields)
        {
            this.fields = fields;
        }

        internal L4.Sort ToLucene48()
        {
            return new L4.Sort(fields.Select(f => f.ToLucene48()).ToArray());
        }
    }

    public class IndexSearcher
    {
        private readonly IndexReader reader;
        private readonly L4.IndexSearcher inner;
        private bool fieldSortDoTrackScores;
        private bool fieldSortDoMaxScore;

        public IndexSearcher(IndexReader reader)
        {
            this.reader = reader;
            inner = new L4.IndexSearcher(reader.inner);
        }

        public IndexReader IndexReader
        {
            get { return reader; }
        }

        /// <summary>Whether a search sorted by fields still scores the hits (and keeps the best score).</summary>
        public void SetDefaultFieldSortScoring(bool doTrackScores, bool doMaxScore)
        {
            fieldSortDoTrackScores = doTrackScores;
            fieldSortDoMaxScore = doMaxScore;
        }

        public TopDocs Search(Query query, int n)
        {
            return Search(query, null, n);
        }

        public TopDocs Search(Query query, Filter filter, int n)
        {
            return new TopDocs(inner.Search(query.inner, filter == null ? null : filter.Lucene48, n));
        }

        public TopFieldDocs Search(Query query, Filter filter, int n, Sort sort)
        {
            return new TopFieldDocs(inner.Search(query.inner, filter == null ? null : filter.Lucene48, n, sort.ToLucene48(), fieldSortDoTrackScores, fieldSortDoMaxScore));
        }

        public Document Doc(int docId)
        {
            return Document.FromLucene48(inner.Doc(docId));
        }

        /// <summary>
        /// The field selector is ignored here. In Lucene.Net 3.0.3 the selector picks which stored
        /// fields load and how, so a caller here gets every stored field, even those its selector
        /// would leave out.
        /// </summary>
        public Document Doc(int docId, FieldSelector fieldSelector)
        {
            // Every stored field is loaded.
            return Doc(docId);
        }
    }
}
