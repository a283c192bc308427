// Stand-in for Lucene.Net 3.0.3's analysis API (Lucene.Net.Analysis, .Standard, .Tokenattributes), which is not
// served. Every 3.0 token stream here is a face over a Lucene.Net 4.8 token stream that does the work; a filter the
// caller writes itself (a TokenFilter subclass) is joined into the 4.8 chain by an adapter, and a 3.0 analyzer is
// handed to 4.8 (IndexWriter, QueryParser) as a 4.8 analyzer that asks it for its ReusableTokenStream.
extern alias LN48;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Lucene.Net.Analysis.Tokenattributes;
using Lucene.Net.Util;
using L4 = LN48::Lucene.Net.Analysis;
using L4Core = LN48::Lucene.Net.Analysis.Core;
using L4Standard = LN48::Lucene.Net.Analysis.Standard;
using L4Util = LN48::Lucene.Net.Analysis.Util;
using L4Attributes = LN48::Lucene.Net.Analysis.TokenAttributes;
using Version = Lucene.Net.Util.Version;

namespace Lucene.Net.Analysis
{
    public abstract class TokenStream : IDisposable
    {
        /// <summary>The 4.8 stream that produces this stream's tokens.</summary>
        internal L4.TokenStream inner;
        /// <summary>The 4.8 tokenizer at the start of the chain (it takes the reader).</summary>
        internal L4.Tokenizer source;

        protected TokenStream()
        {
        }

        internal TokenStream(L4.TokenStream inner, L4.Tokenizer source)
        {
            this.inner = inner;
            this.source = source;
        }

        public virtual bool IncrementToken()
        {
            // Through the 4.8 chain, Reset must come before the first call here or the 4.8
            // tokenizer throws, whereas a 3.0.3 stream could be read without it.
            return inner.IncrementToken();
        }

        public virtual void Reset()
        {
            inner.Reset();
        }

        public virtual void End()
        {
            inner.End();
        }

        public T AddAttribute<T>()
        {
            if (typeof(T) == typeof(ITermAttribute))
            {
                return (T)(object)new TermAttribute(inner.AddAttribute<L4Attributes.ICharTermAttribute>());
            }
            // Only ITermAttribute is offered, and any other attribute type, such as offsets or
            // position increments, throws here, where 3.0.3 adds an attribute of any type; each
            // call also wraps the same 4.8 attribute anew instead of returning one shared
            // instance.
            throw new NotSupportedException("Attribute " + typeof(T).Name + " is not supported");
        }

        public void Close()
        {
            Dispose();
        }

        public void Dispose()
        {
            inner.Dispose();
        }
    }

    public abstract class Tokenizer : TokenStream
    {
        internal Tokenizer(L4.Tokenizer inner) : base(inner, inner)
        {
        }

        /// <summary>Points the tokenizer at a new reader (the consumer has closed the previous stream).</summary>
        public virtual void Reset(TextReader input)
        {
            // 4.8's SetReader throws unless the previous stream was disposed, and Reset must still
            // be called before reading, whereas 3.0.3's Reset(reader) only swapped the reader.
            source.SetReader(input);
        }
    }

    public abstract class TokenFilter : TokenStream
    {
        protected internal TokenStream input;

        protected TokenFilter(TokenStream input)
        {
            this.input = input;
            this.source = input.source;
            this.inner = new TokenFilterAdapter(input.inner, this);
        }

        public abstract override bool IncrementToken();

        /// <summary>The 4.8 filter that asks the caller's filter for each token; it shares its input's attributes.</summary>
        private sealed class TokenFilterAdapter : L4.TokenFilter
        {
            private readonly TokenFilter owner;

            public TokenFilterAdapter(L4.TokenStream input, TokenFilter owner) : base(input)
            {
                this.owner = owner;
            }

            public override bool IncrementToken()
            {
                return owner.IncrementToken();
            }
        }
    }

    public sealed class WhitespaceTokenizer : Tokenizer
    {
        public WhitespaceTokenizer(TextReader input) : base(new L4Core.WhitespaceTokenizer(Versions.Current, input))
        {
        }
    }

