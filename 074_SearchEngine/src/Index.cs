/*
 * Wraps one on-disk Lucene index described by a Schema. Documents are upserted by their single key
 * field, deleted by key or by query, and searched through several query paths. Initialize must run
 * first to open the directory, analyzer and writer. The add and remove methods commit under
 * indexReaderSync and then drop the shared IndexReader, so the next search reopens it and sees the
 * commit. Query and MultiQuery turn free text into a per-term, per-field query string and add
 * filters, sorts and paging; RawQuery runs a prebuilt query. QueryEx builds a required-word query
 * on one text field and keeps it in a small hit-counted cache, together with its unsorted hits,
 * folder counts and facet counts; that cache is cleared whenever documents are added or removed.
 */
using Melnotro.NetConfiguration.Classes;
using Lucene.Melnotro;
using Lucene.Net.Analysis;
using Lucene.Net.Documents;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using Lucene.Net.Search.Vectorhighlight;
using Lucene.Net.Store;
using Lucene.Net.Util;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Version = Lucene.Net.Util.Version;

namespace SearchEngine
{
    public class Index
    {
        #region [Constants]

        /// <summary>
        /// Lucene version passed to every query parser and analyzer created in this class.
        /// </summary>
        private const Version LUCENEVERSION = Version.LUCENE_30;

        /// <summary>
        /// Upper bound on entries in queryCache; once it is reached, BuildSearchQueryEx evicts the
        /// least-hit entry before adding a new one.
        /// </summary>
        private const int MaxQueryCacheSize = 30; //queries
        /// <summary>
        /// Most distinct facet field names QueryEx collects for one query; once reached, the scan
        /// over further fields and hits stops.
        /// </summary>
        private const int MaxFacetsPerQuery = 180; //facets/query             
        /// <summary>
        /// Most distinct values counted per facet field; new values beyond this are dropped, while
        /// values already present keep counting.
        /// </summary>
        private const int MaxHitsPerFacet = 70; //hits/facet

        #endregion [Constants]

        #region [Static members]

        /// <summary>
        /// These lookup tables are indexed by the integer value of the schema enums (Store, Index,
        /// Vector), so their element order must match the enum member order. For example, a schema
        /// Store of 1 maps to Field.Store.YES.
        /// </summary>
        private static Field.Store[] luceneToSchemaStore = {Field.Store.NO, Field.Store.YES};
        /// <summary>
        /// Tells NumericField whether to index the value: ordinal 0 of the schema index setting
        /// gives false and the others give true. It is read only for integer, double and date
        /// fields.
        /// </summary>
        private static bool[] luceneIndexToBool = {false, true, true, true, true};
        /// <summary>
        /// Maps the schema index setting to Lucene's Field.Index for text fields. The same ordinal
        /// is also handed to the analyzer wrapper in AddDocumentInternal.
        /// </summary>
        private static Field.Index[] luceneToSchemaIndex = {Field.Index.NO, Field.Index.ANALYZED, Field.Index.NOT_ANALYZED, Field.Index.NOT_ANALYZED_NO_NORMS, Field.Index.ANALYZED_NO_NORMS, Field.Index.ANALYZED}; //for both Elements.INDEX 
        /// <summary>
        /// Ordinal 0 means no term vector. Any vectored field stores positions and offsets, which
        /// AddDocumentOffsets needs to locate hits inside a field.
        /// </summary>
        private static Field.TermVector[] luceneToSchemaVector = {Field.TermVector.NO, Field.TermVector.WITH_POSITIONS_OFFSETS}; //for both Elements.VECTOR 
        /// <summary>
        /// Read once from configuration in the static constructor and applied to every parser built
        /// by CreateQueryParser.
        /// </summary>
        private static bool allowStartWildcards = false;

        #endregion [Static members]

        #region [Static methods]

        /// <summary>
        /// Runs once per AppDomain before Index is first used, so a later configuration change
        /// isn't picked up by running code.
        /// </summary>
        static Index()
        {
            allowStartWildcards = AppsServerConfigWrapper.Instance.AllowStartWildcards;
        }

        public static QueryParser CreateQueryParser(Version matchVersion, string f, Analyzer a)
        {
            // Default field f is used for terms without an explicit field. Callers here pass null
            // when every term in the text names its own field.
            return new QueryParser(matchVersion, f, a) {AllowLeadingWildcard = allowStartWildcards};
        }

        private static int GetSortFieldType(FieldType fieldType)
        {
            // A date field sorts as LONG. FieldType.Unknown, which the string overload uses for
            // names missing from the schema, becomes CUSTOM. Any other value throws.
            switch (fieldType)
            {
                case FieldType.IntegerType:
                    return SortField.INT;
                case FieldType.DateTimeType:
                    return SortField.LONG;
                case FieldType.DoubleType:
                    return SortField.DOUBLE;
                case FieldType.TextType:
                    return SortField.STRING;
                case FieldType.Unknown:
                    return SortField.CUSTOM;
                default:
                    throw new ArgumentException(string.Format("Invalid field type '{0}'", fieldType.ToString()));
            }
        }

        /// <summary>
        /// Splits free query text into terms on spaces while keeping double-quoted phrases
        /// together. Example: the text abc "de f" x yields abc, "de f" and x; the quoted term keeps
        /// its quotes, so the parser later sees a phrase. Empty text yields an empty list.
        /// </summary>
        public static List<string> SplitTerms(string queryText)
        {
            List<string> terms = new List<string>();

            int pos = 0;
            string term;
            // GetNextTerm advances pos past each term and its trailing spaces, so the loop ends
            // exactly when pos reaches the end of the text.
            while (GetNextTerm(queryText, ref pos, out term))
            {
                terms.Add(term);
            }

            return terms;
        }

        private static bool GetNextTerm(string queryText, ref int pos, out string term)
        {
            // Reaching the end of the text is the only stop condition. pos can't pass the length
            // because GetNextTermString advances only while pos < len.
            if (pos == queryText.Length)
            {
                term = null;
                return false;
            }
            else
            {
                GetNextTermString(queryText, ref pos, out term);
                return true;
            }
        }

        private static void GetNextTermString(string queryText, ref int pos, out string term)
        {
            //The special case that 'terms' are seperated by commas\whitespaces and
            //quoted with double-quotes with embedded quotes ("abc""def") needs special parsing
            var term1 = new StringBuilder();
            Boolean inQuotes = false;
            int len = queryText.Length;

            // Scans from pos to a term boundary. On return, pos sits either after the trailing
            // spaces or on an opening quote that begins the next term.
            while (pos < len)
            {
                char c = queryText[pos];
                if (c == '\"')
                {
                    // Inside quotes, a doubled quote is an escaped quote: "a""b" becomes "a\"b" in
                    // the term, and pos skips the second quote.
                    if (inQuotes)
                    {
                        if (pos < len - 1 && queryText[pos + 1] == '\"')
                        {
                            term1.Append('\\');
                            term1.Append('\"');
                            ++pos;
                        }
                        else
                        {
                            // A lone closing quote ends the term and is consumed but not appended.
                            // The closing quote is added after the loop, because inQuotes stays
                            // true.
                            ++pos;
                            break;
                        }
                    }
                    else if (term1.Length > 0)
                    {
                        // A quote after unquoted text ends the current term without consuming the
                        // quote, so ab"c" splits into ab and "c".
                        break;
                    }
                    else
                    {
                        // An opening quote at the very start of a term starts phrase mode, and the
                        // quote is kept in the term.
                        term1.Append('\"');
                        inQuotes = true;
                    }
                }
                else if (c == ' ')
                {
                    // A space ends an unquoted term but is kept inside a quoted one.
                    if (!inQuotes)
                    {
                        break;
                    }
                    else
                    {
                        term1.Append(c);
                    }
                }
                else
                {
                    term1.Append(c);
                }
                ++pos;
            }

            // inQuotes is never reset, so every quoted term gets its closing quote here, whether
            // or not it was closed. An unterminated "abc therefore becomes "abc".
            if (inQuotes)
            {
                term1.Append('\"');
            }

            // Skipping the run of spaces leaves pos on the next term or at the end, which keeps
            // GetNextTerm's end check exact.
            while (pos < len && queryText[pos] == ' ')
            {
                ++pos;
            }

            term = term1.ToString();
        }

