/*
 * Tests the PLM sync mapping service over WCF. Each test builds fresh pairs of inner and external
 * ids, stores them through the client, and reads them back by either id, through the repository
 * directly, or after removal. The service host is opened once and kept in a static field shared by
 * every test of the class. Each test gets its own client with the session from server.Login().
 * Random ids keep one test's rows from matching another test's lookups.
 */
using System;
using System.Linq;
using System.ServiceModel;
using AppServerHost;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.PlmSyncServiceProxy;
using PlmSyncService.Data.Repositories;
using Xunit;

namespace PlmSync.Tests
{
    /// <summary>
    /// PlmSyncService.svc (023) in this process with IDS, called as 006 calls it: 047's PlmSyncClient (a client
    /// generated from the service: its XML namespace is the service's) under a session of the system user.
    /// </summary>
    public class PlmSyncServiceTests : IClassFixture<AppServer>
    {
        /// <summary>
        /// The id CreatedBy is expected to hold for rows stored under the session that
        /// server.Login() gives the client.
        /// </summary>
        private const string SystemUser = "0AB98FD0-D486-4D34-B7DC-E84BE0936846";
        private static readonly string Url = AppsServerConfigWrapper.Instance.PlmSyncServiceUrl;
        private static ServiceHost host;
        private readonly PlmSyncClient client;

        public PlmSyncServiceTests(AppServer server)
        {
            // xUnit builds a new instance for every test, so the static field opens the host only
            // on the first construction. Later tests reuse it rather than opening a second host on
            // the same Url.
            host = host ?? server.Host(typeof(PlmSyncService.PlmSyncService), typeof(PlmSyncService.IPlmSyncService), Url);
            client = new PlmSyncClient(Url, server.Login());
        }

        private static PlmData[] Mappings(int count)
        {
            // InnerId is upper-case GUID text and ExternalId is a fixed prefix plus a 32-hex-digit
            // GUID ("N" format), so every call yields new, unique pairs.
            return Enumerable.Range(0, count).Select(i => new PlmData { InnerId = Guid.NewGuid().ToString().ToUpper(), ExternalId = "OR:wt.part.WTPart:" + Guid.NewGuid().ToString("N") }).ToArray();
        }

        private static StringList List(params string[] ids)
        {
            // The proxy's list type that the id-list operations take, filled from the params
            // array.
            var list = new StringList();
            list.AddRange(ids);
            return list;
        }

        [Fact]
        public void StoredMappingsAreFoundByEitherId()
        {
            var data = Mappings(3);
            client.SetIds(data);

            Assert.Equal(data[0].ExternalId, client.GetByInnerId(data[0].InnerId).ExternalId);
            Assert.Equal(data[1].InnerId, client.GetByExternalId(data[1].ExternalId).InnerId);
            // Both sides are sorted, so the test does not depend on the order GetByInnerIds
            // returns.
            Assert.Equal(new[] { data[0].ExternalId, data[2].ExternalId }.OrderBy(e => e), client.GetByInnerIds(List(data[0].InnerId, data[2].InnerId)).Select(p => p.ExternalId).OrderBy(e => e));
            Assert.Equal(new[] { data[1].InnerId }, client.GetByExternalIds(List(data[1].ExternalId)).Select(p => p.InnerId));
            // A subset rather than equality, because GetAll returns every stored mapping,
            // including ones left by other tests.
            Assert.Subset(client.GetAll().Select(p => p.InnerId).ToList().ToHashSet(), data.Select(p => p.InnerId).ToHashSet());
            // An unknown inner id yields null rather than a fault.
            Assert.Null(client.GetByInnerId(Guid.NewGuid().ToString()));
        }

        [Fact]
        public void StoredMappingsAreStampedWithTheCallerAndReplaced()
        {
            var data = Mappings(1);
            client.SetIds(data);
            // Same InnerId with a new ExternalId, so the second SetIds must replace the stored
            // value.
            data[0].ExternalId += ".2";
            client.SetIds(data);

            var innerId = data[0].InnerId;
            // Reads the row straight from the repository to see the CreatedBy and Created stamps,
            // which the client does not return.
            var stored = new PlmDataRepository().FindOne(p => p.InnerId == innerId);
            Assert.Equal(data[0].ExternalId, stored.ExternalId);
            Assert.Equal(SystemUser, stored.CreatedBy);
            // A loose window around local time, so the check does not hang on exact timing.
            Assert.InRange(stored.Created, DateTime.Now.AddMinutes(-5), DateTime.Now.AddMinutes(1));
        }

        [Fact]
        public void RemovedMappingsAreGone()
        {
            var data = Mappings(2);
            client.SetIds(data);

            client.Remove(new[] { data[0] });

            Assert.Null(client.GetByInnerId(data[0].InnerId));
            Assert.NotNull(client.GetByInnerId(data[1].InnerId));
        }

        [Fact]
        public void AMappingRefusedByTheDatabaseDoesNotStopLaterOnes()
        {
            var refused = Mappings(1);
            // A null ExternalId makes the store fail. The test then checks that the next mapping
            // is still stored.
            refused[0].ExternalId = null;
            Assert.ThrowsAny<FaultException>(() => client.SetIds(refused));

            var data = Mappings(1);
            client.SetIds(data);

            Assert.Equal(data[0].ExternalId, client.GetByInnerId(data[0].InnerId).ExternalId);
        }

        [Fact]
        public void MissingArgumentsAndUnknownSessionsAreRefused()
        {
            // A null innerId gives a typed fault whose Detail carries the message.
            var fault = Assert.Throws<FaultException<PlmSyncServiceFault>>(() => client.GetByInnerId(null));
            Assert.Equal("The \"innerId\" parameter can't be null.", fault.Detail.Message);
            // A random session id is not known, so any call must fault.
            client.SessionId = Guid.NewGuid().ToString();
            Assert.ThrowsAny<FaultException>(() => client.GetAll());
        }
    }
}
