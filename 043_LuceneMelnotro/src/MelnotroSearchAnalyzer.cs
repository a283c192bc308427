/*
 * Breaks search text on whitespace and strips a trailing apostrophe-s. It then lowercases each
 * token and drops stop words. The same chain is used for every field name. ReusableTokenStream
 * builds this chain once, keeps it in the analyzer's saved-stream slot, and on later calls only
 * points the tokenizer at the new reader.
 */
using System;
using System.Collections.Generic;
using System.IO; 

using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Util; 
using Version = Lucene.Net.Util.Version;

namespace Lucene.Melnotro
{
    public class MelnotroSearchAnalyzer : StandardAnalyzer
    {
        
        private sealed class SavedStreams {
            internal WhitespaceTokenizer Stream { get; set; }
            internal TokenStream FilteredTokenStream { get; set; }
        }

        Version matchVersion;
        /// <summary>
        /// Kept here because the token chains below filter against this set directly.
        /// </summary>
        ISet<string> stopSet;
        private bool enableStopPositionIncrements = false;
        
        public MelnotroSearchAnalyzer(Version matchVersion, ISet<string> stopWords)
            : base(matchVersion, stopWords)
        {
            this.stopSet = stopWords;
            // Whether removed stop words leave a position gap depends on matchVersion.
            enableStopPositionIncrements = StopFilter.GetEnablePositionIncrementsVersionDefault(matchVersion);
            this.matchVersion = matchVersion;
        }

        public MelnotroSearchAnalyzer(Version matchVersion) : this(matchVersion, STOP_WORDS_SET)
        {
       
        }

        public MelnotroSearchAnalyzer(Version matchVersion, FileInfo stopwords)
            : this(matchVersion, WordlistLoader.GetWordSet(stopwords))
        {
          
        }

        public MelnotroSearchAnalyzer(Version matchVersion, TextReader stopwords)
            : this(matchVersion, WordlistLoader.GetWordSet(stopwords))
        {

        }
        public override TokenStream TokenStream(string fieldName, TextReader reader)
        {
            WhitespaceTokenizer tokenStream = new WhitespaceTokenizer(reader);
            TokenStream result = new MelnotroTokenFilter(tokenStream);
            result = new LowerCaseFilter(result); 
            // Stop filtering comes after lowercasing, so "The" is compared as "the".
            result = new StopFilter(enableStopPositionIncrements, result, stopSet);
            return result;
        }
       
        public override TokenStream ReusableTokenStream(string fieldName, TextReader reader)
        {
            // Holds null until the first call in this slot. The cast assumes only this class
            // stores SavedStreams there.
            SavedStreams streams = (SavedStreams)PreviousTokenStream;
            if (streams == null)
            {
                streams = new SavedStreams();
                PreviousTokenStream = streams;
                streams.Stream = new WhitespaceTokenizer(reader);
                streams.FilteredTokenStream = new MelnotroTokenFilter(streams.Stream);
                streams.FilteredTokenStream = new LowerCaseFilter(streams.FilteredTokenStream);
                streams.FilteredTokenStream = new StopFilter(enableStopPositionIncrements, streams.FilteredTokenStream, stopSet);

            }
            else
            {
                // Resetting the tokenizer alone is enough, because each filter wraps the same
                // tokenizer instance. The three filters built earlier are reused as-is.
                streams.Stream.Reset(reader);
            }
            return streams.FilteredTokenStream;
        }
    }
}