        /// <summary>
        /// Builds one required group per term, and each group lists the term once per search field.
        /// Example: text abc x with fields title and body gives +((title:abc) Or (body:abc)) And
        /// +((title:x) Or (body:x)). Field and term are inserted verbatim, so quoted phrases stay
        /// phrases.
        /// </summary>
        private static string GenerateFullQueryText(string queryText, string[] fieldsToSearchIn)
        {
            //Important that no query parser is used here in order to bypass the defaultField which have to be missing
            //in order to prevent the "Term" from being parsed in QueryParser.GetFieldQuery as a {defaultFields}:{Term}
            //type instead of {defaultField}:{BracketWithFieldedNestedTerms}. This means that we will have more control
            //over scoring the results!
            StringBuilder queryText1 = new StringBuilder();
            // A null field list is rejected before any text is split.
            if (fieldsToSearchIn == null)
            {
                throw new InvalidOperationException("Search fields are not set");
            }

            List<string> terms = SplitTerms(queryText);

            for (int i = 0; i < terms.Count; ++i)
            {
                //+((<file:ABCD>) Or (tags:"AABBCCDD") Or (folder:"A34075DDD8A04E65"))
                var term = terms[i];
                if (i > 0)
                {
                    queryText1.Append(" And ");
                }
                // The leading + marks each term group as required for the parser.
                queryText1.Append("+(");

                for (int j = 0; j < fieldsToSearchIn.Length; j++)
                {
                    string fieldName = fieldsToSearchIn[j];
                    if (j > 0)
                    {
                        queryText1.Append(" Or ");
                    }
                    queryText1.AppendFormat("({0}:{1})", fieldName, term);
                }

                queryText1.Append(")");
            }

            string queryText2 = queryText1.ToString();
            return queryText2;
        }

        #endregion [Static methods]

        #region [Internal Types]

        /// <summary>
        /// Cache entry for one QueryEx query text plus its filters. It holds the built query, how
        /// often it was reused, and results that QueryEx fills in lazily on first need (unsorted
        /// hits, folder counts, facets). Entries are dropped whenever the index changes, because
        /// the cached hits carry document ids of a specific reader.
        /// </summary>
        private class CachedQuery
        {
            public BooleanQuery Query { get; set; }
            /// <summary>
            /// Starts at 1 when the entry is created and grows on each cache lookup; eviction
            /// removes the entry with the lowest value.
            /// </summary>
            public int HitCount { get; set; }

            private List<Facet> cacheFacets;
            public List<Facet> CacheFacets
            {
                get { return cacheFacets; }
                set { cacheFacets = value; }
            }

            private ScoreDoc[] cacheNonsortedHits;
            public ScoreDoc[] CacheNonsortedHits
            {
                get { return cacheNonsortedHits; }
                set { cacheNonsortedHits = value; }
            }

            private Dictionary<string, int> cacheFolders;
            public Dictionary<string, int> CacheFolders
            {
                get { return cacheFolders; }
                set { cacheFolders = value; }
            }
        }

        #endregion [Internal Types]

        #region [Fields]

        /// <summary>
        /// Guards the writer and the shared indexReader. Document writes, commits and reader
        /// replacement all take this lock.
        /// </summary>
        private object indexReaderSync = new object();

        private string name;
        private string path;
        /// <summary>
        /// The comma-separated app types given to the constructor, or null when none were given.
        /// MultiQuery maps each app type to this index in order to rebuild hits.
        /// </summary>
        private string[] indexAppTypes;
        private bool logEnabled;

        /// <summary>
        /// Its Fields list is passed by ref to Extensions.GetSchemaFieldByName when adding
        /// documents and when building queries, filters and sorts.
        /// </summary>
        private Schema schema;

        private string indexPath;
        /// <summary>
        /// directory, analyzer and writer stay null until Initialize runs.
        /// </summary>
        private Lucene.Net.Store.Directory directory;
        private MelnotroPerFieldAnalyzerWrapper analyzer;
        private IndexWriter writer;
        /// <summary>
        /// The single key field set by ValidateSchema. Its value is the term used to replace or
        /// delete documents.
        /// </summary>
        private SchemaField keyField;
        /// <summary>
        /// Keyed by query text plus filters. Every access locks on the dictionary itself, and the
        /// cache is cleared on each add or remove.
        /// </summary>
        private Dictionary<string, CachedQuery> queryCache = new Dictionary<string, CachedQuery>();
        /// <summary>
        /// Shared read-only reader. GetIndexReader opens it lazily, and it is set to null after
        /// each commit so the next search reopens it.
        /// </summary>
        private IndexReader indexReader;

        #endregion [Fields]

        #region [Constructor]

        /// <summary>
        /// The schema is validated at once, so a bad schema fails construction; Initialize must
        /// still be called before indexing or searching. Example: appTypes "a,b" gives
        /// indexAppTypes {a, b}, with no trimming of the items.
        /// </summary>
        public Index(string name, string path, Schema schema, bool logEnabled, string appTypes = "")
        {
            this.name = name;
            this.path = path;
            this.schema = schema;
            this.logEnabled = logEnabled;

            if (!String.IsNullOrEmpty(appTypes))
            {
                indexAppTypes = appTypes.Split(',');
            }

            ValidateSchema();
        }

        #endregion [Constructor]

        #region [Internal methods]