    public sealed class KeywordTokenizer : Tokenizer
    {
        public KeywordTokenizer(TextReader input) : base(new L4Core.KeywordTokenizer(input))
        {
        }
    }

    /// <summary>
    /// This derives from TokenStream rather than from TokenFilter as in 3.0.3, so it has no input
    /// field and is not a TokenFilter to callers; StopFilter below is built the same way.
    /// </summary>
    public sealed class LowerCaseFilter : TokenStream
    {
        public LowerCaseFilter(TokenStream input) : base(new L4Core.LowerCaseFilter(Versions.Current, input.inner), input.source)
        {
        }
    }

    public sealed class StopFilter : TokenStream
    {
        public StopFilter(bool enablePositionIncrements, TokenStream input, ISet<string> stopWords)
            : base(Create(enablePositionIncrements, input.inner, stopWords), input.source)
        {
        }

        private static L4.TokenStream Create(bool enablePositionIncrements, L4.TokenStream input, ISet<string> stopWords)
        {
            if (enablePositionIncrements)
            {
                return new L4Core.StopFilter(Versions.Current, input, new L4Util.CharArraySet(Versions.Current, stopWords, false));
            }
            // 4.8 lets a filter close the position gaps only under a pre-4.4 match version.
#pragma warning disable 618
            var filter = new L4Core.StopFilter(LN48::Lucene.Net.Util.LuceneVersion.LUCENE_43, input, new L4Util.CharArraySet(LN48::Lucene.Net.Util.LuceneVersion.LUCENE_43, stopWords, false));
            filter.SetEnablePositionIncrements(false);
            return filter;
#pragma warning restore 618
        }

        public static bool GetEnablePositionIncrementsVersionDefault(Version matchVersion)
        {
            // This always gives true, whereas 3.0.3 gives true only for a match version from 2.9
            // on.
            return true;
        }
    }

    public static class WordlistLoader
    {
        public static ISet<string> GetWordSet(FileInfo wordfile)
        {
            using (var reader = new StreamReader(wordfile.FullName))
            {
                return GetWordSet(reader);
            }
        }

        public static ISet<string> GetWordSet(TextReader reader)
        {
            return new HashSet<string>(L4Util.WordlistLoader.GetWordSet(reader, Versions.Current).Select(w => w.ToString()));
        }
    }

    public abstract class Analyzer : IDisposable
    {
        private ThreadLocal<object> previousTokenStream = new ThreadLocal<object>();
        private L4.Analyzer lucene48;

        public abstract TokenStream TokenStream(string fieldName, TextReader reader);

        public virtual TokenStream ReusableTokenStream(string fieldName, TextReader reader)
        {
            return TokenStream(fieldName, reader);
        }

        /// <summary>What a subclass keeps for reuse, one per thread.</summary>
        protected internal virtual object PreviousTokenStream
        {
            get { return previousTokenStream.Value; }
            set { previousTokenStream.Value = value; }
        }

        public virtual void Close()
        {
            previousTokenStream.Dispose();
        }

        public void Dispose()
        {
            Close();
        }

        /// <summary>This analyzer as a 4.8 analyzer (for the 4.8 index writer and query parser).</summary>
        internal L4.Analyzer Lucene48
        {
            get { return lucene48 ?? (lucene48 = new AnalyzerAdapter(this)); }
        }

        private sealed class AnalyzerAdapter : L4.Analyzer
        {
            private readonly Analyzer owner;

            public AnalyzerAdapter(Analyzer owner) : base(new NoReuseStrategy())
            {
                this.owner = owner;
            }

            protected override L4.TokenStreamComponents CreateComponents(string fieldName, TextReader reader)
            {
                // The 3.0 analyzer keeps its own streams for reuse, so 4.8 asks it every time.
                TokenStream stream = owner.ReusableTokenStream(fieldName, reader);
                return new L4.TokenStreamComponents(stream.source, stream.inner);
            }
        }

