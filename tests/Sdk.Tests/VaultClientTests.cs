/*
 * Tests VaultClient against a local WCF host that answers the Vault port's SOAP actions. VaultWire
 * maps each action to a request type and a handler. It converts the incoming message to that typed
 * request, runs the handler, and returns the typed response under the action plus "Response". Each
 * test registers handlers for the actions it expects before calling the client. It then checks
 * both what the client returned and the requests the handlers recorded. The constructor opens the
 * host on a free port and logs the client in with "S-1"; Dispose closes it. Script uploads go to a
 * bare HttpListener instead.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Text;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;
using Xunit;

namespace Sdk.Tests
{
    [ServiceContract]
    public interface IVaultWire
    {
        [OperationContract(Action = "*", ReplyAction = "*")]
        Message Handle(Message request);
    }

    /// <summary>Answers VaultPort calls by action: each handler takes the typed request and returns the typed response.</summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class VaultWire : IVaultWire
    {
        /// <summary>
        /// Keyed by SOAP action. Handlers take the request as object so one dictionary can hold
        /// handlers of different request and response types.
        /// </summary>
        public readonly Dictionary<string, Func<object, object>> Handlers = new Dictionary<string, Func<object, object>>();
        public readonly Dictionary<string, Type> RequestTypes = new Dictionary<string, Type>();

        /// <summary>
        /// Registering the same action again replaces the earlier handler and request type.
        /// </summary>
        public void On<TRequest, TResponse>(string action, Func<TRequest, TResponse> handler)
        {
            RequestTypes[action] = typeof(TRequest);
            // The cast back to TRequest holds because RequestTypes makes the converter produce
            // that type for this action.
            Handlers[action] = r => handler((TRequest)r);
        }

        public Message Handle(Message request)
        {
            var action = request.Headers.Action;
            // An action with no registered handler throws KeyNotFoundException here.
            var typed = TypedMessageConverter.Create(RequestTypes[action], action).FromMessage(request);
            var response = Handlers[action](typed);
            // The reply action is the request action plus "Response", so "GetALU_Items" is
            // answered as "GetALU_ItemsResponse". The response's runtime type picks the converter.
            return TypedMessageConverter.Create(response.GetType(), action + "Response").ToMessage(response, request.Version);
        }
    }

    /// <summary>
    /// Shares a collection with HostingTests, so their hosts never open at the same time.
    /// </summary>
    [Collection("ServiceHosts")]
    public class VaultClientTests : IDisposable
    {
        private readonly VaultWire wire = new VaultWire();
        private readonly ServiceHost host;
        private readonly VaultClient client;

        public VaultClientTests()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            // The freed port is reused by the host at the /vault/ path.
            var uri = new Uri("http://localhost:" + ((IPEndPoint)listener.LocalEndpoint).Port + "/vault/");
            listener.Stop();
            host = new ServiceHost(wire, uri);
            host.AddServiceEndpoint(typeof(IVaultWire), new BasicHttpBinding(), "");
            host.Open();
            client = new VaultClient(uri);
            // "S-1" is what every handler sees as SessionHandle.
            client.Login("S-1");
        }

        public void Dispose()
        {
            host.Close();
        }

        private static ALU_Item Item(string guid)
        {
            // Each item gets one revision whose GUID is the item's plus "-R", so tests can check
            // that revisions came through.
            var revisions = new _ALU_ItemRevisionList { new ALU_ItemRevision { GUID = guid + "-R", RevisionId = "A" } };
            return new ALU_Item { GUID = guid, HRID = "CMP-" + guid, Revisions = revisions };
        }

        [Fact]
        public void GetItemsFollowsTheCursorAndSendsTheRequestOptions()
        {
            var seen = new List<GetALU_ItemsRequest>();
            wire.On<GetALU_ItemsRequest, GetALU_ItemsResponse>("GetALU_Items", r =>
            {
                seen.Add(r);
                // An empty InputCursor marks the first page, which returns items 1 and 2 with
                // MoreDataAvailable and cursor "page-2". The call with "page-2" returns item 3 and
                // no more data. The client must therefore make exactly two calls and join the
                // pages.
                var first = r.InputCursor == "";
                return new GetALU_ItemsResponse(
                    first ? new _ALU_ItemList { Item("1"), Item("2") } : new _ALU_ItemList { Item("3") },
                    new ALU_GetResult { Success = true, MoreDataAvailable = first, OutputCursor = first ? "page-2" : "" });
            });

            var items = client.GetItems("FOLDERGUID='F'", new VaultRequestOptions(VaultRequestOption.IncludeItemRevisions, VaultRequestOption.ExcludeACLEntries));

            Assert.Equal(new[] { "1", "2", "3" }, items.Select(i => i.GUID));
            Assert.Equal("1-R", items[0].Revisions[0].GUID);
            Assert.Equal(new[] { "", "page-2" }, seen.Select(r => r.InputCursor));
            Assert.All(seen, r => Assert.Equal("S-1", r.SessionHandle));
            // The options go on the wire as "Name=True" strings, in the order given.
            Assert.Equal(new[] { "IncludeItemRevisions=True", "ExcludeACLEntries=True" }, seen[0].Options);
            // The filter is sent again with the follow-up page request, not only with the first.
            Assert.Equal("FOLDERGUID='F'", seen[1].Filter);
        }

        [Fact]
        public void FailedEditsReportTheFirstFailingRecordAndFailedGetsTheirMessage()
        {
            // The overall result fails with "1 of 2 failed", but the client must raise the message
            // of the first failing record instead. The second record's HRID is "Symbols", which
            // gives "HRID 'Symbols' is taken".
            wire.On<AddALU_FoldersRequest, AddALU_FoldersResponse>("AddALU_Folders", r => new AddALU_FoldersResponse(new ALU_EditResultList
            {
                Success = false,
                Message = "1 of 2 failed",
                Results = new _ALU_EditResultList
                {
                    new ALU_EditResult { Success = true, GUID = r.Records[0].GUID },
                    new ALU_EditResult { Success = false, GUID = r.Records[1].GUID, Message = "HRID '" + r.Records[1].HRID + "' is taken" }
                }
            }));
            // A failed get returns a null list with a message.
            wire.On<GetALU_FoldersRequest, GetALU_FoldersResponse>("GetALU_Folders", r =>
                new GetALU_FoldersResponse(null, new ALU_GetResult { Success = false, Message = "Session expired" }));

            var folders = new VaultFolderList { new VaultFolder("Parts", FolderTypeGuid.GenericFolder, true), new VaultFolder("Symbols", FolderTypeGuid.GenericFolder, true) };
            // Assert.Throws needs the exact type, so a failed edit raises plain Exception while a
            // failed get raises ApplicationException.
            var edit = Assert.Throws<Exception>(() => client.AddFolders(folders));
            var get = Assert.Throws<ApplicationException>(() => client.GetFolderByGuid("G"));

            Assert.Equal("HRID 'Symbols' is taken", edit.Message);
            Assert.Equal("Session expired", get.Message);
        }

        [Fact]
        public void AFailedSchemeOrLifecycleQueryRaisesItsMessage()
        {
            // Both queries answer with Success false and an empty list. Each lookup must raise
            // ApplicationException with the message rather than search the list.
            wire.On<GetALU_RevisionNamingSchemesRequest, GetALU_RevisionNamingSchemesResponse>("GetALU_RevisionNamingSchemes", r =>
                new GetALU_RevisionNamingSchemesResponse(new _ALU_RevisionNamingSchemeList(), new ALU_GetResult { Success = false, Message = "Session expired" }));
            wire.On<GetALU_LifeCycleDefinitionsRequest, GetALU_LifeCycleDefinitionsResponse>("GetALU_LifeCycleDefinitions", r =>
                new GetALU_LifeCycleDefinitionsResponse(new _ALU_LifeCycleDefinitionList(), new ALU_GetResult { Success = false, Message = "Session expired" }));

            Assert.Equal("Session expired", Assert.Throws<ApplicationException>(() => client.GetNamingSchemeByContentType("CT")).Message);
            Assert.Equal("Session expired", Assert.Throws<ApplicationException>(() => client.GetLifeCycleDefinitionByContentType("CT")).Message);
        }

        [Fact]
        public void AnEmptyCatalogueAddressFromTheVaultFallsBackToTheAppServerSetting()
        {
            // The call succeeds but carries an empty address.
            wire.On<GetCatalogServiceURLRequest, GetCatalogServiceURLResponse>("GetCatalogServiceURL", r =>
                new GetCatalogServiceURLResponse(new ALU_CatalogServiceResult { Success = true, CatalogServiceURL = "" }));

            // PartCatalogUrl falls back to the configured CatalogServerUrl. The StartsWith check
            // shows that the fallback is a real local address, not empty.
            Assert.Equal(AppsServerConfigWrapper.Instance.CatalogServerUrl, client.PartCatalogUrl);
            Assert.StartsWith("http://localhost", client.PartCatalogUrl);
        }

        [Fact]
        public void GetTagsSendsTheFilterAndFollowsTheCursor()
        {
            var filters = new List<string>();
            wire.On<GetALU_TagsRequest, GetALU_TagsResponse>("GetALU_Tags", r =>
            {
                filters.Add(r.Filter);
                var first = r.InputCursor == "";
                return new GetALU_TagsResponse(new _ALU_TagList { new ALU_Tag { GUID = first ? "T1" : "T2" } },
                    new ALU_GetResult { Success = true, MoreDataAvailable = first, OutputCursor = first ? "page-2" : "" });
            });

            var tags = client.GetTags("TAGFAMILYGUID='F'");

            Assert.Equal(new[] { "T1", "T2" }, tags.Select(t => t.GUID));
            Assert.Equal(new[] { "TAGFAMILYGUID='F'", "TAGFAMILYGUID='F'" }, filters);
        }

        /// <summary>Runs a script against a listener at /vault/Services/ plus the query; the request it got.</summary>
        private static string UploadScript(string query, bool async, out Uri serviceUrl)
        {
            // The same free-port pattern, here for the HttpListener prefix.
            var tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            var address = "http://localhost:" + ((IPEndPoint)tcp.LocalEndpoint).Port + "/vault/";
            tcp.Stop();
            var listener = new HttpListener();
            listener.Prefixes.Add(address);
            listener.Start();
            try
            {
                string seen = null;
                // Accepts only the first request. It records the method and the path with query,
                // then writes a success body carrying TaskGUID "T-1".
                listener.GetContextAsync().ContinueWith(t =>
                {
                    seen = t.Result.Request.HttpMethod + " " + t.Result.Request.Url.PathAndQuery;
                    var answer = Encoding.UTF8.GetBytes("<ExecuteScriptResult><Success>true</Success><Message/><TaskGUID>T-1</TaskGUID></ExecuteScriptResult>");
                    t.Result.Response.OutputStream.Write(answer, 0, answer.Length);
                    t.Result.Response.Close();
                });
                // The service address is the /vault/Services/ path with the test's query appended.
                var vault = new VaultClient(address + "Services/" + query);
                vault.Login("S-1");
                var script = new VaultScript { IsMultipart = true };
                // Both the sync and async paths must read TaskGUID from the reply body.
                Assert.Equal("T-1", (async ? vault.ExecuteScriptAsync(script) : vault.ExecuteScript(script)).TaskGUID);
                serviceUrl = vault.ServiceURL;
                // seen is assigned before the response is written. So once the client has read
                // "T-1", the request has already been recorded.
                return seen;
            }
            finally
            {
                // Closing the listener frees the port for later tests.
                listener.Close();
            }
        }

        [Fact]
        public void AScriptGoesToTheServicesAddressAlsoWhenItHasNoQuery()
        {
            Uri serviceUrl;
            // With no query, the script is PUT to Services/ExecuteScript.
            Assert.Equal("PUT /vault/Services/ExecuteScript", UploadScript("", false, out serviceUrl));
        }

        [Fact]
        public void AnAsyncScriptLeavesTheServiceAddressAsGiven()
        {
            Uri serviceUrl;
            // The async upload sends SessionID=S-1 as its query instead of "?cls=soap". ServiceURL
            // still keeps "?cls=soap", so the client's stored address is left unchanged.
            Assert.Equal("PUT /vault/Services/ExecuteScriptAsync?SessionID=S-1", UploadScript("?cls=soap", true, out serviceUrl));
            Assert.Equal("?cls=soap", serviceUrl.Query);
        }

        [Fact]
        public void RevisionIdsStartAndStepAlongTheSchemeLevels()
        {
            var scheme = new VaultRevisionNamingScheme();
            scheme.Levels.Add(new VaultRevisionNameLevel("Major", VaultLevelSequence.ASME_Y14_35M, "", 1));
            scheme.Levels.Add(new VaultRevisionNameLevel("Minor", VaultLevelSequence.NumericOne, ".", 2));
            var first = new VaultItemRevision();

            // From these two levels, InitRevisionID gives ".01A".
            first.InitRevisionID(scheme);

            Assert.Equal(".01A", first.RevisionId);
            first.RevisionIdLevels = new List<string> { "H", "07" };
            var next = new VaultItemRevision();
            next.SetNextRevisionID(scheme, first);
            // From "H","07" the next revision is "J","01". The major level steps past "I", and the
            // minor level restarts at "01".
            Assert.Equal(new[] { "J", "01" }, next.RevisionIdLevels);
            first.RevisionIdLevels = new List<string> { "YY", "07" };
            next = new VaultItemRevision();
            next.SetNextRevisionID(scheme, first);
            // After "YY", the major level rolls over to three letters, "AAA".
            Assert.Equal("AAA", next.RevisionIdLevels[0]);
        }
    }
}
