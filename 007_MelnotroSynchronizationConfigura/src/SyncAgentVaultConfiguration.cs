/*
 * Sources most sync agent settings from the application server's configuration via
 * AppsServerConfigWrapper.Instance and overrides the matching SyncAgentConfiguration properties.
 * Where a server value is blank or unparseable, several properties fall back to the syncAgent
 * section through base, and properties left unoverridden always come from that section. Master
 * agent settings are read from the server's SyncMaster section by parameter name before the
 * syncAgent masterAgent element is consulted. Values are read again on every access; nothing is
 * cached here.
 */
using Melnotro.NetConfiguration.Classes;
using Melnotro.Synchronization.Contracts;
using NLog;
using System;
using System.IO;

namespace Melnotro.Synchronization.Configuration
{
    public sealed class SyncAgentVaultConfiguration : SyncAgentConfiguration
    {
        /// <summary>
        /// The key whose entry in the server's Products map gives VaultVersion.
        /// </summary>
        private const string MelnotroVaultProductName = "Melnotro Vault";
        /// <summary>
        /// The server configuration section that GetMasterAgentParam reads master agent parameters
        /// from.
        /// </summary>
        private const string SyncMasterSection = "SyncMaster";

        public override SyncAgentMode SyncMode
        {
            get
            {
                // The server's mode text is parsed with All as the ToEnum fallback. The syncAgent
                // section's syncMode is not consulted.
                return AppsServerConfigWrapper.Instance.SyncAgentMode.ToEnum<SyncAgentMode>(SyncAgentMode.All);
            }
        }

        public override Uri IdentityServiceUrl
        {
            get
            {
                // new Uri throws when the server value is null or not a valid absolute URI. There
                // is no fallback to the section's identityServiceUrl.
                return new Uri(AppsServerConfigWrapper.Instance.IndetityServiceUrl);
            }
        }

        public override Uri VaultServiceUrl
        {
            get
            {
                return new Uri(AppsServerConfigWrapper.Instance.VaultServiceUrl);
            }
        }

        public override string SystemUserName
        {
            get
            {
                return AppsServerConfigWrapper.Instance.SystemUserName;
            }
        }

        public override string SystemUserPasswordHash
        {
            get
            {
                // The server's SystemUserPassword value is returned as stored. Unlike the base
                // property, nothing is hashed here.
                return AppsServerConfigWrapper.Instance.SystemUserPassword;
            }
        }

        public override Uri HttpBindingAddress
        {
            get
            {
                return new Uri(String.Format(@"{0}://{1}:{2}{3}", base.HttpBindingAddress.Scheme, base.HttpBindingAddress.Host, AppsServerConfigWrapper.Instance.Port, base.HttpBindingAddress.AbsolutePath));
            }
        }

        public override int NetTcpBindingPort
        {
            get
            {
                int port;
                // TryParse fails on a null, empty or non-numeric server value, and then the
                // section's netTcpBindingPort (default 9790) is used.
                if (!int.TryParse(AppsServerConfigWrapper.Instance.SyncAgentPort, out port))
                {
                    return base.NetTcpBindingPort;
                }
                return port;
            }
        }

        public override LogLevel LogLevel
        {
            get
            {
                try
                {
                    var vaultLogLevel = AppsServerConfigWrapper.Instance.LogLevel;
                    // A blank server level defers to the section's logLevel. Otherwise the
                    // server's level name is parsed.
                    var serviceLogLevel = string.IsNullOrWhiteSpace(vaultLogLevel) ? base.LogLevel : LogLevel.FromString(vaultLogLevel);
                    // NLog levels are ordered from Trace up to Fatal, so this returns the more
                    // verbose of the two. For example, if the default were Info, a server setting
                    // of Warn would give Info and Debug would give Debug.
                    return serviceLogLevel < NLogHelper.DefaultLogLevel ? serviceLogLevel : NLogHelper.DefaultLogLevel;   
                }
                catch
                {
                    // Any failure, such as an unrecognized level name or an error reading the
                    // server configuration, yields the default level instead of an exception.
                    return NLogHelper.DefaultLogLevel;
                }
            }
        }

