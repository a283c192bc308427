/*
 * Tests the search service against a real index. xUnit builds the class once per test, so each
 * test gets its own index with a uniquely named four-field schema and three documents, and Dispose
 * deletes that index afterwards. Query, QueryIn and QueryRaw call the service's query methods, and
 * Keys reduces the hits to their Id values so assertions compare key arrays. The PELLELIX host
 * sits in a static field, so only the first instance in the process starts it and later instances
 * reuse it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using AppServerHost;
using Lucene.Net.QueryParsers;
using Melnotro.DxpAppServer.Search;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using SearchEngine;
using Xunit;

namespace Search.Tests
{
    /// <summary>
    /// The search service (028 SoapService) over the engine (074 Manager, Lucene.Net 3 API on Lucene.Net 4.8) and the
    /// analyzers and filters of 043, with the settings of this folder's LocalVault.ini and the search index queue of
    /// App.config (028's Web.config), IDS and PELLELIX (037) in this process.
    /// </summary>
    public class SearchServiceTests : IClassFixture<AppServer>, IDisposable
    {
        /// <summary>
        /// Field names shared by the schema, the documents and the assertions; Color is left out of
        /// the schema so that it enters the index as a facet field.
        /// </summary>
        private const string Id = "IdC623975962814A5FAAD7FA1CD85DA0DB";
        private const string Text = "TextC623975962814A5FAAD7FA1CD85DA0DB";
        private const string Color = "ColorDD420E8DDD8B445E911A0601BB2B6D53";

        /// <summary>
        /// Static, and assigned only while null, so the service host outlives each test instance
        /// and is started at most once.
        /// </summary>
        private static ServiceHost pellelix;
        private readonly AppServer server;
        private readonly SoapService service = new SoapService();
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so each test reads only its own
        /// documents and Dispose removes only its own index.
        /// </summary>
        private readonly string indexName = "test" + Guid.NewGuid().ToString("N");
        /// <summary>
        /// Id is stored unanalysed so a filter on "doc2" matches it whole; Text is analysed and
        /// keeps term vectors, and the offsets assertion reads match positions from it.
        /// </summary>
        private readonly Schema schema;

        public SearchServiceTests(AppServer server)
        {
            // PELLELIX runs before the engine starts, which starts the queue.
            pellelix = pellelix ?? server.Host(typeof(PELLELIX.PELLELIXService), typeof(PELLELIX.Contract.IEDSService), AppsServerConfigWrapper.Instance.PellelixServiceUrl);
            this.server = server;
            schema = new Schema
            {
                Fields = new[]
                {
                    new SchemaField(Id, true, FieldType.TextType, FieldStore.Store, FieldIndex.IndexNoAnalyze),
                    new SchemaField(Text, FieldType.TextType, FieldStore.Store, FieldIndex.Index, FieldTermVector.Vector),
                    new SchemaField("Count", FieldType.IntegerType, FieldStore.Store, FieldIndex.Index),
                    new SchemaField("Price", FieldType.DoubleType, FieldStore.Store, FieldIndex.Index)
                }
            };
            // Of the three documents, doc1 and doc2 contain "lamp", doc1 and doc3 are Red, and
            // Count/Price run 3/10.5, 5/20 and 7/30.25.
            Assert.True(service.AddIndex(indexName, schema));
            // The colour is a facet field: not in the schema, added to it by the first document that has it.
            service.AddDocuments(indexName, new[]
            {
                Doc("doc1", "Red lamp with a shade", 3, "10.5", "Red"),
                Doc("doc2", "blue lamp", 5, "20", "Blue"),
                Doc("doc3", "green chair", 7, "30.25", "Red")
            });
        }

        /// <summary>
        /// Also runs after AddIndexQueryAndDeleteIndex has already deleted this index; the result
        /// is ignored here.
        /// </summary>
        public void Dispose()
        {
            Manager.Instance.DeleteIndex(indexName);
        }

        /// <summary>
        /// Count goes in as an int and Price as a string, the way the double field of the schema
        /// receives it here.
        /// </summary>
        private static SearchEngine.Document Doc(string id, string text, int count, string price, string color)
        {
            return new SearchEngine.Document
            {
                Fields = new[]
                {
                    new DocumentField(Id, id), new DocumentField(Text, text), new DocumentField("Count", count),
                    new DocumentField("Price", price), new DocumentField(Color, color)
                }
            };
        }

        /// <summary>
        /// Searches the Text field only.
        /// </summary>
        private string[] Query(string query, params DocumentField[] filters)
        {
            return QueryIn(Text, query, filters);
        }

        /// <summary>
        /// Returns the first page of up to 10 hits; the total is discarded.
        /// </summary>
        private string[] QueryIn(string field, string query, params DocumentField[] filters)
        {
            ScoredDocument[] documents;
            int total;
            service.Query(indexName, new QueryRequestClass { Query = query, FieldsToSearchIn = new[] { field }, Filters = filters, PageSize = 10 }, out documents, out total);
            return Keys(documents);
        }

        /// <summary>
        /// An empty sort becomes null, and the page starts at 0 and holds 10 hits.
        /// </summary>
        private string[] QueryRaw(SearchCondition condition, params SortSearchField[] sort)
        {
            ScoredDocument[] documents;
            int total;
            service.QueryRaw(indexName, condition, sort.Length == 0 ? null : sort, 0, 10, out documents, out total);
            return Keys(documents);
        }

        /// <summary>
        /// Null results become an empty array so Assert.Empty works on no hits; a hit without an Id
        /// field makes First throw.
        /// </summary>
        private static string[] Keys(ScoredDocument[] documents)
        {
            return (documents ?? new ScoredDocument[0]).Select(d => d.Fields.First(f => f.Name == Id).Value).ToArray();
        }

        [Fact]
        public void AddIndexQueryAndDeleteIndex()
        {
            ScoredDocument[] documents;
            int total;
            // The upper-case "LAMP" must still match the lower-case text of doc1 and doc2.
            service.Query(indexName, new QueryRequestClass { Query = "LAMP", FieldsToSearchIn = new[] { Text }, PageSize = 10 }, out documents, out total);

            Assert.Equal(2, total);
            // Keys are sorted because the score order of the hits is not asserted.
            Assert.Equal(new[] { "doc1", "doc2" }, Keys(documents).OrderBy(k => k));
            var doc1 = documents.Single(d => d.Fields.Any(f => f.Name == Id && f.Value == "doc1"));
            Assert.Equal("3", doc1.Fields.First(f => f.Name == "Count").Value);
            var text = doc1.Fields.First(f => f.Name == Text);
            // For doc1 the text is "Red lamp with a shade", so the offset is 4 and the length is
            // 4, which gives "lamp".
            Assert.Equal("lamp", text.Value.Substring(text.Offsets.Single().Offset, text.Offsets.Single().Length));

            // Config.xml under the index base path lists the index and the facet field the first
            // document added.
            var config = File.ReadAllText(Path.Combine(AppsServerConfigWrapper.Instance.IndexBasePath, "Config.xml"));
            Assert.Contains(indexName, config);
            Assert.Contains(Color, config);

            Assert.True(service.IndexExists(indexName));
            // The service's DeleteIndex logs the caller's address (HttpContext) and then does this.
            Assert.True(Manager.Instance.DeleteIndex(indexName));
            Assert.False(service.IndexExists(indexName));
            Assert.False(Directory.Exists(Path.Combine(AppsServerConfigWrapper.Instance.IndexBasePath, indexName)));
            Assert.DoesNotContain(indexName, File.ReadAllText(Path.Combine(AppsServerConfigWrapper.Instance.IndexBasePath, "Config.xml")));

            // A new index answers before its first document (the 3.0 writer commits the empty index at once).
            Assert.True(service.AddIndex(indexName + "new", schema));
            service.Query(indexName + "new", new QueryRequestClass { Query = "lamp", FieldsToSearchIn = new[] { Text }, PageSize = 10 }, out documents, out total);
            Assert.Equal(0, total);
            Manager.Instance.DeleteIndex(indexName + "new");
        }

        [Fact]
        public void WildcardRangeSortAndFilter()
        {
            // A wildcard on "lam" hits the lamp texts of doc1 and doc2 but not "green chair".
            Assert.Equal(new[] { "doc1", "doc2" }, QueryRaw(new SearchConditionWildcardQuery(Text, "lam")).OrderBy(k => k));
            // Count 4..10 inclusive keeps doc2 (5) and doc3 (7); sorting on Price descending puts
            // 30.25 before 20, which gives doc3, doc2.
            Assert.Equal(new[] { "doc3", "doc2" }, QueryRaw(new SearchConditionRangeQuery("Count", FieldType.IntegerType, 4, 10, 4, true, true), new SortSearchField("Price", SortOrder.Desc)));
            // Null bounds leave the range open, so all three documents match; ascending Price
            // (10.5, 20, 30.25) gives doc1, doc2, doc3.
            Assert.Equal(new[] { "doc1", "doc2", "doc3" }, QueryRaw(new SearchConditionRangeQuery("Count", FieldType.IntegerType, null, null, 4, true, true), new SortSearchField("Price")));
            // A term of a numeric field becomes a range of one value; a filter keeps the documents whose value is listed.
            Assert.Equal(new[] { "doc2" }, QueryIn("Count", "5"));
            // "lamp" hits doc1 (Count 3) and doc2 (Count 5); the filter lists 3 and 7, so only
            // doc1 remains.
            Assert.Equal(new[] { "doc1" }, Query("lamp", new DocumentField("Count", "3,7")));
            // Only doc1 has Price 10.5.
            Assert.Equal(new[] { "doc1" }, Query("lamp", new DocumentField("Price", "10.5")));
            Assert.Equal(new[] { "doc2" }, Query("lamp", new DocumentField(Id, "doc2")));
        }

        [Fact]
        public void QueryExCountsFacets()
        {
            QueryResponseClass response;
            // GroupAware is set and no search fields are named.
            service.QueryEx(indexName, new QueryRequestClass { Query = "lamp", GroupAware = true, PageSize = 10 }, out response);

            Assert.Equal(2, response.Total);
            // The lamp hits are doc1 (Red) and doc2 (Blue), so each value counts 1 and the facet
            // totals 2.
            var facet = response.FacetedCounters.Single(f => f.FacetName == Color);
            Assert.Equal(2, facet.TotalHitCount);
            Assert.Equal(new[] { "Blue:1", "Red:1" }, facet.Counters.Select(c => c.Value + ":" + c.Count).OrderBy(c => c));

            // A facet filter matches the lowercased value as one term.
            service.QueryEx(indexName, new QueryRequestClass { Query = "lamp", Filters = new[] { new DocumentField(Color, "red") }, PageSize = 10 }, out response);
            Assert.Equal(new[] { "doc1" }, Keys(response.Documents));
        }

        [Fact]
        public void ARawQueryWithoutHitsHasNoParameters()
        {
            // No document has Id "none".
            Assert.Empty(service.GetParametersByRawQuery(indexName, new SearchConditionStrictQuery(Id, "none")));
        }

        [Fact]
        public void UpdateFieldsAndRemoveDocuments()
        {
            // The Pattern is a regular expression matched against the Text of doc2 ("blue lamp");
            // afterwards "yellow" must match and "blue" must not.
            service.UpdateFields(indexName, new SearchConditionStrictQuery(Id, "doc2"),
                new List<FieldUpdateData> { new FieldUpdateData { Name = Text, Pattern = "bl(ue)", Value = "yellow" } });
            Assert.Equal(new[] { "doc2" }, Query("yellow"));
            Assert.Empty(Query("blue"));
            // Count still matches after the update, so the other fields of doc2 survive it.
            Assert.Equal(new[] { "doc2" }, QueryIn("Count", "5"));

            service.RemoveDocument(indexName, "doc1");
            service.RemoveDocuments(indexName, new List<string> { "doc3" });
            // After doc1 and doc3 are removed, the open Count range finds doc2 alone.
            Assert.Equal(new[] { "doc2" }, QueryRaw(new SearchConditionRangeQuery("Count", FieldType.IntegerType, null, null, 4, true, true)));
        }

        [Fact]
        public void QueriesAreLoggedToRequests()
        {
            ScoredDocument[] documents;
            int total;
            // AppName and UserGUID are set so the logged row can be matched below.
            service.Query(indexName, new QueryRequestClass { Query = "lamp", FieldsToSearchIn = new[] { Text }, PageSize = 10, AppName = "Search.Tests", UserGUID = "U1" }, out documents, out total);

            using (var connection = AppsServerConfigWrapper.Instance.CreateConnection(false))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                // Identifiers are quoted, and the index name is bound as a parameter.
                command.CommandText = "SELECT \"Query\", \"AppName\", \"UserGUID\" FROM \"Requests\" WHERE \"IndexName\" = @name";
                var name = command.CreateParameter();
                name.ParameterName = "@name";
                name.Value = indexName;
                command.Parameters.Add(name);
                using (var reader = command.ExecuteReader())
                {
                    // The index is new and this test queries it once, so exactly one row is
                    // expected.
                    Assert.True(reader.Read());
                    Assert.Equal("lamp|Search.Tests|U1", reader.GetString(0) + "|" + reader.GetString(1) + "|" + reader.GetString(2));
                    Assert.False(reader.Read());
                }
            }
        }

        [Fact]
        public void IndexJobsFromPELLELIX()
        {
            // The session ID comes from a login on the fixture server.
            var client = new PELLELIXClient(AppsServerConfigWrapper.Instance.PellelixServiceUrl) { SessionID = server.Login() };
            // Builds one JSON job by concatenation: the target index, the method, the field list
            // and the doc4 values, with KeyField naming the key.
            Func<string, string> job = method => "{\"SearchIndexName\":\"" + indexName + "\",\"ObjectType\":\"IndexDocument\",\"MethodName\":\"" + method
                + "\",\"SearchFields\":\"" + Id + "," + Text + "\",\"" + Id + "\":\"doc4\",\"" + Text + "\":\"queued lamp\",\"KeyField\":\"doc4\"}";
            client.PostEvents("SearchIndex", new List<string> { job("AddDocument") }, 0);
            // The job is applied only when the queue next reads PELLELIX, so the query is polled
            // until one key appears.
            Assert.Equal(new[] { "doc4" }, Poll(() => Query("queued"), 1));

            client.PostEvents("SearchIndex", new List<string> { job("DeleteDocument") }, 0);
            // Polls until the delete job has removed doc4.
            Assert.Empty(Poll(() => Query("queued"), 0));
        }

        /// <summary>The keys found once there are <paramref name="count"/>: the queue reads PELLELIX every PluginSleepInterval (30 s).</summary>
        private static string[] Poll(Func<string[]> keys, int count)
        {
            // Makes one call, then up to 90 more one second apart (about three 30 s intervals),
            // and returns the last keys even if the count is never reached, so the assertion shows
            // what was found.
            var found = keys();
            for (var i = 0; i < 90 && found.Length != count; i++)
            {
                Thread.Sleep(1000);
                found = keys();
            }
            return found;
        }

        [Fact]
        public void MalformedQueryIsRefused()
        {
            // The unbalanced parenthesis makes Query throw the Lucene.Net ParseException.
            Assert.Throws<ParseException>(() => Query("(lamp"));

            QueryResponseClass response;
            // QueryEx does not throw here: it returns a single document holding a single field
            // named Exception.
            service.QueryEx(indexName, new QueryRequestClass { Query = "lamp)", PageSize = 10 }, out response);
            Assert.Equal("Exception", response.Documents.Single().Fields.Single().Name);
        }
    }
}
