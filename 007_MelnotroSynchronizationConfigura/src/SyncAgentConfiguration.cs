/*
 * Exposes the syncAgent configuration section through the ISyncAgentConfiguration contract. Most
 * settings pass straight through. Some are converted: mode, database type and file storage text
 * become enums, and a plain password becomes a hash when no hash is given. Each property is
 * virtual, so a subclass can source a value elsewhere and still fall back to these results through
 * base. Provider lookups go by provider id into the contentProviders collection and copy each
 * table's name and query into TableConfiguration objects.
 */
using Melnotro.NetConfiguration.Classes;
using Melnotro.Synchronization.Contracts;
using Melnotro.Sdk.DxpAppServer;
using NLog;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace Melnotro.Synchronization.Configuration
{
    public class SyncAgentConfiguration : ISyncAgentConfiguration
    {
        /// <summary>
        /// GetSection throws SyncException when no syncAgent section exists. Because this runs in
        /// the field initializer, creating this class or any subclass fails in that case.
        /// </summary>
        private SyncAgentSection configSection = SyncAgentSection.GetSection();

        /// <summary>
        /// A plain copy of one table's name and query, so callers never receive the configuration
        /// element objects.
        /// </summary>
        public sealed class TableConfiguration
        {
            public string Name { get; set; }
            public string Query { get; set; }
        }

        public virtual SyncAgentMode SyncMode
        {
            get
            {
                // The section stores the mode as text. ToEnum receives All as its fallback value.
                return configSection.SyncMode.ToEnum<SyncAgentMode>(SyncAgentMode.All);
            }
        }

        public virtual Uri IdentityServiceUrl
        {
            get
            {
                return configSection.IdentityServiceUrl;
            }
        }

        public virtual Uri VaultServiceUrl
        {
            get
            {
                return configSection.VaultServiceUrl;
            }
        }

        public virtual string SystemUserName
        {
            get
            {
                return configSection.SystemUserName;
            }
        }

        public virtual string SystemUserPasswordHash
        {
            get
            {
                // The stored hash takes precedence. A plain password is hashed only when the hash
                // attribute is blank or whitespace, and an empty string is returned when neither
                // attribute is set.
                if (!string.IsNullOrWhiteSpace(configSection.SystemUserPasswordHash))
                {
                    return configSection.SystemUserPasswordHash;
                }
                else if (!string.IsNullOrWhiteSpace(configSection.SystemUserPassword))
                {
                    // Converts the configured plain password with Utils.GetMd5Hash, so callers get
                    // the same kind of value the hash attribute holds.
                    return Utils.GetMd5Hash(configSection.SystemUserPassword);
                }
                else
                {
                    return "";
                }
            }
        }

        public virtual Uri HttpBindingAddress
        {
            get
            {
                return configSection.HttpBindingAddress;
            }
        }

        public virtual string BasicHttpBindingAddress
        {
            get
            {
                return configSection.BasicHttpBindingAddress;
            }
        }

        public virtual string WebHttpBindingAddress
        {
            get
            {
                return configSection.WebHttpBindingAddress;
            }
        }

        public virtual bool EnableNetTcpBinding
        {
            get
            {
                return configSection.EnableNetTcpBinding;
            }
        }

        public virtual string NetTcpBindingHost
        {
            get
            {
                return configSection.NetTcpBindingHost;
            }
        }

        public virtual int NetTcpBindingPort
        {
            get
            {
                return configSection.NetTcpBindingPort;
            }
        }

        public virtual SyncAgentBinding MasterAgentBinding
        {
            get
            {
                // Reads through the masterAgent child element. When that element is absent, its
                // declared defaults apply, such as NetTcp for the binding.
                return configSection.MasterAgent.Binding;
            }
        }

        public virtual Uri MasterAgentAddress
        {
            get
            {
                return configSection.MasterAgent.Address;
            }
        }

        public virtual string MasterAgentUserName
        {
            get
            {
                return configSection.MasterAgent.UserName;
            }
        }

        public virtual string MasterAgentPasswordHash
        {
            get
            {
                // Same precedence as SystemUserPasswordHash, applied to the masterAgent element's
                // passwordHash and password attributes.
                if (!string.IsNullOrWhiteSpace(configSection.MasterAgent.PasswordHash))
                {
                    return configSection.MasterAgent.PasswordHash;
                }
                else if (!string.IsNullOrWhiteSpace(configSection.MasterAgent.Password))
                {
                    return Utils.GetMd5Hash(configSection.MasterAgent.Password);
                }
                else
                {
                    return "";
                }
            }
        }

        public virtual bool EnableAutoSync
        {
            get
            {
                return configSection.EnableAutoSync;
            }
        }

        public virtual TimeSpan AutoSyncInterval
        {
            get
            {
                return configSection.AutoSyncInterval;
            }
        }

        public virtual LogLevel LogLevel
        {
            get
            {
                return configSection.LogLevel;
            }
        }

        public virtual string LogFolder
        {
            get
            {
                return configSection.LogFolder;
            }
        }

        public virtual string VaultVersion
        {
            get
            {
                return configSection.VaultVersion;
            }
        }

        public virtual DatabaseType DbType
        {
            get
            {
                // The database type is stored as text and parsed here, with MsSql passed to ToEnum
                // as the fallback value.
                return configSection.DbType.ToEnum<DatabaseType>(DatabaseType.MsSql);
            }
        }

        public virtual string DbUserName
        {
            get
            {
                return configSection.DbUserName;
            }
        }

        public virtual string ConnectionString
        {
            get
            {
                return configSection.ConnectionString;
            }
        }

        public virtual string DataPath
        {
            get
            {
                return configSection.DataPath;
            }
        }

        public virtual SyncFileStorageType VaultFileStorageType
        {
            get
            {
                // The storage type is stored as text and parsed here, with File passed to ToEnum
                // as the fallback value.
                return configSection.VaultFileStorageType.ToEnum<SyncFileStorageType>(SyncFileStorageType.File);
            }
        }

        public virtual string VaultRootFolder
        {
            get
            {
                return configSection.VaultRootFolder;
            }
        }

        public virtual TimeSpan TransactionTimeout
        {
            get
            {
                return configSection.TransactionTimeout;
            }
        }

        public virtual TimeSpan SendReceiveTimeout
        {
            get
            {
                return configSection.SendReceiveTimeout;
            }
        }

        public virtual TimeSpan GetContentPackageTimeout
        {
            get
            {
                return configSection.GetContentPackageTimeout;
            }
        }

        public virtual long MaxMessageSize
        {
            get
            {
                return configSection.MaxMessageSize;
            }
        }

        public virtual int MaxBufferSize
        {
            get
            {
                return configSection.MaxBufferSize;
            }
        }

        public virtual int DataBatchSize
        {
            get
            {
                return configSection.DataBatchSize;
            }
        }

        public bool IsContentProviderEnabled(string providerId)
        {
            // The collection indexer returns null for an unknown id, so a provider counts as
            // enabled exactly when a provider element with that id is present.
            return configSection.ContentProviders[providerId] != null;
        }

        public IEnumerable<TableConfiguration> GetProviderTables(string providerId)
        {
            // The caller must check IsContentProviderEnabled first: for an unknown id the indexer
            // returns null, and reading Tables then throws. The Select runs lazily, so each
            // enumeration creates new TableConfiguration objects.
            return configSection.ContentProviders[providerId].Tables.Select(table => new TableConfiguration() {Name = table.Name, Query = table.Query});
        }
    }
}
