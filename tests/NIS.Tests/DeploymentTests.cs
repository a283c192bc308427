using System.IO;
using System.Linq;
using System.Net;
using Ionic.Zip;
using Melnotro.DxpAppServer.NIS;
using Melnotro.Installation;
using Melnotro.Installation.Classes;
using Melnotro.Installation.InstallationSchema;
using Xunit;

namespace NIS.Tests
{
    /// <summary>
    /// Deployment configurations of an installer product (its binary a zip with the installer exe) through NISWebService's
    /// operations in the test process, where MsiSupport finds the MSI template beside 024's assembly.
    /// </summary>
    [Collection("Nis")]
    public class DeploymentTests
    {
        private readonly NisFixture fixture;

        public DeploymentTests(NisFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>A zip holding Setup.exe: an executable with its package description (089's installer file).</summary>
        private static byte[] InstallerPayload()
        {
            // A temp file receives the installer; its random name is replaced inside the zip
            // below.
            var exe = Path.GetTempFileName();
            // Core is required and has a component and a Samples child. Plugins has only Store
            // beneath it, and Store carries an extension. The test expects the listing to show
            // Core and Samples only.
            SchemaFile.Write(exe, new byte[] { 77, 90, 144, 0 }, new Schema
            {
                Features = new[]
                {
                    new InstallationFeature { Name = "Core", Required = true, Selected = true, Components = new[] { "core.dll" },
                        Features = new[] { new InstallationFeature { Name = "Samples", Selected = true } } },
                    new InstallationFeature { Name = "Plugins", Features = new[] { new InstallationFeature { Name = "Store", Extensions = new[] { "ext" } } } },
                },
            });
            using (var zip = new ZipFile())
            using (var stream = new MemoryStream())
            {
                // The empty directory puts the file at the zip's root. The entry is renamed
                // because the temp file name is random.
                zip.AddFile(exe, "").FileName = "Setup.exe";
                zip.Save(stream);
                // Read after Save, once the stream holds the whole archive.
                return stream.ToArray();
            }
        }

        [Fact]
        public void ConfigurationIsCreatedWithItsPackagesFetchedAndRemoved()
        {
            var version = fixture.Publish("NisInstallerProduct", InstallerPayload(), true);
            var service = new NISWebService();
            var session = fixture.Admin.SessionId;

            // The feature tree without components, less the branch that only installs an extension.
            var features = service.GetInstallationFeatures(session, version.Guid);
            Assert.Equal("Core", features.Single().Name);
            Assert.Null(features[0].Components);
            Assert.Equal("Samples", features[0].Features.Single().Name);

            var config = new InstallationConfiguration();
            config.Settings.UserName = "installer";
            config.Settings.ProgramsPath = @"C:\Programs";
            config.Settings.UIType = InstallationConfiguration.ConfigurationSettings.TUIType.CustomUI;
            config.Features.Add(new InstallationConfiguration.ProductFeature { Name = "Core" });
            string id = service.CreateDeploymentConfiguration(session, "Office", "desks", version.ProductGuid, version.Guid, false, config);

            var stored = service.GetDeploymentConfigurationByName(session, "Office");
            Assert.Equal(id, stored.ID);
            Assert.Equal("installer", stored.InstallConfig.Settings.UserName);
            // CustomUI was sent but ProprietaryUI is stored, so the service sets the UI type
            // itself.
            Assert.Equal(InstallationConfiguration.ConfigurationSettings.TUIType.ProprietaryUI, stored.InstallConfig.Settings.UIType);
            Assert.Equal("Core", stored.InstallConfig.Features.Single().Name);

            // The package holds the published Setup.exe plus the generated Setup.cfg. Names are
            // sorted so the comparison does not depend on entry order.
            using (var zip = ZipFile.Read(new MemoryStream(new WebClient().DownloadData(service.GetDeploymentPackageUrl(session, id)))))
                Assert.Equal(new[] { "Setup.cfg", "Setup.exe" }, zip.EntryFileNames.OrderBy(n => n));
            var msi = new WebClient().DownloadString(service.GetMsiDeploymentPackageUrl(session, id));
            Assert.Contains("-user \"installer\"", msi);
            // The configuration's name is passed as the profile, and ProgramsPath as the programs
            // folder.
            Assert.Contains("-profile \"Office\" -autoinstall -programs \"C:\\Programs\"", msi);

            service.RemoveDeploymentConfiguration(session, id);
            // After removal the configuration is no longer listed.
            Assert.DoesNotContain(service.GetDeploymentConfigurations(session), c => c.ID == id);
        }
    }
}