        /// <summary>
        /// Converts a document into a Lucene document through the schema, then upserts it by key
        /// without committing. Callers commit afterwards.
        /// </summary>
        private void AddDocumentInternal(Document document, int commitInterval = 1000)
        {
            //Add a new Lucene object for the schema
            Lucene.Net.Documents.Document luceneDocument = new Lucene.Net.Documents.Document();

            //Add all document fields, based on the Lucene object fields
            string keyFieldValue = null;
            foreach (var field in document.Fields)
            {
                //Important that we call Extensions.GetSchemaFieldByName here and not schema.GetSchemaFieldByName in order to support BytesRefs (with number type names as suffix)
                //without specifying the number type (happens during info index startup)
                SchemaField schemaField = Extensions.GetSchemaFieldByName(ref schema.Fields, field.Name, field.FieldType, true);
                // The schema field's type, not the incoming field's, decides how the value is
                // stored.
                switch (schemaField.FieldType)
                {
                    case FieldType.IntegerType:
                        {
                            // Integer values use a NumericField with precision step 4. int.Parse
                            // throws on non-integer text, which aborts the whole document before
                            // anything reaches the writer.
                            var numericField = new NumericField(schemaField.Name, 4, luceneToSchemaStore[(int)schemaField.Store], luceneIndexToBool[(int)schemaField.Index]);
                            luceneDocument.Add(numericField);
                            numericField.SetIntValue(int.Parse(field.Value));
                        }
                        break;
                    case FieldType.DoubleType:
                    case FieldType.DateTimeType:
                        {
                            // Doubles and dates are both stored as double-valued NumericFields
                            // with precision step 8, so a DateTimeType value must arrive as
                            // numeric text.
                            var numericField = new NumericField(schemaField.Name, 8, luceneToSchemaStore[(int)schemaField.Store], luceneIndexToBool[(int)schemaField.Index]);
                            luceneDocument.Add(numericField);
                            #region Fix double value (must be with , instead . in Danish)
                            var CultureSeparetor = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                            // Both '.' and ',' are replaced with the current culture's decimal
                            // separator before double.Parse, so "3.5" and "3,5" parse alike under
                            // any culture.
                            var newStr = field.Value.Replace(".", CultureSeparetor).Replace(",", CultureSeparetor);
                            #endregion
                            numericField.SetDoubleValue(double.Parse(newStr));
                        }
                        break;
                    case FieldType.TextType:
                        // Text fields map their store, index and vector settings through the
                        // ordinal tables.
                        var luceneField = new Field(schemaField.Name, field.Value, luceneToSchemaStore[(int)schemaField.Store], luceneToSchemaIndex[(int)schemaField.Index], luceneToSchemaVector[(int)schemaField.Vector]);
                        luceneDocument.Add(luceneField);
                        // Registers the field's name and index mode with the analyzer wrapper
                        // before the writer analyzes this document.
                        analyzer.AddAnalyzedField(schemaField.Name, (int)schemaField.Index);
                        break;
                    default:
                        throw new ArgumentException(string.Format("Invalid field type '{0}'", schemaField.FieldType.ToString()));
                }

                // ValidateSchema allows only one key field, so this captures the key's value. If
                // the document repeats that field, the last occurrence wins.
                if (schemaField.IsKey)
                {
                    keyFieldValue = field.Value;
                }
            }

            // The writer update and the cache clear run under the same lock as commits and reader
            // swaps.
            lock (indexReaderSync)
            {
                var idxTerm = new Term(keyField.Name, keyFieldValue);

                if (LogEnabled)
                {
                    NLogHelper.Debug(string.Format("{0} >> Adding document {1}", DateTime.Now.ToLongTimeString(), document.ToString()));
                }
                // UpdateDocument deletes every document holding the same key term and adds the new
                // one, which gives add-or-replace by key. Searches don't see the change until a
                // commit and a reader reopen.
                writer.UpdateDocument(idxTerm, luceneDocument);

                lock (queryCache)
                {
                    // Cached queries may hold hits from the old reader, so any write drops them.
                    queryCache.Clear();
                }
            }
        }

        /// <summary>
        /// Computes the spans of fieldQuery's terms in one field of one document from that
        /// document's stored term vector, so the field must be vectored with positions and offsets.
        /// Example: a match at offsets 10 to 15 becomes Offset 10, Length 5.
        /// </summary>
        private void AddDocumentOffsets(DocumentField docField, FieldQuery fieldQuery, IndexReader indexReader, int docId)
        {
            FieldTermStack fieldTermStack = new FieldTermStack(indexReader, docId, docField.Name, fieldQuery);
            FieldPhraseList fieldPhraseList = new FieldPhraseList(fieldTermStack, fieldQuery);
            List<DocumentFieldOffset> documentFieldOffsets = new List<DocumentFieldOffset>();

            foreach (FieldPhraseList.WeightedPhraseInfo hit in fieldPhraseList.phraseList)
            {
                int start = hit.StartOffset;
                int end = hit.EndOffset;
                documentFieldOffsets.Add(new DocumentFieldOffset {Offset = start, Length = end - start});
            }

            docField.Offsets = documentFieldOffsets.ToArray();
        }

        /// <summary>
        /// A null or empty return list allows every field. Otherwise the field must be listed, and
        /// its part must match the requested one or be ValueAndOffsets, which allows both.
        /// </summary>
        private bool CanReturnField(string fieldName, ReturnField[] fieldsToReturn, ReturnFieldPart value)
        {
            if (null == fieldsToReturn || fieldsToReturn.Length == 0)
            {
                return true;
            }
            ReturnField returnField = Extensions.FindReturnField(fieldsToReturn, fieldName);
            return returnField != null && (returnField.ReturnPart == value || returnField.ReturnPart == ReturnFieldPart.ValueAndOffsets);
        }

        private bool CanReturnFieldValue(string fieldName, ReturnField[] fieldsToReturn)
        {
            return CanReturnField(fieldName, fieldsToReturn, ReturnFieldPart.Value);
        }

        private bool CanReturnFieldOffset(string fieldName, ReturnField[] fieldsToReturn)
        {
            return CanReturnField(fieldName, fieldsToReturn, ReturnFieldPart.Offsets);
        }

        /// <summary>
        /// Returns null when there are no filters and the single filter itself when there is one.
        /// Otherwise it returns a BooleanFilter in which every filter is MUST, so a document has to
        /// satisfy all of them.
        /// </summary>
        private Filter CreateFilter(DocumentField[] filterFields)
        {
            if (null == filterFields || filterFields.Length == 0)
            {
                return null;
            }
            else if (filterFields.Length == 1)
            {
                var filterField = filterFields[0];
                return CreateFilterForDocumentField(filterField);
            }
            else
            {
                var filter = new BooleanFilter();
                for (int i = 0; i < filterFields.Length; i++)
                {
                    var filterField = filterFields[i];
                    filter.Add(new FilterClause(CreateFilterForDocumentField(filterField), Occur.MUST));
                }
                return filter;
            }
        }

        /// <summary>
        /// Turns free text into a Lucene query over the requested fields. It then replaces
        /// top-level single-term clauses on integer or double schema fields with exact numeric
        /// ranges.
        /// </summary>
        private Query CreateQuery(string queryText, string[] fieldsToSearchIn)
        {
            string newQueryText = GenerateFullQueryText(queryText, fieldsToSearchIn); //For indexName = "OGLV620X66J-" we got newQueryText = "+((<file:DDOGLV620X66J-EV1>) Or (tags:"") Or (folder:"A34075DDD8A04E65"))"
            //Converting a comma seperated list into a boolean list element will lead to parantheses wrapping. FFS

            var queryParser = CreateQueryParser(LUCENEVERSION, fieldsToSearchIn[0], analyzer); //We always search on the base field, which will not be a hash or anything, but will hold the actual text.
            // Overrides the configured flag: this parser always accepts leading wildcards.
            queryParser.AllowLeadingWildcard = true;
            Query query = queryParser.Parse(newQueryText); //No need to use the MultiFieldQueryParser, since GenerateFullQueryText already have the fields embedded in the query text (see sample in comment above)

            //Ensure all numeric fields are properly parsed (should be an integrated part of QueryParser IMO)
            BooleanQuery bq = query as BooleanQuery;
            if (bq != null)
            {
                BooleanClause[] clauses = ((BooleanQuery) query).GetClauses();
                foreach (BooleanClause clause in clauses)
                {
                    //check if TermQuery with number Term (QueryParser.GetFieldQuery)
                    TermQuery tq = clause.Query as TermQuery;
                    // Only direct clauses of the top-level BooleanQuery are inspected. Clauses
                    // nested inside the per-term groups keep their parsed form.
                    if (tq != null)
                    {
                        Term term = tq.Term;
                        string fieldName = term.Field;
                        SchemaField schemaField = Extensions.GetSchemaFieldByName(ref schema.Fields, fieldName, FieldType.TextType, false); //schemaField can be null if fieldName doesn't exist in the schema
                        // Fields unknown to the schema stay as the parsed text term queries.
                        if (schemaField == null)
                            continue;

                        switch (schemaField.FieldType)
                        {
                            case FieldType.IntegerType:
                                int n;
                                if (!int.TryParse(term.Text, out n))
                                    continue;

                                // Numeric fields are indexed as trie terms, so a plain text term
                                // wouldn't match them; the inclusive range n..n matches exactly n.
                                // Text that doesn't parse as a number leaves the clause unchanged.
                                clause.Query = NumericRangeQuery.NewIntRange(fieldName, n, n, true, true);
                                break;
                            case FieldType.DoubleType:
                                double d;
                                if (!double.TryParse(term.Text, out d))
                                    continue;

                                clause.Query = NumericRangeQuery.NewDoubleRange(fieldName, d, d, true, true);
                                break;
                            default:
                                break;
                        }
                    }
                }
            }
            return query;
        }

