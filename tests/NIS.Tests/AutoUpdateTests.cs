using System;
using System.ServiceModel;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer.NisServiceProxy;
using Xunit;

namespace NIS.Tests
{
    /// <summary>The auto-update settings through NISWebService.asmx at /nis, called by the SDK's NIS clients.</summary>
    [Collection("Nis")]
    public class AutoUpdateTests
    {
        private readonly NisFixture fixture;

        public AutoUpdateTests(NisFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void CredentialsAndCheckIntervalAreStoredAndReadWithoutPasswords()
        {
            var nis = fixture.Nis();
            nis.SetAutoUpdateCredentials(new NIS_UpdateCredentials { RemoteUser = "cloudadmin", RemotePassword = "secret" });
            nis.SetAutoUpdateCheckInterval(30);

            var credentials = nis.GetAutoUpdateCredentials();
            Assert.Equal("cloudadmin", credentials.RemoteUser);
            // Passwords are never returned, whatever was stored.
            Assert.Equal("", credentials.RemotePassword);
            // LocalUser is the system user, not a value set through this call.
            Assert.Equal(AppsServerConfigWrapper.Instance.SystemUserName, credentials.LocalUser);
            Assert.Equal("", credentials.LocalPassword);
            Assert.Equal(30, nis.GetAutoUpdateCheckInterval());
            // An interval of 0 is refused with a fault.
            Assert.ThrowsAny<FaultException>(() => nis.SetAutoUpdateCheckInterval(0));
        }

        [Fact]
        public void ProductsAreEnabledAndDisabledForAutoUpdate()
        {
            var soap = new NISWebServiceSoapClient(new BasicHttpBinding(), new EndpointAddress(AppsServerConfigWrapper.Instance.NISServiceUrl));
            var session = fixture.Admin.SessionId;
            soap.SetAutoUpdateProduct(session, "NisProductA", true);
            soap.SetAutoUpdateProduct(session, "NisProductB", true);
            // Enabling B a second time does not list it twice.
            soap.SetAutoUpdateProduct(session, "NisProductB", true);
            soap.SetAutoUpdateProduct(session, "NisProductA", false);

            // Comparing the whole array also requires that no other product is enabled in the
            // shared NIS state. A was enabled and then disabled, so it is dropped.
            Assert.Equal(new[] { "NisProductB" }, soap.GetAutoUpdateProducts(session));
            // An unknown session is refused with a fault, not given an empty list.
            Assert.ThrowsAny<FaultException>(() => soap.GetAutoUpdateProducts(Guid.NewGuid().ToString()));
        }
    }
}
