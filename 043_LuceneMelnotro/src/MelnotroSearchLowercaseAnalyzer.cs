/*
 * Turns the whole input into one lowercased token, so a value like "New York" matches as "new
 * york" and is not split into words. No stop words are removed, and the field name is ignored.
 * Reuse follows the same pattern as the other search analyzer: the tokenizer and filter are built
 * once and kept in the saved-stream slot.
 */
using System;
using System.IO;

using Lucene.Net.Analysis; 
using Lucene.Net.Analysis.Standard; 
using Lucene.Net.Util; 
using Version = Lucene.Net.Util.Version;

namespace Lucene.Melnotro
{
    public class MelnotroSearchLowercaseAnalyzer : StandardAnalyzer
    {
        
        private sealed class SavedStreams
        {
            internal KeywordTokenizer Stream { get; set; }
            internal TokenStream FilteredTokenStream { get; set; }
        }

        public MelnotroSearchLowercaseAnalyzer(Version matchVersion) : base(matchVersion)
        {
        }

        public override TokenStream TokenStream(string fieldName, TextReader reader)
        {
            KeywordTokenizer tokenStream = new KeywordTokenizer(reader);
            LowerCaseFilter result = new LowerCaseFilter(tokenStream);
            return result;
        }

        public override TokenStream ReusableTokenStream(string fieldName, TextReader reader)
        {

            // The first call creates and stores the pair. Later calls only reset the keyword
            // tokenizer onto the new reader, and the stored lowercase filter keeps wrapping it.
            SavedStreams streams = (SavedStreams)PreviousTokenStream;
            if (streams == null)
            {
                streams = new SavedStreams();
                PreviousTokenStream = streams;
                streams.Stream = new KeywordTokenizer(reader);
                streams.FilteredTokenStream = new LowerCaseFilter(streams.Stream);
             
            }
            else
            {
                streams.Stream.Reset(reader);
            }
            return streams.FilteredTokenStream;
        }
    }
}