        /// <summary>
        /// A null array means relevance order (a null Sort). Otherwise each entry becomes one
        /// SortField in the given order, with the first entry as the primary key.
        /// </summary>
        private Sort CreateSort(SortSearchField[] sorts)
        {
            if (null == sorts)
            {
                return null; //No sorting
            }
            else
            {
                List<SortField> sortFields = new List<SortField>(sorts.Length);
                foreach (var sort in sorts)
                {
                    sortFields.Add(CreateSortField(sort.Name, sort.Order));
                }
                return new Sort(sortFields.ToArray());
            }
        }

        private IndexReader CreateIndexReader()
        {
            // Opened read-only (true), so the reader holds no write lock and sees only the last
            // commit.
            return IndexReader.Open(directory, true);
        }

        private SortField CreateSortField(string name, SortOrder order)
        {
            // <Score> is matched case-insensitively. Lucene's score sort puts the highest score
            // first by default, so the reverse flag is set when Asc is requested. Field sorts
            // ascend by default and reverse on Desc.
            if (name.Equals("<Score>", StringComparison.InvariantCultureIgnoreCase))
            {
                return new SortField(null, SortField.SCORE, order == SortOrder.Asc);
            }
            else
            {
                // The sort type comes from the schema; names missing from the schema get the
                // CUSTOM type.
                return new SortField(name, GetSortFieldType(name), order == SortOrder.Desc);
            }
        }

        /// <summary>
        /// Double-checked creation: the unlocked read is the fast path, and the locked recheck
        /// ensures only one reader is opened when threads race. The result is kept in a local copy,
        /// so a concurrent invalidation can't make this call return null.
        /// </summary>
        private IndexReader GetIndexReader()
        {
            IndexReader result = indexReader;

            if (result == null)
            {
                lock (indexReaderSync)
                {
                    if (indexReader == null)
                    {
                        indexReader = CreateIndexReader();
                    }
                    result = indexReader;
                }
            }
            return result;
        }

        private int GetSortFieldType(string fieldName)
        {
            // TextType is passed as the lookup hint; a null result means the name isn't in the
            // schema.
            SchemaField schemaField = Extensions.GetSchemaFieldByName(ref schema.Fields, fieldName, FieldType.TextType, false);
            return GetSortFieldType(schemaField != null ? schemaField.FieldType : FieldType.Unknown);
        }

        private Filter CreateFilterForDocumentField(DocumentField filterField)
        {
            // The filter value is split on commas into a list of candidate values, which is passed
            // to the cache-terms filter for the field's schema type. Example: an integer field
            // with value 3,7 yields the int list {3, 7}.
            var schemaField = Extensions.GetSchemaFieldByName(ref schema.Fields, filterField.Name, filterField.FieldType, false);
            switch (schemaField.FieldType)
            {
                case FieldType.IntegerType:
                    {
                        var strs = filterField.Value.Split(',');
                        var nums = new List<int>(strs.Length);
                        foreach (var str in strs)
                        {
                            // int.Parse throws on a malformed item, which fails the whole query.
                            nums.Add(int.Parse(str));
                        }
                        return new IntFieldCacheTermsFilter(filterField.Name, nums.ToArray());
                    }

                case FieldType.DoubleType:
                    {
                        var strs = filterField.Value.Split(',');
                        var nums = new List<double>(strs.Length);
                        foreach (var str in strs)
                        {
                            nums.Add(double.Parse(str));
                        }
                        return new DoubleFieldCacheTermsFilter(filterField.Name, nums.ToArray());
                    }

                case FieldType.TextType:
                    {
                        var strs = filterField.Value.Split(',');
                        return new StringFieldCacheTermsFilter(filterField.Name, strs);
                    }

                // DateTimeType and Unknown fields reach this branch and throw, so date fields
                // can't be filtered here.
                default:
                    throw new ArgumentException(string.Format("Invalid field type for filtering '{0}'", schemaField.Name));
            }
        }

        /// <summary>
        /// Rebuilds a result document by walking the schema, not the stored fields; a schema field
        /// yields a DocumentField only when its value or its offsets may be returned. Values come
        /// back typed as text whatever their schema type. hit may be null, which leaves Score unset
        /// and skips offsets.
        /// </summary>
        private ScoredDocument CreateDocumentFromLucene(IndexReader indexReader, FieldQuery fieldQuery, ScoreDoc hit, Lucene.Net.Documents.Document hitDoc, ReturnField[] fieldsToReturn)
        {
            //Add all document fields, based on the Lucene object fields
            ScoredDocument document = new ScoredDocument();
            List<DocumentField> documentFields = new List<DocumentField>();
            foreach (SchemaField schemaField in schema.Fields)
            {
                // Returning a value needs the field to be stored, and returning offsets needs a
                // term vector.
                bool shouldReturnValue = schemaField.Store == FieldStore.Store && CanReturnFieldValue(schemaField.Name, fieldsToReturn);
                bool shouldReturnOffsets = schemaField.Vector == FieldTermVector.Vector && CanReturnFieldOffset(schemaField.Name, fieldsToReturn);

                if (shouldReturnValue || shouldReturnOffsets)
                {
                    string stringValue = null;
                    if (shouldReturnValue)
                    {
                        Field field = hitDoc.GetField(schemaField.Name);
                        if (field != null)
                        {
                            stringValue = field.StringValue;
                        }
                    }
                    DocumentField docField = null;
                    if (stringValue != null || shouldReturnOffsets)
                    {
                        docField = new DocumentField(schemaField.Name, stringValue, FieldType.TextType);
                    }
                    // Offsets need a hit, because the hit says which document's term vector to
                    // read.
                    if (shouldReturnOffsets && hit != null && docField != null)
                    {
                        AddDocumentOffsets(docField, fieldQuery, indexReader, hit.Doc);
                    }
                    documentFields.Add(docField);
                }
            }
            document.Fields = documentFields.ToArray();
            if (null != hit)
            {
                document.Score = hit.Score;
            }
            return document;
        }

