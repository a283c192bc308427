using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using UiTests;
using Xunit;

namespace NIS.Tests
{
    /// <summary>
    /// 024 at /nis beside IDS (UiFixture), the Vault stand-in at /vault and 055 at /appregistry, each a web application
    /// as the App Server lays it out, on the tests' own database.
    /// </summary>
    public class NisFixture : UiFixture
    {
        private readonly Cassini.Server vault, registry;

        public NisFixture() : base("024_MelnotroDxpAppServerNIS", "nis", 9731)
        {
            System.Net.ServicePointManager.DefaultConnectionLimit = 20;
            vault = Site("stubs/Vault", "vault", 9732, "App_Data");
            registry = Site("055_DXPAppServerRegistry", "appregistry", 9733, "App_Data");
        }

        /// <summary>The SDK's client of the NIS web service (as 008 and 082 make it).</summary>
        public NisClient Nis()
        {
            return new NisClient(AppsServerConfigWrapper.Instance.NISServiceUrl, Admin.SessionId);
        }

        public override void Dispose()
        {
            registry.Stop();
            vault.Stop();
            base.Dispose();
        }
    }

    [CollectionDefinition("Nis")]
    public class NisCollection : ICollectionFixture<NisFixture>
    {
    }
}