        public override string LogFolder
        {
            get
            {
                // Logs go to logs/Synchronization under the server data path; the section's
                // logFolder is ignored.
                return Path.Combine(AppsServerConfigWrapper.Instance.DataPath, "logs", "Synchronization");
            }
        }

        public override DatabaseType DbType
        {
            get
            {
                return AppsServerConfigWrapper.Instance.DbType;
            }
        }

        public override string DbUserName
        {
            get
            {
                return AppsServerConfigWrapper.Instance.DbUserName;
            }
        }

        public override string ConnectionString
        {
            get
            {
                // The value comes from the server's ConnectionString(true). The syncAgent
                // connectionString attribute is not consulted.
                return AppsServerConfigWrapper.Instance.ConnectionString(true);
            }
        }

        public override string DataPath
        {
            get
            {
                return AppsServerConfigWrapper.Instance.DataPath;
            }
        }

        public override SyncFileStorageType VaultFileStorageType
        {
            get
            {
                // The storage type text is parsed with File as the ToEnum fallback. The section
                // value is not consulted.
                return AppsServerConfigWrapper.Instance.FileStorageType.ToEnum<SyncFileStorageType>(SyncFileStorageType.File);
            }
        }

        public override string VaultRootFolder
        {
            get
            {
                return AppsServerConfigWrapper.Instance.RootFolder;
            }
        }

        public override string VaultVersion
        {
            get
            {
                // The version is looked up under the product name key in the server's Products
                // map.
                var version = AppsServerConfigWrapper.Instance.Products[MelnotroVaultProductName];
                if (string.IsNullOrWhiteSpace(version))
                {
                    // A missing or blank version is treated as an error rather than falling back
                    // to the section's vaultVersion attribute.
                    throw new SyncException("Vault version not found in configuration file.");
                }
                return version;
            }
        }

        public override SyncAgentBinding MasterAgentBinding
        {
            get
            {
                var binding = GetMasterAgentParam("Binding");
                if (!string.IsNullOrWhiteSpace(binding))
                {
                    // A non-blank SyncMaster Binding value is parsed with NetTcp as the ToEnum
                    // fallback. Otherwise the syncAgent masterAgent binding is used.
                    return binding.ToEnum<SyncAgentBinding>(SyncAgentBinding.NetTcp);
                }

                return base.MasterAgentBinding;
            }
            
        }

        public override Uri MasterAgentAddress
        {
            get
            {
                var address = GetMasterAgentParam("Address");
                if (!string.IsNullOrWhiteSpace(address))
                {
                    // new Uri throws if the SyncMaster Address value is not a valid absolute URI.
                    // The section's masterAgent address is used only when this value is blank.
                    return new Uri(address);
                }
                
                return base.MasterAgentAddress;
            }
        }

        public override string MasterAgentUserName
        {
            get
            {
                var userName = GetMasterAgentParam("UserName");
                if (!string.IsNullOrWhiteSpace(userName))
                {
                    return userName;
                }

                return base.MasterAgentUserName;
            }
        }

        public override string MasterAgentPasswordHash
        {
            get
            {
                var password = GetMasterAgentParam("Password");
                if (!string.IsNullOrWhiteSpace(password))
                {
                    // The SyncMaster Password value is returned unchanged. Only when it is blank
                    // does base apply its hash-or-hash-the-password rule to the masterAgent
                    // element.
                    return password;
                }

                return base.MasterAgentPasswordHash;
            }
        }

        private string GetMasterAgentParam(string paramName)
        {
            // All master agent properties read through this helper, so each access re-reads the
            // SyncMaster section from the server configuration.
            var configSection = AppsServerConfigWrapper.Instance.GetConfigSectionValues(SyncMasterSection);
            string paramValue;
            // The TryGetValue result is ignored: a missing parameter leaves paramValue null, and
            // each caller treats a null or whitespace result as absent and falls back to base.
            configSection.TryGetValue(paramName, out paramValue);
            return paramValue;
        }

    }
}
