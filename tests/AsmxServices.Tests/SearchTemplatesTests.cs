/*
 * Exercises the search templates service in process, acting as two plain users through their
 * session ids from the collection's ServicesFixture. The tests cover adding, reading, updating and
 * deleting templates, refusing a batch with a duplicate name, sharing a private template through
 * ACL entries, refusing changes made in another user's name, and refusing writes when the
 * configuration names a master sync agent. Each test works on templates it creates under fresh
 * names, because all tests of the collection write to the same database.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Melnotro.DxpAppServer.SearchTemplatesService;
using Melnotro.DxpAppServer.SearchTemplatesService.Data;
using Melnotro.DxpAppServer.SearchTemplatesService.Exceptions;
using Melnotro.NetConfiguration.Classes;
using Xunit;

namespace AsmxServices.Tests
{
    /// <summary>062 SearchTemplatesService: templates, their sharing in ACLDATA, the slave mode.</summary>
    [Collection("Services")]
    public class SearchTemplatesTests
    {
        private const string Type = "SearchTemplate";
        private readonly ServicesFixture services;
        /// <summary>
        /// One instance serves every call of a test and both users; the acting user is chosen only
        /// by the session id passed to each call.
        /// </summary>
        private readonly SearchTemplatesService service = new SearchTemplatesService();

        public SearchTemplatesTests(ServicesFixture services)
        {
            this.services = services;
        }

        /// <summary>
        /// HRID and SHORTCUT get the same fresh name, so templates of different tests never share a
        /// name. The tests use accessType 0 for templates the other user reads at once and 1 for
        /// ones the other user sees only once shared.
        /// </summary>
        private static STS_TEMPLATE Template(int accessType)
        {
            var name = "t" + Guid.NewGuid().ToString("N");
            return new STS_TEMPLATE { HRID = name, SHORTCUT = name, ACCESSTYPE = accessType, FOLDERS = "/a", PARAMETERS = "p=1" };
        }

        [Fact]
        public void PublicTemplateIsAddedReadUpdatedAndDeleted()
        {
            var user = services.User.SessionId;
            var template = service.AddSearchTemplate(user, Template(0));
            // CREATEDBYGUID is not set by Template, yet comes back as the caller's user id, so it
            // is filled from the session.
            Assert.Equal(services.User.User.UserId, template.CREATEDBYGUID);
            var read = service.GetSearchTemplateByGUID(services.Other.SessionId, template.GUID);
            Assert.Equal(new[] { template.HRID, "p=1" }, new[] { read.HRID, read.PARAMETERS });
            Assert.Single(service.GetSearchTemplates(services.Other.SessionId), t => t.GUID == template.GUID);

            template.PARAMETERS = "p=2";
            service.UpdateSearchTemplate(user, template);
            Assert.Equal("p=2", service.GetSearchTemplateByGUID(user, template.GUID).PARAMETERS);

            service.DeleteSearchTemplate(user, template);
            // A deleted template reads back as null rather than throwing.
            Assert.Null(service.GetSearchTemplateByGUID(user, template.GUID));
        }

        [Fact]
        public void TemplatesOfADuplicateNameAreRefusedTogether()
        {
            var first = Template(0);
            var duplicate = Template(1);
            // The two names differ only in letter case, and the batch is still refused.
            duplicate.HRID = first.HRID.ToUpper();

            Assert.Throws<TemplateHRIDDuplicateException>(() => service.AddSearchTemplates(services.User.SessionId, new List<STS_TEMPLATE> { first, duplicate }));
            // The refusal covers the whole batch: the first template, valid on its own, is not
            // stored either.
            Assert.DoesNotContain(service.GetSearchTemplates(services.User.SessionId), t => t.GUID == first.GUID);
        }

        [Fact]
        public void PrivateTemplateIsSharedAndUnshared()
        {
            var user = services.User.SessionId;
            var other = services.Other.SessionId;
            var template = service.AddSearchTemplate(user, Template(1));
            Assert.Null(service.GetSearchTemplateByGUID(other, template.GUID));
            Assert.ThrowsAny<Exception>(() => service.UpdateSearchTemplate(other, template));

            var acl = new ACLDATA { OBJECTGUID = template.GUID, OBJECTTYPE = Type, TRUSTEEGUID = services.Other.User.UserId, TRUSTEETYPE = 1, ACCESSRIGHTS = 3 };
            // Only the owner may add a sharing entry; the other user's attempt fails with
            // AclModifyException.
            Assert.Throws<AclModifyException>(() => service.AddSharing(other, acl));
            service.AddSharing(user, acl);
            Assert.NotNull(service.GetSearchTemplateByGUID(other, template.GUID));
            Assert.True(service.HasPermissionOnTemplate(other, 2, template.GUID));
            Assert.False(service.HasPermissionOnTemplate(other, 8, template.GUID));
            // Both sides are sorted because the order of ACL entries is not fixed; the creator is
            // listed with 15 beside the 3 just granted.
            Assert.Equal(new[] { services.User.User.UserId + "=15", services.Other.User.UserId + "=3" }.OrderBy(a => a),
                service.GetACL(user, template.GUID).Select(a => a.TRUSTEEGUID + "=" + a.ACCESSRIGHTS).OrderBy(a => a));

            service.DeleteSharing(user, acl);
            Assert.Null(service.GetSearchTemplateByGUID(other, template.GUID));
            Assert.False(service.HasPermissionOnTemplate(other, 1, template.GUID));
        }

        [Fact]
        public void AnotherUsersTemplateIsNotUpdatedUnderTheCallersAuthorId()
        {
            var template = service.AddSearchTemplate(services.User.SessionId, Template(1));
            // The template keeps its GUID but now claims the other user as author; the update
            // under the other user's session is still refused and the stored PARAMETERS stay p=1.
            template.CREATEDBYGUID = services.Other.User.UserId;
            template.PARAMETERS = "p=2";

            Assert.Throws<ApplicationException>(() => service.UpdateSearchTemplate(services.Other.SessionId, template));
            Assert.Equal("p=1", service.GetSearchTemplateByGUID(services.User.SessionId, template.GUID).PARAMETERS);
        }

        [Fact]
        public void AnotherUsersTemplateIsNotDeletedUnderTheCallersAuthorId()
        {
            var template = service.AddSearchTemplate(services.User.SessionId, Template(0));
            template.CREATEDBYGUID = services.Other.User.UserId;

            Assert.Throws<ApplicationException>(() => service.DeleteSearchTemplate(services.Other.SessionId, template));
            Assert.NotNull(service.GetSearchTemplateByGUID(services.User.SessionId, template.GUID));
        }

        [Fact]
        public void WritesAreRefusedInSlaveMode()
        {
            // A server whose LocalVault.ini names a master sync agent, in an application domain of its own.
            var master = IniFileHelpers.IniFilePath();
            var ini = Path.Combine(Path.GetTempPath(), "slave-" + Guid.NewGuid().ToString("N") + ".ini");
            File.WriteAllText(ini, File.ReadAllText(master).Replace("MasterSyncAgentUrl=", "MasterSyncAgentUrl=http://localhost:9790/"));
            Environment.SetEnvironmentVariable(IniFileHelpers.IniFilePathVariable, ini);
            // A new domain starts with its own static state, so nothing this domain has already
            // loaded from the master ini carries over.
            var domain = AppDomain.CreateDomain("slave", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(AddInSlaveMode);
                // The message comes back as a string in the domain's data; if nothing is thrown
                // the slot stays empty and the assertion fails.
                Assert.Equal("Vault works in slave (read only) mode. Operation not allowed.", domain.GetData("error"));
            }
            finally
            {
                // The variable is process-wide, so it is set back before other tests run; the
                // domain is unloaded before its ini file is deleted.
                AppDomain.Unload(domain);
                Environment.SetEnvironmentVariable(IniFileHelpers.IniFilePathVariable, master);
                File.Delete(ini);
            }
        }

        private static void AddInSlaveMode()
        {
            try
            {
                // The session is a random GUID, so the test passes only if the slave-mode refusal
                // is raised for a session no one holds.
                new SearchTemplatesService().AddSearchTemplate(Guid.NewGuid().ToString(), Template(0));
            }
            catch (Exception e)
            {
                AppDomain.CurrentDomain.SetData("error", e.Message);
            }
        }
    }
}