        /// <summary>
        /// Runs a query through a searcher over the shared reader and returns one page. maxCount 0
        /// collects just enough hits for the page: with offset 20 and pageSize 10, the top 30 hits
        /// are collected and hits 20 to 29 are returned. Total is the number of hits collected, not
        /// of every match.
        /// </summary>
        private void DoRawQuery(Query query, Filter filter, Sort sort, int maxCount, int offset, int pageSize, out QueryResponseClass response)
        {
            IndexSearcher indexSearcher = new IndexSearcher(GetIndexReader());

            //execute search
            ScoreDoc[] hits;
            int maximumCount = maxCount == 0 ? offset + pageSize : maxCount;
            try
            {
                if (sort == null)
                {
                    TopDocs topDocs = indexSearcher.Search(query, filter, maximumCount);
                    hits = topDocs.ScoreDocs;
                }
                else
                {
                    // When sorting by fields, scores are still tracked so that each ScoreDoc
                    // carries a Score; the maximum score isn't tracked.
                    indexSearcher.SetDefaultFieldSortScoring(true, false);
                    TopFieldDocs topDocs = indexSearcher.Search(query, filter, maximumCount, sort);
                    hits = topDocs.ScoreDocs;
                }
            }
            catch (Exception ex)
            {
                // Logs the error and rethrows, so the caller still sees the failure.
                NLogHelper.Error(ex);
                throw;
            }

            response = new QueryResponseClass();
            response.Total = hits.Length;

            // Empty results and negative offsets return a response with Total set and Documents
            // left unset.
            if (hits.Length == 0 || offset < 0)
            {
                return;
            }

            // Built once per search and shared by every hit when offsets are computed.
            FieldQuery fieldQuery = new FieldQuery(query, true, true);
            List<ScoredDocument> documents = new List<ScoredDocument>();
            int maxIndex = offset + pageSize;
            // i stops at whichever comes first, the hit count or the page end.
            for (int i = offset; i < hits.Length && i < maxIndex; i++)
            {
                try
                {
                    ScoreDoc hit = hits[i];
                    Lucene.Net.Documents.Document hitDoc = indexSearcher.Doc(hit.Doc);
                    // Passing null for fieldsToReturn returns every stored value and every vector
                    // offset.
                    ScoredDocument document = CreateDocumentFromLucene(indexSearcher.IndexReader, fieldQuery, hit, hitDoc, null);
                    documents.Add(document);
                }
                catch (Exception)
                {
                    // Logs the failing position before rethrowing.
                    NLogHelper.Error(string.Format("Index = {0}; hits.Length = {1}", i, hits.Length));
                    throw;
                }
            }

            response.Documents = documents.ToArray();
        }

        /// <summary>
        /// Clears the cached queries first, then drops the reader reference, so the next
        /// GetIndexReader opens a reader that sees the latest commit.
        /// </summary>
        private void InvalidateIndexReader()
        {
            lock (queryCache)
            {
                queryCache.Clear();
            }

            lock (indexReaderSync)
            {
                indexReader = null;
            }
        }

        /// <summary>
        /// Enforces the schema rules at construction. Every field needs a name, exactly one field
        /// must be the key and it must be indexed, and integer, double and date fields may not have
        /// term vectors.
        /// </summary>
        private void ValidateSchema()
        {
            foreach (SchemaField field in schema.Fields)
            {
                if (Extensions.IsStringNullOrEmpty(field.Name))
                {
                    throw new InvalidOperationException("Field must have name");
                }

                if (field.IsKey)
                {
                    if (keyField != null)
                    {
                        throw new InvalidDataException(string.Format("Key field already defined in field '{0}. Duplicate field is '{1}'", keyField.Name, field.Name));
                    }

                    if (field.Index == FieldIndex.NoIndex)
                    {
                        throw new ArgumentException(string.Format("Key field must be indexed", field.Name));
                    }

                    keyField = field;
                }

                if (FieldType.IntegerType == field.FieldType || FieldType.DoubleType == field.FieldType || FieldType.DateTimeType == field.FieldType) //Numeric type records cannot be vectored
                {
                    if (field.Vector != FieldTermVector.NoVector)
                    {
                        throw new ArgumentException(string.Format("Numeric fields cannot be vectored. Error in field '{0}'", field.Name));
                    }
                }
            }

            if (keyField == null)
            {
                throw new InvalidDataException("Key field is not defined in schema");
            }
        }


        #endregion [Internal methods]

        #region [Index methods]

        /// <summary>
        /// Add the specified document to the search index. An existing document with the same keys will be updated.
        /// </summary>
        /// <param name="document">Document to add to search index</param>
        public void AddDocument(Document document)
        {
            // The document is queued first and then committed, and the reader is invalidated only
            // after the commit, because a reader reopened before the commit wouldn't see the
            // change.
            AddDocumentInternal(document);
            lock (indexReaderSync)
            {
                //commit to actually update index
                writer.Commit();
            }

            InvalidateIndexReader();
        }

        /// <summary>
        /// Add multiple documents to the search index. 
        /// </summary>
        /// <param name="documents">Documents to add to the search index</param>
        /// <remarks>Using this method for larger numbers of search limite overhead costs</remarks>
        public void AddDocuments(Document[] documents)
        {
            // All documents are queued first and then committed once, so a batch costs one commit
            // and one reader reopen. If a document fails to parse, the exception leaves before the
            // commit, and earlier documents stay queued in the writer.
            foreach (Document document in documents)
            {
                AddDocumentInternal(document, 10000);
            }

            lock (indexReaderSync)
            {
                //commit to actually update index
                writer.Commit();
            }
            InvalidateIndexReader();
        }

        /// <summary>
        /// Parses Name:Value with no default field and reports whether at least one document
        /// matches. The value goes through the analyzer and query syntax as given.
        /// </summary>
        public bool CheckFieldValueExists(DocumentField filter)
        {
            IndexSearcher indexSearcher = new IndexSearcher(GetIndexReader());

            var queryParser = CreateQueryParser(LUCENEVERSION, null, analyzer); //We always search on the base field, which will not be a hash or anything, but will hold the actual text.
            Query query = queryParser.Parse(string.Format("{0}:{1}", filter.Name, filter.Value));

            TopDocs result = indexSearcher.Search(query, 1);
            return result.TotalHits > 0;
        }

        /// <summary>
        /// Close the search index and release any locks held by the search index, e.g. the lockfile is released.
        /// </summary>
        public void Close()
        {
            // The reader is disposed and cleared under its lock, so no search picks it up
            // afterwards.
            lock (indexReaderSync)
            {
                if (indexReader != null)
                {
                    indexReader.Dispose();
                }
                indexReader = null;
            }

            lock (queryCache)
            {
                queryCache.Clear();
            }

            // Disposing the writer releases the index write lock. The directory is disposed last,
            // after the writer and reader that use it.
            writer.Dispose();
            analyzer.Close();
            directory.Dispose();
        }

        /// <summary>
        /// Delete the search index and all files and directories it contains
        /// </summary>
        public void DeleteIndex()
        {
            // Removes the whole folder at path, including the Index subfolder that Initialize
            // creates, and then clears the cached queries.
            System.IO.Directory.Delete(path, true);
            lock (queryCache)
            {
                queryCache.Clear();
            }
        }

        /// <summary>
        /// Returns the number of documents in the search index.
        /// </summary>
        public int DocumentCount()
        {
            // NumDocs counts the live documents as of the reader's commit.
            var reader = GetIndexReader();
            return reader.NumDocs();
        }

        /// <summary>
        /// Returns the highest value for the defined field in the IDocumentField parameter.
        /// </summary>
        /// <remarks>This method is used for identifying the ID of the latest elements, which is a great indicator
        /// for absolute completeness of the search index</remarks>
        public string GetLastValue(string fieldName, FieldType fieldType)
        {
            // Finds a field's greatest value by matching any value (field:*), sorting descending
            // on the field and keeping only the top hit. Returns that hit's stored text, or null
            // when nothing matches.
            IndexSearcher indexSearcher = new IndexSearcher(GetIndexReader());

            var queryParser = CreateQueryParser(LUCENEVERSION, null, analyzer); //We always search on the base field, which will not be a hash or anything, but will hold the actual text.
            Query query = queryParser.Parse(string.Format("{0}:*", fieldName));

            // The sort type comes from the fieldType argument, not from the schema.
            TopDocs result = indexSearcher.Search(query, null, 1, new Sort(new SortField(fieldName, GetSortFieldType(fieldType), true)));
            if (result.TotalHits == 0)
            {
                return null;
            }
            else
            {
                int docId = result.ScoreDocs[0].Doc;
                Lucene.Net.Documents.Document doc = indexSearcher.Doc(docId);

                return doc.Get(fieldName);
            }
        }

