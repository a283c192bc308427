/*
 * Wraps the proxy vault record so that each public property reads or writes the matching record
 * field directly, with no cache and no checks on the values. The public constructor starts an
 * empty record, and the internal one adopts an existing record.
 */
using System;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;

namespace Melnotro.Sdk.DxpAppServer
{
    /// <summary>
    /// Wraps the vault record: its identity, version, event channel and the addresses of the
    /// services it works with.
    /// </summary>
    public class VaultInfo : VaultObject
    {
        /// <summary>
        /// Typed view of the base record; the cast holds because both constructors store an
        /// ALU_Vault.
        /// </summary>
        internal ALU_Vault Vault
        {
            get { return (ALU_Vault)Object; }
            set { Object = value; }
        }

        public VaultInfo()
        {
            Vault = new ALU_Vault();
        }

        internal VaultInfo(ALU_Vault vault)
        {
            Vault = vault;
        }

        public string Description
        {
            get { return Vault.Description; }
            set { Vault.Description = value; }
        }

        public string VersionId
        {
            get { return Vault.VersionId; }
            set { Vault.VersionId = value; }
        }

        public string DisplayVersion
        {
            get { return Vault.DisplayVersion; }
            set { Vault.DisplayVersion = value; }
        }

        public string Parameters
        {
            get { return Vault.Parameters; }
            set { Vault.Parameters = value; }
        }

        /// <summary>
        /// Integer passed through unchanged; no rights are decoded or checked here.
        /// </summary>
        public int AccessRights
        {
            get { return Vault.AccessRights; }
            set { Vault.AccessRights = value; }
        }

        public string EventChannel
        {
            get { return Vault.EventChannel; }
            set { Vault.EventChannel = value; }
        }

        /// <summary>
        /// Stored as plain strings; nothing here checks that they are well-formed URLs.
        /// </summary>
        public string AcquisitionServiceURL
        {
            get { return Vault.AcquisitionServiceURL; }
            set { Vault.AcquisitionServiceURL = value; }
        }

        public string AppRegistryServiceURL
        {
            get { return Vault.AppRegistryServiceURL; }
            set { Vault.AppRegistryServiceURL = value; }
        }
    }
}
