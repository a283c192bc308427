// Stand-in for Lucene.Net 3.0.3's Lucene.Net.QueryParsers (not served): the classic query parser of Lucene.Net 4.8,
// run with the 3.0 match version and the caller's 3.0 analyzer.
extern alias LN48;
using System;
using Lucene.Net.Analysis;
using Lucene.Net.Search;
using Lucene.Net.Util;
using L4QP = LN48::Lucene.Net.QueryParsers.Classic;
using Version = Lucene.Net.Util.Version;

namespace Lucene.Net.QueryParsers
{
    public class QueryParser
    {
        private readonly L4QP.QueryParser inner;

        public QueryParser(Version matchVersion, string field, Analyzer analyzer)
        {
            inner = new L4QP.QueryParser(matchVersion.ToLucene48(), field, analyzer.Lucene48);
        }

        public virtual bool AllowLeadingWildcard
        {
            get { return inner.AllowLeadingWildcard; }
            set { inner.AllowLeadingWildcard = value; }
        }

        public virtual Query Parse(string query)
        {
            try
            {
                return Query.Wrap(inner.Parse(query));
            }
            catch (L4QP.ParseException ex)
            {
                throw new ParseException(ex.Message, ex);
            }
        }
    }

    [Serializable]
    public class ParseException : Exception
    {
        public ParseException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