        /// <summary>
        /// Initialize the search index, which must be done prior to any operation on the search index
        /// </summary>
        /// <param name="create">Boolean flag indicating whether the search index should be created/overwritten</param>
        public void Initialize(bool create)
        {
            // Index files live in an Index subfolder of path. create true starts a new index there
            // and replaces an existing one. This must run before any add, search or Close.
            indexPath = Path.Combine(path, "Index");
            //Create the directory if it does not exists, since we otherwise have problems creating a writer in the directory
            System.IO.Directory.CreateDirectory(indexPath);
            directory = FSDirectory.Open(new DirectoryInfo(indexPath));
            // The per-field wrapper gets two analyzers; text fields are registered with it in
            // AddDocumentInternal.
            analyzer = new MelnotroPerFieldAnalyzerWrapper(new MelnotroSearchAnalyzer(LUCENEVERSION), new MelnotroSearchLowercaseAnalyzer(LUCENEVERSION));
            // MaxFieldLength.UNLIMITED indexes every token of long fields.
            writer = new IndexWriter(directory, analyzer, create, IndexWriter.MaxFieldLength.UNLIMITED);
        }
        #endregion [Index methods]

        #region [Query Methods]

        /// <summary>
        /// Execute a raw query against the index
        /// </summary>
        public void RawQuery(Query rawQuery, SortSearchField[] sortFields, int offset, int pageSize, out QueryResponseClass response)
        {
            // Int32.MaxValue as maxCount collects every matching hit before paging.
            DoRawQuery(rawQuery, null, CreateSort(sortFields), Int32.MaxValue, offset, pageSize, out response);
        }

        /// <summary>
        /// Execute a standard search for key based on search engine schema
        /// </summary>
        public void Query(QueryRequestClass request, out QueryResponseClass response)
        {
            //Create Lucene queries and sorts from specified request
            Query luceneQuery = CreateQuery(request.Query, request.FieldsToSearchIn);
            Filter luceneFilter = CreateFilter(request.Filters);
            //Important that this call (CreateFilter) is done before the sort creation below, since the creation of filters with non-indexed fields leads to schema updates. This mean that we have to do this first, in order not to omit any fields when we create the complete schema sort
            Sort luceneSort = CreateSort(request.SortFields);

            // A request.MaxCount of 0 collects only offset + pageSize hits.
            DoRawQuery(luceneQuery, luceneFilter, luceneSort, request.MaxCount, request.Offset, request.PageSize, out response);
        }

        /// <summary>
        /// Execute a standard search for key based on search engine schema accross multiple search indexes
        /// </summary>
        public void MultiQuery(Index[] indexes, QueryRequestClass request, out QueryResponseClass response)
        {
            //Create Lucene queries and sorts from specified request
            Query luceneQuery = CreateQuery(request.Query, request.FieldsToSearchIn);

            // Searches several indexes as one through a MultiReader, and each hit's AppType field
            // selects the index whose schema rebuilds it. Every index passed needs app types,
            // since indexAppTypes is iterated directly. If two indexes list the same app type, the
            // later one in the array wins.
            IndexReader[] indexReaders = new IndexReader[indexes.Length];
            Hashtable indexHash = new Hashtable();

            for (int i = 0; i < indexes.Length; i++)
            {
                indexReaders[i] = indexes[i].GetIndexReader();
                for (int ii = 0; ii < indexes[i].indexAppTypes.Length; ii++)
                {
                    var appType = indexes[i].indexAppTypes[ii];
                    indexHash[appType] = indexes[i];
                }
            }

            // The MultiReader spans the shared readers of all the indexes, while the query, filter
            // and sort are built from this index's schema.
            MultiReader multiReader = new MultiReader(indexReaders);
            IndexSearcher indexSearcher = new IndexSearcher(multiReader);

            Filter luceneFilter = CreateFilter(request.Filters);
            //Important that this call (CreateFilter) is done before the sort creation below, since the creation of filters with non-indexed fields leads to schema updates. This mean that we have to do this first, in order not to omit any fields when we create the complete schema sort
            Sort luceneSort = CreateSort(request.SortFields);


            //execute search
            int maximumCount = request.MaxCount == 0 ? request.Offset + request.PageSize : request.MaxCount;
            ScoreDoc[] hits;
            if (luceneSort == null)
            {
                TopDocs topDocs = indexSearcher.Search(luceneQuery, luceneFilter, maximumCount);
                hits = topDocs.ScoreDocs;
            }
            else
            {
                // As in DoRawQuery, scores are tracked for sorted results.
                indexSearcher.SetDefaultFieldSortScoring(true, false);
                TopFieldDocs topDocs = indexSearcher.Search(luceneQuery, luceneFilter, maximumCount, luceneSort);
                hits = topDocs.ScoreDocs;
            }

            response = new QueryResponseClass();
            // Total is the number of hits collected.
            response.Total = hits.Length;

            FieldQuery fieldQuery = new FieldQuery(luceneQuery, true, true);
            List<ScoredDocument> documents = new List<ScoredDocument>();
            int maxIndex = request.Offset + request.PageSize;
            for (int i = request.Offset; i < hits.Length && i < maxIndex; i++)
            {
                ScoreDoc hit = hits[i];
                Lucene.Net.Documents.Document hitDoc = indexSearcher.Doc(hit.Doc);
                // Hits whose AppType maps to no index are skipped, so a page can hold fewer
                // documents than pageSize.
                string appType = hitDoc.GetField("AppType").StringValue;
                Index index = indexHash[appType] as Index;
                if (index != null)
                {
                    // Both the reader and the document id here belong to the MultiReader, which
                    // keeps the offset lookup consistent with hit.Doc.
                    ScoredDocument document = index.CreateDocumentFromLucene(indexSearcher.IndexReader, fieldQuery, hit, hitDoc, request.FieldsToReturn);
                    documents.Add(document);
                }
            }
            response.Documents = documents.ToArray();
        }

