/*
 * Public description of a deployment configuration: the product and version to install, whether to
 * follow the latest version, and the installation settings. The public constructor fills in a new
 * configuration. It generates an ID when none is given and fresh upper-case revision GUIDs on
 * every call. The internal constructor rebuilds a configuration from a stored
 * DeploymentConfiguration row, turning the numeric flag back into a bool and parsing the saved XML
 * into an InstallationConfiguration.
 */
using System;
using Melnotro.DxpAppServer.NIS.Data;
using Melnotro.Installation;

namespace Melnotro.DxpAppServer.NIS.Deployment
{
    public sealed class NIS_DeploymentConfiguration
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string CreatedBy { get; set; }
        public DateTime CreatedAt { get; set; }
        public string ProductGuid { get; set; }
        public string ProductVersionGuid { get; set; }
        public bool LastVersion { get; set; }
        public InstallationConfiguration InstallConfig { get; set; }

        internal string VaultRevisionGuid { get; set; }
        internal string MsiVaultRevisionGuid { get; set; }

        private NIS_DeploymentConfiguration()
        {
        }

        public NIS_DeploymentConfiguration(string configId, string configName, string configDescription, string userName, string productGuid, string productVersionGuid, bool lastVersion, InstallationConfiguration installConfig)
        {
            // A null, empty or whitespace ID yields a new lower-case GUID string, whereas the
            // revision GUIDs below are upper-cased.
            ID = String.IsNullOrWhiteSpace(configId) ? Guid.NewGuid().ToString() : configId;
            Name = configName;
            Description = configDescription;
            CreatedBy = userName;
            CreatedAt = DateTime.Now;
            ProductGuid = productGuid;
            ProductVersionGuid = productVersionGuid;
            LastVersion = lastVersion;
            // InstallConfig is never null after this constructor; the package builder reads it
            // through InstallConfig.Settings.
            InstallConfig = installConfig ?? new InstallationConfiguration();

            VaultRevisionGuid    = Guid.NewGuid().ToString().ToUpper();
            MsiVaultRevisionGuid = Guid.NewGuid().ToString().ToUpper();
        }            

        internal NIS_DeploymentConfiguration(DeploymentConfiguration other)
        {
            ID = other.GUID;
            Name = other.Name;
            Description = other.Description;
            CreatedAt = other.CreatedAt;
            ProductGuid = other.ProductGuid;
            ProductVersionGuid = other.ProductVersionGuid;
            // Any nonzero stored value reads as true, matching the 1 or 0 written by
            // DeploymentConfiguration.
            LastVersion = (other.LastVersion != 0);
            VaultRevisionGuid = other.VaultRevisionGuid;
            MsiVaultRevisionGuid = other.MsiVaultRevisionGuid;

            // The XML text saved in the row is turned back into a stream and parsed into a new
            // InstallationConfiguration.
            using (var stream = other.InstallConfig.StringToStream())
            {
                InstallConfig = Utils.LoadFromXml<InstallationConfiguration>(stream);
            }
        }
    }
}
