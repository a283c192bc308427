/*
 * Sends fields marked for lowercase analysis to a separate analyzer, and all other fields to the
 * default one. Callers register fields one at a time with their indexing mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Lucene.Net.Analysis;

namespace Lucene.Melnotro
{
    public class MelnotroPerFieldAnalyzerWrapper : PerFieldAnalyzerWrapper
    {
        private List<string> analyzedFields;
        private Analyzer lowercaseAnalyzer;

        public MelnotroPerFieldAnalyzerWrapper(Analyzer defaultAnalyzer, Analyzer lowercaseAnalyzer)
            : base(defaultAnalyzer)
        {
            analyzedFields = new List<string>();
            this.lowercaseAnalyzer = lowercaseAnalyzer;
        }

        public void AddAnalyzedField(string fieldName, int fieldIndex)
        {
            // First registration wins. A field that is already recorded is never reassigned.
            if (analyzedFields.Contains(fieldName))
                return;

            // The int is cast without a range check, so unknown values fall to default and do
            // nothing. Fields ignored here are not recorded, so a later lowercase registration
            // still applies.
            switch ((FieldIndex)fieldIndex)
            { 
                case FieldIndex.IndexLowercaseAnalyze:
                    analyzedFields.Add(fieldName);
                    AddAnalyzer(fieldName, lowercaseAnalyzer);
                    break;
                default:
                    break;
            };
        }
    }
}