        /// <summary>
        /// Execute an experimental search for key using an advanced caching system. Also searching is limited to a single field, which is the text field for all types (pdfs, textfiles, indexed Melnotro Files).
        /// </summary>
        public void QueryEx(QueryRequestClass request, out QueryResponseClass response)
        {
            // Any failure is turned into a one-document response instead of an exception.
            try
            {
                #region [Create Lucene query]

                //Wrap the searcher to allow sorting within a group
                IndexSearcher indexSearcher = new IndexSearcher(GetIndexReader());

                //Create Lucene sort order
                Sort luceneSort = CreateSort(request.SortFields);

                // Reuses the cached query and its cached results when the same text and filters
                // were seen since the last add or remove.
                CachedQuery cacheElement = BuildSearchQueryEx(request.Query, request.Filters);

                #endregion [Create Lucene query]

                #region [Execute search]

                // Here maxCount 0 means no limit, unlike in Query.
                int maximumCount = request.MaxCount == 0 ? Int32.MaxValue : request.MaxCount;
                ScoreDoc[] hits;

                if (luceneSort == null)
                {
                    // Only unsorted hits are cached; sorted searches run on every call.
                    hits = cacheElement.CacheNonsortedHits;
                    if (hits == null)
                    {
                        // No separate filter is passed, because the filters are already clauses of
                        // the cached query.
                        TopDocs topDocs = indexSearcher.Search(cacheElement.Query, maximumCount);
                        hits = topDocs.ScoreDocs;
                        cacheElement.CacheNonsortedHits = hits;
                    }
                }
                else
                {
                    indexSearcher.SetDefaultFieldSortScoring(true, false);
                    TopDocs topDocs = indexSearcher.Search(cacheElement.Query, null, maximumCount, luceneSort);
                    hits = topDocs.ScoreDocs;
                }

                response = new QueryResponseClass();
                response.Total = hits.Length;
                response.CatOnly = request.CatOnly;
                response.NoFacetRecalc = request.NoFacetRecalc;

                #endregion [Execute search]

                #region [Build Result]

                FieldQuery fieldQuery = new FieldQuery(cacheElement.Query, true, true);
                List<ScoredDocument> documents = new List<ScoredDocument>();
                // CatOnly returns one pseudo-document per distinct value of the field named
                // FolderGUIDC623975962814A5FAAD7FA1CD85DA0DB, each with a Count, built from all
                // hits rather than from the requested page. Example: hits with values A, A and B
                // give (A, 2) and (B, 1).
                if (request.CatOnly)
                {
                    Dictionary<string, int> folders = cacheElement.CacheFolders;
                    if (null == folders)
                    {
                        folders = new Dictionary<string, int>();
                        foreach (var hit in hits)
                        {
                            // A null field selector loads every stored field of the hit.
                            Lucene.Net.Documents.Document hitDoc = indexSearcher.Doc(hit.Doc, null);
                            var dstring = hitDoc.GetField("FolderGUIDC623975962814A5FAAD7FA1CD85DA0DB");

                            // Hits without that stored field aren't counted.
                            if (null != dstring)
                            {
                                if (folders.ContainsKey(dstring.StringValue))
                                {
                                    ++folders[dstring.StringValue];
                                }
                                else
                                {
                                    folders.Add(dstring.StringValue, 1);
                                }
                            }
                        }
                        cacheElement.CacheFolders = folders;
                    }
                    // The folder counts are cached, so repeated CatOnly calls with the same key
                    // skip the scan.
                    foreach (var kvp in folders)
                    {
                        ScoredDocument document = new ScoredDocument();
                        document.Fields = new DocumentField[2];
                        document.Fields[0] = new DocumentField();
                        document.Fields[0].Name = "FolderGUIDC623975962814A5FAAD7FA1CD85DA0DB";
                        document.Fields[0].Value = kvp.Key;
                        document.Fields[1] = new DocumentField();
                        document.Fields[1].Name = "Count";
                        document.Fields[1].Value = kvp.Value.ToString();
                        documents.Add(document);
                    }
                }
                else
                {
                    // Clamps the page end to the hit count; an offset at or beyond the hit count
                    // yields an empty page.
                    int length = request.Offset + request.PageSize;
                    if (hits.Length < length)
                    {
                        length = hits.Length;
                    }
                    for (int i = request.Offset; i < length; i++)
                    {
                        ScoreDoc hit = hits[i];
                        ScoredDocument document = CreateDocumentFromLucene(indexSearcher.IndexReader, fieldQuery, hit, indexSearcher.Doc(hit.Doc, null), request.FieldsToReturn);
                        documents.Add(document);
                    }
                }

                #endregion [Build Result]

                #region [Build facets]

                response.Documents = documents.ToArray();

                // Facets are computed only when grouping is requested, the page isn't empty, and
                // neither CatOnly nor NoFacetRecalc is set.
                if (request.GroupAware && response.Documents.Length > 0 && !request.CatOnly && !request.NoFacetRecalc)
                {
                    List<Facet> facets = cacheElement.CacheFacets;
                    if (null == facets)
                    {
                        var dictionary = new Dictionary<string, Dictionary<string, int>>();
                        // Counts, over all hits, how often each value occurs in every stored field
                        // whose name contains the marker DD420E8DDD8B445E911A0601BB2B6D53.
                        // Example: two hits with value red and one with value blue in such a field
                        // F give facet F with red 2, blue 1 and TotalHitCount 3.
                        foreach (var scoreDoc in hits)
                        {
                            Lucene.Net.Documents.Document doc = indexSearcher.Doc(scoreDoc.Doc);
                            foreach (IFieldable field in doc.GetFields())
                            {
                                if (field.Name.Contains("DD420E8DDD8B445E911A0601BB2B6D53") && !request.IgnoredFacet(field.Name)) //Caution: This may be an Index or return value offsets fields as well (they start with __)
                                {
                                    Dictionary<string, int> fieldDictionary;
                                    if (dictionary.ContainsKey(field.Name))
                                    {
                                        fieldDictionary = dictionary[field.Name];
                                    }
                                    else
                                    {
                                        // Once the facet cap is reached, a new field name stops
                                        // the scan over this document's remaining fields.
                                        if (dictionary.Count >= MaxFacetsPerQuery)
                                        {
                                            break;
                                        }

                                        fieldDictionary = new Dictionary<string, int>();
                                        dictionary.Add(field.Name, fieldDictionary);
                                    }

                                    // Known values keep counting; a new value is added only while
                                    // the field has fewer than MaxHitsPerFacet values.
                                    if (fieldDictionary.ContainsKey(field.StringValue))
                                    {
                                        ++fieldDictionary[field.StringValue];
                                    }
                                    else if (fieldDictionary.Count < MaxHitsPerFacet)
                                    {
                                        //Let's never get more than MaxHitsPerFacet
                                        fieldDictionary.Add(field.StringValue, 1);
                                    }
                                }
                            }

                            // The same cap also ends the scan over the remaining hits.
                            if (dictionary.Count >= MaxFacetsPerQuery)
                            {
                                break;
                            }
                        }
                        //Move to array
                        facets = new List<Facet>();
                        foreach (KeyValuePair<string, Dictionary<string, int>> kvp in dictionary)
                        {
                            // TotalHitCount sums the counted values, so values dropped by the
                            // per-facet cap aren't included.
                            Facet f = new Facet {FacetName = kvp.Key, TotalHitCount = 0};

                            List<FacetCounter> facetList = new List<FacetCounter>();
                            foreach (KeyValuePair<string, int> cKvp in kvp.Value)
                            {
                                facetList.Add(new FacetCounter {Value = cKvp.Key, Count = cKvp.Value});
                                f.TotalHitCount += cKvp.Value;
                            }
                            f.Counters = facetList.ToArray();

                            facets.Add(f);
                        }

                        // Stored for reuse by later requests with the same query key.
                        cacheElement.CacheFacets = facets;
                    }
                    response.FacetedCounters = facets.ToArray();
                }
                #endregion [Build facets]
            }
            catch (System.Exception ex)
            {
                // Error response: Total is 1, and a single document carries one field, Exception,
                // that holds the message.
                response = new QueryResponseClass();
                response.Documents = new ScoredDocument[1];
                response.Documents[0] = new ScoredDocument();
                response.Documents[0].Fields = new DocumentField[1];
                response.Documents[0].Fields[0] = new DocumentField();
                response.Documents[0].Fields[0].Name = "Exception";
                response.Documents[0].Fields[0].Value = ex.Message;
                response.Total = 1;
            }
        }

