/*
 * Database row for a deployment configuration. Its constructor flattens the public
 * NIS_DeploymentConfiguration into storable columns: the latest-version bool becomes 1 or 0, and
 * the installation configuration is serialized to an XML string. NIS_DeploymentConfiguration's
 * internal constructor reverses both steps when loading.
 */
using System;
using System.IO;
using Melnotro.DxpAppServer.NIS.Deployment;
using Melnotro.Installation;

namespace Melnotro.DxpAppServer.NIS.Data
{
    internal class DeploymentConfiguration
    {
        public DeploymentConfiguration()
        {
        }

        public DeploymentConfiguration(NIS_DeploymentConfiguration other)
        {
            GUID             = other.ID;
            Name             = other.Name;
            Description      = other.Description;
            CreatedAt        = other.CreatedAt;
            ProductGuid      = other.ProductGuid;
            ProductVersionGuid = other.ProductVersionGuid;
            // For example, true is stored as 1 and false as 0; on reading, any nonzero value means
            // true.
            LastVersion      = other.LastVersion ? (short)1 : (short)0;
            VaultRevisionGuid    = other.VaultRevisionGuid;
            MsiVaultRevisionGuid = other.MsiVaultRevisionGuid;

            using (var stream = new MemoryStream())
            {
                // The configuration is written as XML into memory and then turned into the text
                // kept in the INSTALLCONFIG column.
                other.InstallConfig.SaveToXml(stream);
                InstallConfig = stream.StreamToString(); // write xml to string
            }
        }

        public string   GUID               { get; set; }
        public string   Name               { get; set; }
        public string   Description        { get; set; }
        public string   CreatedByGuid      { get; set; }
        public DateTime CreatedAt          { get; set; }
        public string   ProductGuid        { get; set; }
        public string   ProductVersionGuid { get; set; }
        public short    LastVersion        { get; set; }
        public string   VaultRevisionGuid    { get; set; }
        public string   MsiVaultRevisionGuid { get; set; }
        public string   InstallConfig      { get; set; }
    }
}
