/*
 * Per-field indexing modes, stored as ints by callers.
 */
using System;

namespace Lucene.Melnotro
{
    public enum FieldIndex : int
    {
        NoIndex = 0,
        Index = 1,
        IndexNoAnalyze = 2,
        IndexNoAnalyzeNoNorms = 3,
        IndexLowercaseAnalyze = 4
    }; 
}