        /// <summary>
        /// Fets a list of all available parameters based on schema (Every field name containing DD42*). No values.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="response"></param>
        public void FetchAllParameters(QueryRequestClass request, out QueryResponseClass response)
        {
            // Lists the schema fields whose names contain the marker as facets with TotalHitCount
            // -1, meaning no counts were taken.
            List<Facet> facets = new List<Facet>();
            foreach (var field in schema.Fields)
            {
                if (field.Name.Contains("DD420E8DDD8B445E911A0601BB2B6D53"))
                {
                    facets.Add(new Facet() {FacetName = field.Name, TotalHitCount = -1});
                }
            }

            response = new QueryResponseClass();
            response.FacetedCounters = facets.ToArray();
        }

        /// <summary>
        /// Flushes the query cache and run garbage collection. For debug/hack purposes only!
        /// </summary>
        public string FlushCache()
        {
            // Memory is read once before, without collecting, and once after a forced collection;
            // the returned text shows both byte counts.
            long lBytes = System.GC.GetTotalMemory(false);
            lock (queryCache)
            {
                queryCache.Clear();
            }

            System.GC.Collect();
            long lBytesAfter = System.GC.GetTotalMemory(true);

            return "Before: " + lBytes + " / After: " + lBytesAfter;
        }

        #endregion [Query Methods]

        #region [Advanced query methods]

        /// <summary>
        /// Returns the cached entry for this text and filter set, or builds and caches a new one.
        /// The key concatenates the text and each filter as Name{Value}, in order: text red car
        /// with filter Size=L gives red carSize{L}, so reordering the filters makes a different
        /// key.
        /// </summary>
        private CachedQuery BuildSearchQueryEx(string queryText, DocumentField[] filters)
        {
            CachedQuery cacheElement = null;
            #region Check cache
            string cacheName = queryText;
            if (filters != null)
            {
                foreach (var filter in filters)
                {
                    cacheName += filter.Name + "{" + filter.Value + "}";
                }
            }

            lock (queryCache)
            {
                if (queryCache.ContainsKey(cacheName))
                {
                    cacheElement = queryCache[cacheName];
                    // HitCount grows under the cache lock, and eviction compares it.
                    ++cacheElement.HitCount;
                }
            }
            #endregion

            #region Generate sequence
            if (null == cacheElement)
            {
                BooleanQuery query = new BooleanQuery();
                // Every space-separated word becomes required: red car becomes +red +car, parsed
                // against the single text field with the main analyzer.
                queryText = "+" + queryText.Replace(" ", " +");
                var queryParser1 = CreateQueryParser(LUCENEVERSION, "TextC623975962814A5FAAD7FA1CD85DA0DB", analyzer); //Text search is wrapped in an enclosing bracket in order to facilitate AND/OR structures. This is not to be confused with filtering on fieldname, which if definted as hashes should be KeywordAnalyzed
                // The text query is MUST, so the filters can only narrow its matches.
                query.Add(queryParser1.Parse(queryText), Occur.MUST);

                if (null != filters)
                {
                    // KeywordAnalyzer keeps each filter value as one unsplit term, parsed as
                    // Name:"Value".
                    Analyzer filterAnalyzer = new KeywordAnalyzer();
                    //Special case: allow for multiple hits for a single field by adding as OR and group by field name
                    Dictionary<string, int> filterHits = new Dictionary<string, int>();
                    foreach (DocumentField filter in filters)
                    {
                        // This first pass counts how often each filter name occurs, which decides
                        // AND versus OR below.
                        if (filterHits.ContainsKey(filter.Name))
                        {
                            ++filterHits[filter.Name];
                        }
                        else
                        {
                            filterHits.Add(filter.Name, 1);
                        }
                    }

                    //Add all orhited fields as a sequence named by filter name
                    Dictionary<string, BooleanQuery> filterChains = new Dictionary<string, BooleanQuery>();
                    foreach (DocumentField filter in filters)
                    {
                        var queryParser2 = CreateQueryParser(LUCENEVERSION, "TextC623975962814A5FAAD7FA1CD85DA0DB", filterAnalyzer); //Text search is wrapped in an enclosing bracket in order to facilitate AND/OR structures. This is not to be confused with filtering on fieldname, which if definted as hashes should be KeywordAnalyzed
                        Query filterQuery = queryParser2.Parse(filter.Name + ":\"" + filter.Value + "\"");

                        // A name used once becomes a required clause. A name used more often
                        // collects SHOULD clauses into one group, and that group is itself
                        // required. Example: Color=red, Color=blue and Size=L give +Size:"L"
                        // +(Color:"red" Color:"blue"), so either color together with size L
                        // matches.
                        if (filterHits[filter.Name] < 2)
                        {
                            //Add plain AND sequence
                            query.Add(filterQuery, Occur.MUST);
                        }
                        else
                        {
                            //Add OR sequence
                            if (!filterChains.ContainsKey(filter.Name))
                            {
                                filterChains.Add(filter.Name, new BooleanQuery());
                            }
                            filterChains[filter.Name].Add(filterQuery, Occur.SHOULD);
                        }
                    }
                    //Add hits to main AND query
                    foreach (BooleanQuery chain in filterChains.Values)
                    {
                        query.Add(chain, Occur.MUST);
                    }
                }

                // Another thread may have cached the same key meanwhile; in that case the entry
                // built here is returned but not stored.
                cacheElement = new CachedQuery {Query = query, HitCount = 1};
                lock (queryCache)
                {
                    //This test function is called in a locked environment.
                    if (!queryCache.ContainsKey(cacheName))
                    {
                        // At capacity, the entry with the lowest HitCount is evicted before the
                        // new one is added; on a tie, the first entry enumerated goes.
                        if (queryCache.Count >= MaxQueryCacheSize)
                        {
                            //Find least hit element
                            int leastHit = Int32.MaxValue;
                            string leastElementName = "";
                            foreach (var element in queryCache)
                            {
                                if (element.Value.HitCount < leastHit)
                                {
                                    leastHit = element.Value.HitCount;
                                    leastElementName = element.Key;
                                }
                            }
                            //Drop element if found
                            if (leastElementName != "")
                            {
                                queryCache.Remove(leastElementName);
                            }
                        }
                        queryCache.Add(cacheName, cacheElement);
                    }
                }
            }
            #endregion
            return cacheElement;
        }
        #endregion [Advanced query methods]

        #region [Facade methods]

        /// <summary>
        /// Fetch a snapshot of the schema, which is a valuable resource for the service interface SuggestFields method
        /// </summary>
        public Schema Schema
        {
            get { return schema; }
        }

        public string[] AppTypes
        {
            // Null when the constructor got no app types.
            get { return indexAppTypes; }
        }

        public bool LogEnabled
        {
            get { return logEnabled; }
        }

        /// <summary>
        /// Deletes every document whose key term equals the value and commits, then invalidates the
        /// reader in the same order as the add methods.
        /// </summary>
        public void RemoveDocument(string keyFieldValue)
        {
            lock (indexReaderSync)
            {
                writer.DeleteDocuments(new Term(keyField.Name, keyFieldValue));
                writer.Commit();
            }

            InvalidateIndexReader();
        }

        /// <summary>
        /// Deletes all documents that match the query, committing before the reader is invalidated.
        /// </summary>
        public void RemoveDocuments(Query query)
        {
            lock (indexReaderSync)
            {
                writer.DeleteDocuments(query);
                writer.Commit();
            }

            InvalidateIndexReader();
        }
        #endregion [Facade methods]
    }
}
