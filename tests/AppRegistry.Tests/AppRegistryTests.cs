/*
 * Tests the app registry service through two clients the fixture builds, the registry client and
 * the plain SOAP client, all calls made with the fixture's admin session. Every test shares one
 * fixture through the "Registry" collection, so products from other tests stay in the store. Each
 * test therefore publishes under its own HRID and finds its product again by that HRID or by GUID.
 * The tests check that an upload publishes a version, a lifecycle transition, adding and removing
 * a share, the padding of a short version number, and the refusal of an unknown session.
 */
using System;
using System.Linq;
using System.ServiceModel;
using Melnotro.Sdk.DxpAppServer.AppRegistryServiceProxy;
using Xunit;

namespace AppRegistry.Tests
{
    [Collection("Registry")]
    public class AppRegistryTests
    {
        private readonly RegistryFixture fixture;

        public AppRegistryTests(RegistryFixture fixture)
        {
            this.fixture = fixture;
        }

        private ASR_ProductVersion Publish(string hrid)
        {
            var registry = fixture.Registry(fixture.Admin.SessionId);
            var category = registry.AddCategory("Extensions");
            // A fresh upper-case GUID per call gives each product its own product line.
            var product = new ASR_Product { HRID = hrid, CategoryGuid = category.Guid, ProductLineGuid = Guid.NewGuid().ToString().ToUpper() };
            var version = new ASR_ProductVersion { Title = hrid + " 1.0", Version = "1.0.0.0", PlatformVersion = new ASR_PlatformVersion(), Resources = new ASR_ProductResource[0] };
            return registry.PublishNewProduct(product, version);
        }

        [Fact]
        public void PublishedProductWithItsBinaryIsListedAndQueried()
        {
            var version = Publish("RegistryTestProduct");
            // The published version starts out "not published"; the upload below turns it into
            // "published".
            Assert.Equal("not published", version.Status);

            // The binary goes to the version's revision in the Vault and publishes the version.
            Assert.Equal(version.Guid, fixture.Upload(fixture.Admin.SessionId, version.Guid, new byte[] { 1, 2, 3, 4 }));

            var registry = fixture.Registry(fixture.Admin.SessionId);
            var product = registry.GetProductByHRID("RegistryTestProduct");
            Assert.Equal(version.ProductGuid, product.Guid);
            // The session that published the product is the one reading it, and it sees the
            // product as its own.
            Assert.True(product.OwnProduct);
            // The organization's list can hold other tests' products, so it is filtered by GUID;
            // Single also checks that this product appears only once.
            var listed = fixture.Soap().GetProductsForOrganization(fixture.Admin.SessionId, false).Single(p => p.Guid == product.Guid);
            Assert.Equal("published", listed.Versions.Single().Status);
            // The upload keeps the version's revision: the RevisionGuid read back equals the one
            // returned at publish.
            Assert.Equal(version.RevisionGuid, registry.GetProductVersionByGUID(version.Guid, new ASR_PlatformVersion(), "").RevisionGuid);
        }

        [Fact]
        public void VersionTransitsItsLifecycleState()
        {
            var version = Publish("RegistryLifecycleProduct");
            var registry = fixture.Registry(fixture.Admin.SessionId);
            // Takes the first transition that leaves the version's current state; First throws if
            // none is offered.
            var transition = registry.GetStateTransitions(version.Guid).First(t => t.LifecycleStateBeforeGuid == version.LifeCycleStateGuid);

            registry.VersionStateTransit(version.Guid, transition, "tested");

            var stored = fixture.Soap().GetProductsForOrganization(fixture.Admin.SessionId, false).Single(p => p.Guid == version.ProductGuid).Versions.Single();
            Assert.Equal(transition.LifecycleStateAfterGuid, stored.LifeCycleStateGuid);
            // Transitions are now offered from the new state, so the version has moved there.
            Assert.Contains(registry.GetStateTransitions(version.Guid), t => t.LifecycleStateBeforeGuid == transition.LifecycleStateAfterGuid);
        }

        [Fact]
        public void ProductIsSharedWithAUser()
        {
            var version = Publish("RegistrySharedProduct");
            var soap = fixture.Soap();
            // Sharing entries refer to the product's ItemGuid, not to its Guid.
            var item = soap.GetProductByHRID(fixture.Admin.SessionId, "RegistrySharedProduct").ItemGuid;
            // A fresh GUID as the user scope cannot match an entry that is already shared.
            var userGuid = Guid.NewGuid().ToString().ToUpper();

            soap.AddSharing(fixture.Admin.SessionId, new[] { new ASR_ACLEntry { ObjectID = item, UserScopeMode = ASR_ACLUserScopeMode.aclUser, UserScope = userGuid, AllowPermissions = 1 } });

            Assert.Contains(soap.GetSharing(fixture.Admin.SessionId, item), e => e.UserScope == userGuid && e.UserScopeMode == ASR_ACLUserScopeMode.aclUser);
            Assert.Contains(soap.GetSharings(fixture.Admin.SessionId, new[] { item }), e => e.UserScope == userGuid && e.AllowPermissions == 1);

            soap.DeleteSharing(fixture.Admin.SessionId, new[] { new ASR_ACLEntry { ObjectID = item, UserScopeMode = ASR_ACLUserScopeMode.aclUser, UserScope = userGuid, AllowPermissions = 1 } });
            // Checked on the user scope alone, so no entry of that user is left, whatever its
            // permissions.
            Assert.DoesNotContain(soap.GetSharing(fixture.Admin.SessionId, item), e => e.UserScope == userGuid);
        }

        [Fact]
        public void TwoPartVersionIsStoredAsItsFourPartForm()
        {
            var registry = fixture.Registry(fixture.Admin.SessionId);
            var product = new ASR_Product { HRID = "RegistryShortVersionProduct", CategoryGuid = registry.AddCategory("Extensions").Guid, ProductLineGuid = Guid.NewGuid().ToString().ToUpper() };
            var version = registry.PublishNewProduct(product, new ASR_ProductVersion { Title = "1.2", Version = "1.2", PlatformVersion = new ASR_PlatformVersion(), Resources = new ASR_ProductResource[0] });

            // The two-part "1.2" is padded with zeros to four parts: 1.2 becomes 1.2.0.0.
            Assert.Equal("1.2.0.0", registry.GetProductVersionByGUID(version.Guid, new ASR_PlatformVersion(), "").Version);
        }

        [Fact]
        public void UnknownSessionIsRefused()
        {
            // An unknown session id makes the call fault instead of returning an empty list;
            // ThrowsAny also accepts typed faults derived from FaultException.
            Assert.ThrowsAny<FaultException>(() => fixture.Soap().GetCategories(Guid.NewGuid().ToString()));
        }
    }
}