        private sealed class NoReuseStrategy : L4.ReuseStrategy
        {
            public override L4.TokenStreamComponents GetReusableComponents(L4.Analyzer analyzer, string fieldName)
            {
                return null;
            }

            public override void SetReusableComponents(L4.Analyzer analyzer, string fieldName, L4.TokenStreamComponents components)
            {
            }
        }
    }

    public sealed class KeywordAnalyzer : Analyzer
    {
        public override TokenStream TokenStream(string fieldName, TextReader reader)
        {
            return new KeywordTokenizer(reader);
        }
    }

    public class PerFieldAnalyzerWrapper : Analyzer
    {
        private readonly Analyzer defaultAnalyzer;
        private readonly Dictionary<string, Analyzer> analyzerMap = new Dictionary<string, Analyzer>();

        public PerFieldAnalyzerWrapper(Analyzer defaultAnalyzer)
        {
            this.defaultAnalyzer = defaultAnalyzer;
        }

        public void AddAnalyzer(string fieldName, Analyzer analyzer)
        {
            lock (analyzerMap)
            {
                analyzerMap[fieldName] = analyzer;
            }
        }

        private Analyzer GetAnalyzer(string fieldName)
        {
            lock (analyzerMap)
            {
                Analyzer analyzer;
                return analyzerMap.TryGetValue(fieldName, out analyzer) ? analyzer : defaultAnalyzer;
            }
        }

        public override TokenStream TokenStream(string fieldName, TextReader reader)
        {
            return GetAnalyzer(fieldName).TokenStream(fieldName, reader);
        }

        public override TokenStream ReusableTokenStream(string fieldName, TextReader reader)
        {
            return GetAnalyzer(fieldName).ReusableTokenStream(fieldName, reader);
        }
    }

    /// <summary>A 4.8 chain standing as a 3.0 stream.</summary>
    internal sealed class Lucene48TokenStream : TokenStream
    {
        public Lucene48TokenStream(L4.TokenStream inner, L4.Tokenizer source) : base(inner, source)
        {
        }
    }
}

namespace Lucene.Net.Analysis.Standard
{
    public class StandardAnalyzer : Analyzer
    {
        public static readonly ISet<string> STOP_WORDS_SET = new HashSet<string>(L4Core.StopAnalyzer.ENGLISH_STOP_WORDS_SET.Select(w => w.ToString()));

        private readonly Version matchVersion;
        private readonly ISet<string> stopSet;

        public StandardAnalyzer(Version matchVersion) : this(matchVersion, STOP_WORDS_SET)
        {
        }

        public StandardAnalyzer(Version matchVersion, ISet<string> stopWords)
        {
            this.matchVersion = matchVersion;
            this.stopSet = stopWords;
        }

        public override TokenStream TokenStream(string fieldName, TextReader reader)
        {
            var version = matchVersion.ToLucene48();
            var tokenizer = new L4Standard.StandardTokenizer(version, reader);
            L4.TokenStream result = new L4Standard.StandardFilter(version, tokenizer);
            result = new L4Core.LowerCaseFilter(version, result);
            result = new L4Core.StopFilter(version, result, new L4Util.CharArraySet(version, stopSet, false));
            return new Lucene48TokenStream(result, tokenizer);
        }
    }
}

namespace Lucene.Net.Analysis.Tokenattributes
{
    public interface ITermAttribute
    {
        char[] TermBuffer();
        int TermLength();
        void SetTermLength(int length);
    }

    /// <summary>The 3.0 term attribute over 4.8's char term attribute of the same stream.</summary>
    internal sealed class TermAttribute : ITermAttribute
    {
        private readonly L4Attributes.ICharTermAttribute inner;

        public TermAttribute(L4Attributes.ICharTermAttribute inner)
        {
            this.inner = inner;
        }

        public char[] TermBuffer()
        {
            return inner.Buffer;
        }

        public int TermLength()
        {
            return inner.Length;
        }

        public void SetTermLength(int length)
        {
            inner.SetLength(length);
        }
    }
}
