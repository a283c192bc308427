using System;
using System.IO;
using System.Net;
using AppServerHost;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Synchronization.Client;
using Melnotro.Synchronization.Contracts;
using Xunit;

namespace Synchronization.Tests
{
    /// <summary>
    /// The slave agent's WCF endpoint (SyncAgentServiceHost) with a session of IDS in the SyncAgent header: queried as
    /// 040's client does over WebHttp (JsonHttp). Under Mono its MTOM reader refuses the MIME header of its own MTOM
    /// writer (BasicHttp), net.tcp streaming fails its preamble, and the WebHttp client raises no fault for a void
    /// operation: the administrator's operations are called on the endpoint's HTTP face and their faults read there.
    /// </summary>
    [Collection("Sync")]
    public class AgentEndpointTests
    {
        private const string Address = "http://localhost:9787/Synchronization/Rest";
        private readonly SyncFixture fixture;

        public AgentEndpointTests(SyncFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// A session of a new user of the default account, in no group.
        /// </summary>
        private static string UserSession()
        {
            var ids = new Uri(AppServer.BaseUri, "ids/IDSService.svc").ToString();
            var administrator = new IDSClient(ids);
            administrator.Login("system", "system", false);
            var name = "sync" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var user = new IDSUser { UserName = name, FirstName = "Sync", LastName = "User", Email = name + "@localhost", AccountId = "81132D6C-88D1-42A0-8ABB-08B0393537B9" };
            user.SetParameterValue("Password", Utils.GetMd5Hash("secret"));
            administrator.AddUser(user);
            return new IDSClient(ids).Login(name, "secret", false).SessionId;
        }

        private static string Call(string operation, string sessionId, out HttpStatusCode status)
        {
            var request = WebRequest.Create(Address + "/" + operation);
            request.Headers.Add("SyncAgent_SessionId", sessionId);
            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    status = response.StatusCode;
                    return new StreamReader(response.GetResponseStream()).ReadToEnd();
                }
            }
            catch (WebException error)
            {
                status = ((HttpWebResponse)error.Response).StatusCode;
                return new StreamReader(error.Response.GetResponseStream()).ReadToEnd();
            }
        }

        [Fact]
        public void AdministratorQueriesTheAgentAndTheLicenceGateRefusesSynchronization()
        {
            var session = fixture.Ids.Login();
            HttpStatusCode status;
            using (var agent = new SyncAgentClient(SyncAgentBinding.JsonHttp, Address, session))
            {
                Assert.Equal(SyncAgentState.Idle, agent.GetState());
                Assert.True(agent.GetLastResult().Success);
                Assert.False(agent.CanCancel());

                Call("Cancel", session, out status);
                Assert.Equal(HttpStatusCode.OK, status);
                Assert.Contains(">License not found.<", Call("Synchronize", session, out status));
                Assert.Equal(HttpStatusCode.InternalServerError, status);
                Assert.Equal(SyncAgentState.Idle, agent.GetState());
            }
        }

        [Fact]
        public void CallerWithoutTheAdministratorRoleIsRefused()
        {
            var session = UserSession();
            HttpStatusCode status;
            using (var agent = new SyncAgentClient(SyncAgentBinding.JsonHttp, Address, session))
                Assert.Equal(SyncAgentState.Idle, agent.GetState());
            Assert.Contains(">Administrative privileges required to call Synchronize.<", Call("Synchronize", session, out status));
            Assert.Contains(">Administrative privileges required to call Cancel.<", Call("Cancel", session, out status));
            Assert.Contains(">Anonymous not allowed.<", Call("GetState", "", out status));
        }
    }
}
