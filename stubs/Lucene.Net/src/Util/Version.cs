// Stand-in for Lucene.Net 3.0.3's Lucene.Net.Util.Version (Lucene.Net 3.0.3 is not served): the match version the
// callers name, mapped onto Lucene.Net 4.8's LuceneVersion.
extern alias LN48;
using LuceneVersion = LN48::Lucene.Net.Util.LuceneVersion;

namespace Lucene.Net.Util
{
    public enum Version
    {
        LUCENE_30
    }

    internal static class Versions
    {
        /// <summary>The version the 4.8 analysis and index components run with.</summary>
        internal const LuceneVersion Current = LuceneVersion.LUCENE_48;

        /// <summary>The 4.8 version that keeps a 3.0 caller's behaviour (the query parser's phrase rules).</summary>
        internal static LuceneVersion ToLucene48(this Version version)
        {
            return LuceneVersion.LUCENE_30;
        }
    }
}
