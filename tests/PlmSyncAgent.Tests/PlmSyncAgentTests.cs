/*
 * Starts the pinger service through reflected OnStart so it runs the PLM sync against Settings,
 * PELLELIX and PlmSync hosted in this process, plus the Vault and Windchill web applications
 * served by Cassini on ports 9726 and 9727. The test writes the PLM settings, creates a part
 * through the SDK, starts the service, then adds a folder, an item and two revisions through the
 * vault client. It polls the PlmSync links until the second revision is linked, then checks that
 * the item and both revisions point at the part and that the part's properties describe the latest
 * revision.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.ServiceProcess;
using System.Threading;
using AppServerHost;
using Melnotro.DxpAppServer.SrvPngr;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using Windchill.Sdk;
using Xunit;

namespace PlmSyncAgent.Tests
{
    /// <summary>
    /// 068's service started as its console mode starts it (OnStart), running 006's PLM sync over IDS, Settings (013),
    /// PELLELIX (037) and PlmSync (023) in this process and the Vault and Windchill stand-ins as web applications
    /// (stubs/Cassini, 9726 and 9727). 006 takes an event once it is 30 s old.
    /// </summary>
    public sealed class PlmSyncAgentTests : IClassFixture<AppServer>, IDisposable
    {
        /// <summary>
        /// Windchill must match port 9727 and the "Windchill" virtual path the constructor gives
        /// that site.
        /// </summary>
        private const string Windchill = "http://localhost:9727", PartType = "wt.part.WTPart";
        private readonly Cassini.Server vault, windchill;
        private readonly Service service = new Service();
        private readonly string session;

        public PlmSyncAgentTests(AppServer server)
        {
            // The test's calls and 006's run at once, each service calling IDS on the same host: more than 2 connections.
            System.Net.ServicePointManager.DefaultConnectionLimit = 20;
            var config = AppsServerConfigWrapper.Instance;
            server.Host(typeof(SettingsService.SettingsService), typeof(SettingsService.Contracts.ISettingsService), config.SettingsServiceUrl);
            server.Host(typeof(PELLELIX.PELLELIXService), typeof(PELLELIX.Contract.IEDSService), config.PellelixServiceUrl);
            server.Host(typeof(PlmSyncService.PlmSyncService), typeof(PlmSyncService.IPlmSyncService), config.PlmSyncServiceUrl);
            // The ports fix the sites' addresses; the Windchill constant is built on the second
            // one.
            vault = Site("stubs/Vault", "vault", 9726);
            windchill = Site("stubs/Windchill", "Windchill", 9727);
            session = server.Login();
        }

        /// <summary>The stand-in's Web.config and the test assemblies in bin/, as a web application.</summary>
        private static Cassini.Server Site(string folder, string vpath, int port)
        {
            // A fresh temp folder per site keeps repeated runs from sharing copied files.
            var site = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), vpath + "-plmsync-" + Guid.NewGuid().ToString("N"))).FullName;
            File.Copy(Path.Combine(Root(), folder, "Web.config"), Path.Combine(site, "Web.config"));
            var bin = Directory.CreateDirectory(Path.Combine(site, "bin")).FullName;
            // Every test assembly except xunit's goes into bin/ so the site can load them.
            foreach (var dll in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll").Where(d => !Path.GetFileName(d).StartsWith("xunit")))
                File.Copy(dll, Path.Combine(bin, Path.GetFileName(dll)));
            var server = new Cassini.Server(port, "/" + vpath, site);
            server.Start();
            return server;
        }

        private static string Root([CallerFilePath] string path = "")
        {
            // CallerFilePath fills in this source file's compile-time path; from
            // tests/PlmSyncAgent.Tests its folder plus "..", ".." leads to the repository root
            // that holds stubs/.
            return Path.Combine(Path.GetDirectoryName(path), "..", "..");
        }

        [Fact]
        public void VaultAddEventsLinkAnItemAndItsRevisionsToTheWindchillPart()
        {
            var config = AppsServerConfigWrapper.Instance;
            // Points the sync at the PLM site and maps the part type and the three part parameters
            // it fills in.
            new SettingsClient(config.SettingsServiceUrl, session).SetSettings(new Dictionary<string, string>
            {
                { "EPDM.WindChill.SysUserName", "wcadmin" }, { "EPDM.WindChill.SysPassword", "wcadmin" }, { "EPDM.WindChill.URL", Windchill },
                { "EPDM.WindChill.Mapping.Part", PartType }, { "EPDM.WindChill.Mapping.PartParamItemRevisionGUID", "vaultRevisionGuid" },
                { "EPDM.WindChill.Mapping.PartParamItemRevisionHRID", "vaultRevisionHrid" }, { "EPDM.WindChill.Mapping.PartParamFolderPath", "vaultFolder" }
            });
            IWindchillSdk plm = new Implementation("wcadmin", "wcadmin", Windchill);
            var hrid = "PRT-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The part starts with empty vault parameters, which the sync is expected to fill in.
            var part = plm.CreateObject(PartType, "name=" + hrid + "|vaultRevisionGuid=|vaultRevisionHrid=|vaultFolder=", "masterReference");
            // Started only once the settings and the part exist.
            typeof(ServiceBase).GetMethod("OnStart", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(service, new object[] { new string[0] });

            var vaultClient = new VaultClient(config.VaultServiceUrl);
            vaultClient.Login(session);
            var folder = new VaultFolder("Parts", "28E8A24F-56A4-4384-93B1-BEC0FB2687AD", true) { ParentFolderGUID = "" };
            vaultClient.AddFolder(folder);
            var item = new VaultItem(hrid, ContentTypeGuid.Component, folder.GUID, "008E7217-812B-4589-BA94-4D81F634D04D", "A8011D75-58AB-4639-B84E-27828EEE9214");
            vaultClient.AddItem(item);
            // Events relayed apart (PELLELIX relays about every 3 s) are read in the order they were added.
            var revisions = new[] { 1, 2 }.Select(n =>
            {
                // The 4 s wait before each revision keeps the events apart, so they are read in
                // order.
                Thread.Sleep(4000);
                var revision = new VaultItemRevision(true) { ItemGUID = item.GUID, HRID = hrid + "-" + n, RevisionIdLevels = new List<string> { n.ToString() } };
                vaultClient.AddItemRevision(revision);
                return revision;
            }).ToList();

            var links = new PlmSyncClient(config.PlmSyncServiceUrl, session);
            // The second revision's event comes last, so its link is awaited for up to 90 s before
            // all three links are checked.
            for (var i = 0; i < 90 && links.GetByInnerId(revisions[1].GUID) == null; i++)
                Thread.Sleep(1000);
            // The item's link holds the text after the part's first '=' in Properties: for "a=b"
            // that is "b".
            Assert.Equal(part.Properties.Split('=')[1], links.GetByInnerId(item.GUID)?.ExternalId);
            Assert.Equal(part.Ufid, links.GetByInnerId(revisions[0].GUID)?.ExternalId);
            Assert.Equal(part.Ufid, links.GetByInnerId(revisions[1].GUID)?.ExternalId);
            // The part's properties are expected to carry the second revision's GUID and HRID,
            // since the later event overwrites the first, along with the "Parts" folder name.
            Assert.Equal(string.Format("vaultRevisionGuid={0}|vaultRevisionHrid={1}-2|vaultFolder=Parts", revisions[1].GUID, hrid),
                plm.GetObjectByUfid(part.Ufid, "vaultRevisionGuid,vaultRevisionHrid,vaultFolder").Properties);
        }

        public void Dispose()
        {
            // Stops the service before the sites it calls.
            typeof(ServiceBase).GetMethod("OnStop", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(service, null);
            vault.Stop();
            windchill.Stop();
        }
    }
}
