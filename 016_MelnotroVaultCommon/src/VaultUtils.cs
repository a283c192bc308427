/*
 * Exposes vault mode flags, read from the shared application server configuration on every access.
 */
using System;
using System.Security.Principal;
using System.Security.Cryptography.X509Certificates;

using Melnotro.NetConfiguration.Classes;

namespace Melnotro.VaultCommon
{
    public class VaultUtils
    {
        public static bool VcsSync { get { return AppsServerConfigWrapper.Instance.VcsSync; } }
        /// <summary>
        /// Slave mode means a master sync agent URL is configured; a null or empty URL means it is
        /// not.
        /// </summary>
        public static bool IsSlaveMode { get { return !String.IsNullOrEmpty(AppsServerConfigWrapper.Instance.MasterSyncAgentUrl); } }
    }
}
