/*
 * Removes a trailing apostrophe followed by s or S from each token, editing the shared term buffer
 * in place. For example, "John's" becomes "John".
 */
using Lucene.Net.Analysis; 
using Lucene.Net.Analysis.Tokenattributes;

namespace Lucene.Melnotro
{
    public sealed class MelnotroTokenFilter : TokenFilter
    {
       private ITermAttribute termAtt; 
       
       public MelnotroTokenFilter(TokenStream in_Renamed): base(in_Renamed)
       {
           termAtt = AddAttribute<ITermAttribute>();
       }

       public override bool IncrementToken()
       {
           if (!input.IncrementToken())
           {// IncrementToken returns a boolean value (true if more) 
               return false;
           }           
           char[] buffer = termAtt.TermBuffer();
           int bufferLength = termAtt.TermLength(); 

           // The length check keeps the index from going negative. A token that is exactly "'s" is
           // cut to an empty term. Only the plain ASCII apostrophe is recognized.
           if (bufferLength >= 2 && buffer[bufferLength - 2] == '\'')
           {
               if (buffer[bufferLength - 1] == 's' || buffer[bufferLength - 1] == 'S')
               {
                   termAtt.SetTermLength(bufferLength - 2);
               }
           }

           return true;
       }
    }
}
