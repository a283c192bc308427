// Stand-in for Lucene.Net 3.0.3 contrib's FastVectorHighlighter pieces (Lucene.Net.Search.Vectorhighlight, not
// served): the matched phrases of a document's field, found by Lucene.Net 4.8's VectorHighlight from the term vectors.
extern alias LN48;
using System.Collections.Generic;
using System.Linq;
using Lucene.Net.Index;
using L4VH = LN48::Lucene.Net.Search.VectorHighlight;

namespace Lucene.Net.Search.Vectorhighlight
{
    public class FieldQuery
    {
        internal readonly L4VH.FieldQuery inner;

        public FieldQuery(Query query, bool phraseHighlight, bool fieldMatch)
        {
            inner = new L4VH.FastVectorHighlighter(phraseHighlight, fieldMatch).GetFieldQuery(query.inner);
        }
    }

    public class FieldTermStack
    {
        internal readonly L4VH.FieldTermStack inner;

        public FieldTermStack(IndexReader reader, int docId, string fieldName, FieldQuery fieldQuery)
        {
            inner = new L4VH.FieldTermStack(reader.inner, docId, fieldName, fieldQuery.inner);
        }
    }

    public class FieldPhraseList
    {
        public List<WeightedPhraseInfo> phraseList;

        public FieldPhraseList(FieldTermStack fieldTermStack, FieldQuery fieldQuery)
        {
            var inner = new L4VH.FieldPhraseList(fieldTermStack.inner, fieldQuery.inner);
            // Each phrase keeps only its overall start and end offsets. The text, boost and
            // per-term offsets that the real WeightedPhraseInfo carries are dropped.
            phraseList = inner.PhraseList.Select(p => new WeightedPhraseInfo(p.StartOffset, p.EndOffset)).ToList();
        }

        public class WeightedPhraseInfo
        {
            public WeightedPhraseInfo(int startOffset, int endOffset)
            {
                StartOffset = startOffset;
                EndOffset = endOffset;
            }

            public int StartOffset { get; private set; }

            public int EndOffset { get; private set; }
        }
    }
}
