/*
 * Exposes index management, document changes and queries as SOAP web methods, almost all of which
 * forward straight to the shared Manager.Instance. Query-style methods receive a
 * QueryResponseClass from the manager and either return it or unpack its Documents and Total into
 * out parameters. CloseIndex and DeleteIndex log the caller's address before acting.
 * GetParametersByRawQuery and UpdateFields build on QueryRaw. They fetch every match, then either
 * collect field names or edit field values and write the changed documents back by removing and
 * re-adding them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Web;
using System.Web.Services;
using SearchEngine;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.Search
{
    [WebService(Namespace = "http://tempuri.org/")]
    [WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
    [System.ComponentModel.ToolboxItem(false)]
    public class SoapService : System.Web.Services.WebService
    {
        /// <summary>
        /// Reads the caller's address and host from the current HTTP request, so it needs a live
        /// request context; the text is appended to log lines.
        /// </summary>
        private string GetRequestDetails()
        {
            return string.Format("User ip address {0}, user host {1}", HttpContext.Current.Request.UserHostAddress, HttpContext.Current.Request.UserHostName);
        }

        [WebMethod]
        public bool AddIndex(string indexName, Schema schema, string appTypes = "")
        {
            return Manager.Instance.AddIndex(indexName, schema, false, appTypes);
        }

        [WebMethod]
        public void AddDocument(string indexName, [XmlElement()]Document document)
        {
            Manager.Instance.AddDocument(indexName, document);
        }

        /// <summary>
        /// XmlElement on the array parameter lets each Document appear as a repeated sibling
        /// element instead of inside a wrapping array element.
        /// </summary>
        [WebMethod]
        public void AddDocuments(string indexName, [XmlElement()]Document[] documents)
        {
            Manager.Instance.AddDocuments(indexName, documents);
        }

        [WebMethod]
        public void UpdateDocuments(string indexName, [XmlElement()]Document[] documents)
        {
            Manager.Instance.UpdateDocuments(indexName, documents);
        }

        [WebMethod]
        public void CloseIndex(string indexName)
        {
            // Logged before the call, so the request is recorded even when closing throws.
            Manager.Instance.LogMessage("CloseIndex: " + indexName + ", " + GetRequestDetails());
            Manager.Instance.CloseIndex(indexName);
        }

        [WebMethod]
        public bool DeleteIndex(string indexName)
        {
            Manager.Instance.LogMessage("DeleteIndex: " + indexName + ", " + GetRequestDetails());
            return Manager.Instance.DeleteIndex(indexName);
        }

        [WebMethod]
        public void FetchAllParameters(string indexName, QueryRequestClass request, out QueryResponseClass response)
        {
            Manager.Instance.FetchAllParameters(indexName, request, out response);
        }

        [WebMethod]
        public bool IndexExists(string indexName)
        {
            return Manager.Instance.IndexExists(indexName);
        }

        [WebMethod]
        public void Query(string indexName, QueryRequestClass request, out ScoredDocument[] documents, out int total)
        {
            // Failures here are logged and then rethrown with the original stack trace, so the
            // SOAP client still receives a fault.
            try
            {
                QueryResponseClass response = null;
                Manager.Instance.Query(indexName, request, out response);

                // Unpacking gives SOAP clients a flat documents array plus the total hit count
                // instead of the response object.
                documents = response.Documents;
                total = response.Total;
            }
            catch (Exception ex)
            {
                Manager.Instance.LogMessage(ex);
                throw;
            }
        }

        [WebMethod]
        public void MultiQuery(string[] indexNames, QueryRequestClass request, out ScoredDocument[] documents, out int total)
        {
            QueryResponseClass response = null;
            // Same unpacking as Query, across several indexes at once and without the logging
            // wrapper.
            Manager.Instance.MultiQuery(indexNames, request, out response);

            documents = response.Documents;
            total = response.Total;
        }

        [WebMethod]
        public void QueryEx(string indexName, QueryRequestClass request, out QueryResponseClass response)
        {
            Manager.Instance.QueryEx(indexName, request, out response);
        }

        [WebMethod]
        public string ReloadPlugins()
        {
            // The string the manager returns is passed back to the client unchanged.
            return Manager.Instance.LoadPlugins(true);
        }

        [WebMethod]
        public QueryResponseClass QueryDBG(string query, string indexName, int offset, int pageSize, string queryfilter, bool catOnly, bool noFacetRecalc)
        {
            QueryResponseClass response = null;

            QueryRequestClass request = new QueryRequestClass();
            request.GroupAware = true;
            request.Query = query;
            request.Offset = offset;
            request.MaxCount = 0;
            request.PageSize = pageSize;
            request.CatOnly = catOnly;
            request.NoFacetRecalc = noFacetRecalc;

            // Only the literal "*" sets filters, a fixed set of four; any other queryfilter value
            // is ignored and Filters stays unset.
            if (queryfilter == "*")
            {
                request.Filters = new DocumentField[4];
                request.Filters[0] = new DocumentField("DielectricDD420E8DDD8B445E911A0601BB2B6D53", "C0G", FieldType.TextType);
                request.Filters[1] = new DocumentField("CatDD420E8DDD8B445E911A0601BB2B6D53", "CAPC1608 (0603)", FieldType.TextType);
                request.Filters[2] = new DocumentField("DielectricDD420E8DDD8B445E911A0601BB2B6D53", "X7R", FieldType.TextType);
                request.Filters[3] = new DocumentField("DielectricDD420E8DDD8B445E911A0601BB2B6D53", "X5R", FieldType.TextType);
            }

            // An empty name falls back to a fixed index; indexName must not be null, since Length
            // is read directly.
            if (indexName.Length < 1)
            {
                indexName = "VaultV1Ex2_2";
            }

            // Names containing "Forum" search only the Text field through Query; every other index
            // searches one fixed field through QueryEx.
            if (indexName.Contains("Forum"))
            {
                request.FieldsToSearchIn = new string[] { "Text" };
                Manager.Instance.Query(indexName, request, out response);
            }
            else
            {
                request.FieldsToSearchIn = new string[] { "HRIDC623975962814A5FAAD7FA1CD85DA0DB" };
                Manager.Instance.QueryEx(indexName, request, out response);
            }

            return response;
        }

        [WebMethod]
        public void RemoveDocument(string indexName, string keyFieldValue)
        {
            Manager.Instance.RemoveDocument(indexName, keyFieldValue);
        }

        [WebMethod]
        public void RemoveDocuments(string indexName, List<string> keyFieldValues)
        {
            Manager.Instance.RemoveDocuments(indexName, keyFieldValues);
        }

        [WebMethod]
        public string FlushCache(string indexName)
        {
            return Manager.Instance.FlushCache(indexName);
        }

        /// <summary>
        /// The XmlInclude attributes let the serializer accept each listed SearchCondition subclass
        /// where the parameter is declared as the base type.
        /// </summary>
        [WebMethod]
        [XmlInclude(typeof(SearchConditionBooleanQuery))]
        [XmlInclude(typeof(SearchConditionStrictQuery))]
        [XmlInclude(typeof(SearchConditionWildcardQuery))]
        [XmlInclude(typeof(SearchConditionRangeQuery))]
        public void QueryRaw(string indexName, SearchCondition condition,
            SortSearchField[] sortFields, int offset, int pageSize,
            out ScoredDocument[] documents, out int total)
        {
            QueryResponseClass response = null;
            // Sort fields, offset and page size are forwarded unchanged; the result is unpacked as
            // in Query.
            Manager.Instance.QueryRaw(indexName, condition, sortFields, offset, pageSize, out response);

            documents = response.Documents;
            total = response.Total;
        }

        [WebMethod]
        [XmlInclude(typeof(SearchConditionBooleanQuery))]
        [XmlInclude(typeof(SearchConditionStrictQuery))]
        [XmlInclude(typeof(SearchConditionWildcardQuery))]
        [XmlInclude(typeof(SearchConditionRangeQuery))]
        public string[] GetParametersByRawQuery(string indexName, SearchCondition condition)
        {
            QueryResponseClass response = null;

            // No sort fields, offset 0 and an int.MaxValue page size fetch every matching document
            // in one call.
            Manager.Instance.QueryRaw(indexName, condition, null, 0, int.MaxValue, out response);

            // Fields that carry the common suffix but are still left out of the result.
            List<string> ignoredFacets = new List<string>() {
                "CatDD420E8DDD8B445E911A0601BB2B6D53",
                "ReleaseDateNumDD420E8DDD8B445E911A0601BB2B6D53",
                "LatestRevisionDD420E8DDD8B445E911A0601BB2B6D53"
            };

            // Fields with a different suffix that are reported anyway, after that suffix is
            // stripped.
            List<string> includedNoFacets = new List<string>()
            {
                "CommentC623975962814A5FAAD7FA1CD85DA0DB",
                "DescriptionC623975962814A5FAAD7FA1CD85DA0DB"
            };
            
            List<string> result = new List<string>();
            // A null Documents array counts as no hits and yields an empty array.
            foreach (var doc in response.Documents ?? new ScoredDocument[0])
            {
                // Keeps non-null suffixed fields that are not ignored, have a value and whose
                // stripped name is not yet in result; a field named Voltage plus the suffix with
                // value 5V adds Voltage once across documents. The check sees only names from
                // earlier documents, since the filter runs to a list before any are added.
                var facets = doc.Fields
                    .Where(f => f != null && f.Name.Contains("DD420E8DDD8B445E911A0601BB2B6D53") && !ignoredFacets.Contains(f.Name) && !result.Contains(f.Name.Replace("DD420E8DDD8B445E911A0601BB2B6D53", "")) && !string.IsNullOrEmpty(f.Value)).ToList();

                facets.ForEach(f => result.Add(f.Name.Replace("DD420E8DDD8B445E911A0601BB2B6D53", "")));

                // Same rule for the two listed non-facet fields, so result mixes names from both
                // sets without their suffixes.
                var noFacets = doc.Fields
                    .Where(f => f != null && includedNoFacets.Contains(f.Name) && !result.Contains(f.Name.Replace("C623975962814A5FAAD7FA1CD85DA0DB", "")) && !string.IsNullOrEmpty(f.Value)).ToList();

                noFacets.ForEach(f => result.Add(f.Name.Replace("C623975962814A5FAAD7FA1CD85DA0DB", "")));
            }
            return result.ToArray();
        }

        [WebMethod]
        [XmlInclude(typeof(SearchConditionBooleanQuery))]
        [XmlInclude(typeof(SearchConditionStrictQuery))]
        [XmlInclude(typeof(SearchConditionWildcardQuery))]
        [XmlInclude(typeof(SearchConditionRangeQuery))]
        public void UpdateFields(string indexName, SearchCondition condition, List<FieldUpdateData> updateData)
        {
            // A null index is reported as an ApplicationException before any query runs.
            var index = Manager.Instance.GetIndex(indexName);

            if (index == null)
            {
                throw new ApplicationException("Index not found.");
            }
            //Check whether all fields in target index schema are stored
            var notStoredFields = index.Schema.Fields.Where(f => f.Store == FieldStore.NoStore).Select(s=>s.Name);
            // Every schema field must be stored, because documents are rebuilt only from the
            // fields a query returns; the message lists the unstored names.
            if (notStoredFields.Count() > 0)
            {
                throw new ApplicationException(String.Format("All fields in target index should be stored in order to use this method. ({0})", string.Join(", ", notStoredFields.ToArray())));
            }
            // First throws if the schema has no key field; the key value selects which old
            // document to remove.
            var keyFieldName = index.Schema.Fields.First(f => f.IsKey).Name;
            QueryResponseClass response = null;
            // Fetches every document matching the condition, unsorted.
            Manager.Instance.QueryRaw(indexName, condition, null, 0, int.MaxValue, out response);

            List<Document> changedDocs = new List<Document>();
            List<string> keysToRemove = new List<string>();
            // With no hits nothing is removed or added.
            if (response.Documents == null)
            {
                return;
            }          
            foreach (var doc in response.Documents)
            {
                bool valueWasUpdated = false;
                //We need to filter all fields that wasn't stored earlier
                doc.Fields = doc.Fields.Where(f => f != null).ToArray();
                foreach (var item in updateData)
                {                    
                    // A Regex is built per document and per update item; each backslash in Pattern
                    // is doubled first, so \d becomes \\d and matches a backslash followed by d,
                    // not a digit.
                    Regex exp = new Regex(item.Pattern.Replace("\\", "\\\\"));

                    // Only the first field with that name whose value matches is edited, but
                    // Replace changes every match inside it: pattern a with value b turns banana
                    // into bbnbnb.
                    var docField = doc.Fields
                        .FirstOrDefault(f => f.Name == item.Name && exp.IsMatch(f.Value));

                    if (docField != null)
                    {
                        docField.Value = exp.Replace(docField.Value, item.Value);
                        valueWasUpdated = true;
                    }
                }
                if (valueWasUpdated)
                {
                    // The key is read after the edits, so if an update item targets the key field,
                    // the edited value is the one collected.
                    keysToRemove.Add(doc.Fields.First(f=>f.Name==keyFieldName).Value);
                    // Only documents with at least one edit are rebuilt and re-added.
                    changedDocs.Add(new Document { Fields = doc.Fields });
                }
            }
            
            // Old documents are removed by key first, then the rebuilt ones added; with no edits
            // both calls receive empty input.
            Manager.Instance.RemoveDocuments(indexName, keysToRemove);
            Manager.Instance.AddDocuments(indexName, changedDocs.ToArray());            
        }
    }
}
