/*
 * Defines the syncAgent configuration section: every attribute with its type and default, plus the
 * nested masterAgent element and the contentProviders collection. The static field initializers
 * create the property definitions in textual order, and the static constructor then registers them
 * in the collection that Properties hands to the configuration system. GetSection loads the
 * section through ConfigurationManager and throws when it is absent. The getters return raw typed
 * values; conversion of text into enums is mostly left to SyncAgentConfiguration.
 */
using Melnotro.Synchronization.Contracts;
using NLog;
using System;
using System.Configuration;
using System.IO;

namespace Melnotro.Synchronization.Configuration
{
    internal sealed class SyncAgentSection : ConfigurationSection
    {
        /// <summary>
        /// The section name used by the parameterless GetSection. It must match the name under
        /// which the section is registered in the application's configuration file.
        /// </summary>
        private const string DefaultSyncAgentSectionName = "syncAgent";
        /// <summary>
        /// Kept as a string rather than an enum, so the attribute text is not validated here. The
        /// default is the text of SyncAgentMode.All.
        /// </summary>
        private static ConfigurationProperty syncModeProperty = new ConfigurationProperty("syncMode", typeof(string), SyncAgentMode.All.ToString());
        /// <summary>
        /// The configuration system converts Uri-typed attributes from text. The service URLs
        /// default to null when the attribute is omitted.
        /// </summary>
        private static ConfigurationProperty identityServiceUrlProperty = new ConfigurationProperty("identityServiceUrl", typeof(Uri), null);
        private static ConfigurationProperty vaultServiceUrlProperty = new ConfigurationProperty("vaultServiceUrl", typeof(Uri), null);
        private static ConfigurationProperty systemUserNameProperty = new ConfigurationProperty("systemUserName", typeof(string), "");
        private static ConfigurationProperty systemUserPasswordProperty = new ConfigurationProperty("systemUserPassword", typeof(string), "");
        private static ConfigurationProperty systemUserPasswordHashProperty = new ConfigurationProperty("systemUserPasswordHash", typeof(string), "");
        /// <summary>
        /// SyncAgentVaultConfiguration keeps the scheme, host and path of this address and replaces
        /// only its port.
        /// </summary>
        private static ConfigurationProperty httpBindingAddressProperty = new ConfigurationProperty("httpBindingAddress", typeof(Uri), new Uri("http://0.0.0.0:9780/Synchronization"));
        private static ConfigurationProperty basicHttpBindingAddressProperty = new ConfigurationProperty("basicHttpBindingAddress", typeof(string), "/Soap");
        private static ConfigurationProperty webHttpBindingAddressProperty = new ConfigurationProperty("webHttpBindingAddress", typeof(string), "/");
        /// <summary>
        /// The NetTcp settings are independent of the HTTP address: a host, a port and an on/off
        /// switch that defaults to true.
        /// </summary>
        private static ConfigurationProperty enableNetTcpBindingProperty = new ConfigurationProperty("enableNetTcpBinding", typeof(bool), true);
        private static ConfigurationProperty netTcpBindingHostProperty = new ConfigurationProperty("netTcpBindingHost", typeof(string), "0.0.0.0");
        private static ConfigurationProperty netTcpBindingPortProperty = new ConfigurationProperty("netTcpBindingPort", typeof(int), 9790);
        private static ConfigurationProperty enableAutoSyncProperty = new ConfigurationProperty("enableAutoSync", typeof(bool), false);
        /// <summary>
        /// TimeSpan attributes are parsed from text in hours:minutes:seconds form, so "00:30:00"
        /// gives 30 minutes.
        /// </summary>
        private static ConfigurationProperty autoSyncIntervalProperty = new ConfigurationProperty("autoSyncInterval", typeof(TimeSpan), new TimeSpan(0, 15, 0)); // 15 min by default
        /// <summary>
        /// Stored as text and turned into an NLog LogLevel only when the LogLevel getter runs.
        /// </summary>
        private static ConfigurationProperty logLevelProperty = new ConfigurationProperty("logLevel", typeof(string), NLogHelper.DefaultLogLevel.ToString());
        /// <summary>
        /// FileUtils.AssemblyDirectory is read once, during type initialization, so the log, data
        /// and revisions defaults all sit under the directory found at that moment.
        /// </summary>
        private static ConfigurationProperty logFolderProperty = new ConfigurationProperty("logFolder", typeof(string), Path.Combine(FileUtils.AssemblyDirectory, "logs"));
        private static ConfigurationProperty vaultVersionProperty = new ConfigurationProperty("vaultVersion", typeof(string), "");
        /// <summary>
        /// The empty default leaves the database type unset here. SyncAgentConfiguration.DbType
        /// parses this text.
        /// </summary>
        private static ConfigurationProperty dbTypeProperty = new ConfigurationProperty("dbType", typeof(string), "");
        private static ConfigurationProperty dbUserNameProperty = new ConfigurationProperty("dbUserName", typeof(string), "");
        private static ConfigurationProperty connectionStringProperty = new ConfigurationProperty("connectionString", typeof(string), "");
        private static ConfigurationProperty dataPathProperty = new ConfigurationProperty("dataPath", typeof(string), Path.Combine(FileUtils.AssemblyDirectory, "data"));
        /// <summary>
        /// Stored as text; the default is the name of SyncFileStorageType.File.
        /// </summary>
        private static ConfigurationProperty vaultFileStorageTypeProperty = new ConfigurationProperty("vaultFileStorageType", typeof(string), SyncFileStorageType.File.ToString());
        private static ConfigurationProperty vaultRootFolderProperty = new ConfigurationProperty("vaultRootFolder", typeof(string), Path.Combine(FileUtils.AssemblyDirectory, "data", "revisions")); 
        private static ConfigurationProperty transactionTimeoutProperty = new ConfigurationProperty("transactionTimeout", typeof(TimeSpan), new TimeSpan(2, 0, 0)); //2 hour
        private static ConfigurationProperty sendReceiveTimeoutProperty = new ConfigurationProperty("sendReceiveTimeout", typeof(TimeSpan), new TimeSpan(1, 0, 0)); //1 hour
        private static ConfigurationProperty getContentPackageTimeoutProperty = new ConfigurationProperty("getContentPackageTimeout", typeof(TimeSpan), new TimeSpan(1, 0, 0));   //1 hour
        /// <summary>
        /// 20L makes the product a long: 20 * 1024 * 1024 * 1024 = 21,474,836,480, which is larger
        /// than int.MaxValue (2,147,483,647) and would overflow in int arithmetic.
        /// </summary>
        private static ConfigurationProperty maxMessageSizeProperty = new ConfigurationProperty("maxMessageSize", typeof(long), 20L * 1024 * 1024 * 1024); //20gb
        /// <summary>
        /// 65536 is 64 * 1024. This is an int, unlike the long message size above.
        /// </summary>
        private static ConfigurationProperty maxBufferSizeProperty = new ConfigurationProperty("maxBufferSize", typeof(int), 65536);
        private static ConfigurationProperty dataBatchSizeProperty = new ConfigurationProperty("dataBatchSize", typeof(int), 10000);
        /// <summary>
        /// A nested element rather than an attribute. When the masterAgent element is omitted, its
        /// own defaults apply.
        /// </summary>
        private static ConfigurationProperty masterAgentProperty = new ConfigurationProperty("masterAgent", typeof(MasterAgentElement), new MasterAgentElement());
        /// <summary>
        /// Holds the provider elements. IsContentProviderEnabled and GetProviderTables look
        /// providers up in it by id.
        /// </summary>
        private static ConfigurationProperty contentProvidersProperty = new ConfigurationProperty("contentProviders", typeof(ProvidersCollection), new ProvidersCollection());
        private static ConfigurationPropertyCollection properties;

        /// <summary>
        /// Every definition must be in this collection. A field that is left out is not recognized
        /// as an attribute, and its getter fails when it reads through the indexer.
        /// </summary>
        static SyncAgentSection()
        {
            properties = new ConfigurationPropertyCollection();
            properties.Add(syncModeProperty);
            properties.Add(identityServiceUrlProperty);
            properties.Add(vaultServiceUrlProperty);
            properties.Add(systemUserNameProperty);
            properties.Add(systemUserPasswordProperty);
            properties.Add(systemUserPasswordHashProperty);
            properties.Add(httpBindingAddressProperty);
            properties.Add(basicHttpBindingAddressProperty);
            properties.Add(webHttpBindingAddressProperty);
            properties.Add(enableNetTcpBindingProperty);
            properties.Add(netTcpBindingHostProperty);
            properties.Add(netTcpBindingPortProperty);
            properties.Add(enableAutoSyncProperty);
            properties.Add(autoSyncIntervalProperty);
            properties.Add(logLevelProperty);
            properties.Add(logFolderProperty);
            properties.Add(vaultVersionProperty);
            properties.Add(dbTypeProperty);
            properties.Add(dbUserNameProperty);
            properties.Add(connectionStringProperty);
            properties.Add(dataPathProperty);
            properties.Add(vaultFileStorageTypeProperty);
            properties.Add(vaultRootFolderProperty);
            properties.Add(transactionTimeoutProperty);
            properties.Add(sendReceiveTimeoutProperty);
            properties.Add(getContentPackageTimeoutProperty);
            properties.Add(maxMessageSizeProperty);
            properties.Add(maxBufferSizeProperty);
            properties.Add(dataBatchSizeProperty);
            properties.Add(masterAgentProperty);
            properties.Add(contentProvidersProperty);
        }

        /// <summary>
        /// Gets a named <see cref="SyncAgentSection"/> object.
        /// </summary>
        /// <returns>
        /// N.B.: Fails if the required section does not exist.
        /// </returns>
        public static SyncAgentSection GetSection()
        {
            // Delegates to the named overload with the syncAgent name.
            return GetSection(SyncAgentSection.DefaultSyncAgentSectionName);
        }

        /// <summary>
        /// Gets a named <see cref="SyncAgentSection"/> object.
        /// </summary>
        /// <returns>
        /// N.B.: Fails if the required section does not exist.
        /// </returns>
        public static SyncAgentSection GetSection(string sectionName)
        {
            // The as cast yields null both when the section is missing and when the registered
            // section is of another type, so both cases reach the exception below.
            var syncSection = ConfigurationManager.GetSection(sectionName) as SyncAgentSection;
            if (syncSection == null)
            {
                throw new SyncException("Configuration section '{0}' not found.", sectionName);
            }
            return syncSection;
        }

        /// <summary>
        /// Returning the static collection makes the configuration system use these definitions
        /// instead of attribute-based discovery.
        /// </summary>
        protected override ConfigurationPropertyCollection Properties
        {
            get
            {
                return properties;
            }
        }

        public string SyncMode
        {
            get
            {
                return (string)this[syncModeProperty];
            }
        }

        public Uri IdentityServiceUrl
        {
            get
            {
                return (Uri)this[identityServiceUrlProperty];
            }
        }

        public Uri VaultServiceUrl
        {
            get
            {
                return (Uri)this[vaultServiceUrlProperty];
            }
        }

        public string SystemUserName
        {
            get
            {
                return (string)this[systemUserNameProperty];
            }
        }

        public string SystemUserPassword
        {
            get
            {
                return (string)this[systemUserPasswordProperty];
            }
        }

        public string SystemUserPasswordHash
        {
            get
            {
                return (string)this[systemUserPasswordHashProperty];
            }
        }

        public Uri HttpBindingAddress
        {
            get
            {
                return (Uri)this[httpBindingAddressProperty];
            }
        }

        public string BasicHttpBindingAddress
        {
            get
            {
                return (string)this[basicHttpBindingAddressProperty];
            }
        }

        public string WebHttpBindingAddress
        {
            get
            {
                return (string)this[webHttpBindingAddressProperty];
            }
        }

        public bool EnableNetTcpBinding
        {
            get
            {
                return (bool)this[enableNetTcpBindingProperty];
            }
        }

        public string NetTcpBindingHost
        {
            get
            {
                return (string)this[netTcpBindingHostProperty];
            }
        }

        public int NetTcpBindingPort
        {
            get
            {
                return (int)this[netTcpBindingPortProperty];
            }
        }

        public bool EnableAutoSync
        {
            get
            {
                return (bool)this[enableAutoSyncProperty];
            }
        }

        public TimeSpan AutoSyncInterval
        {
            get
            {
                return (TimeSpan)this[autoSyncIntervalProperty];
            }
        }

        public LogLevel LogLevel
        {
            get
            {
                // LogLevel.FromString parses the stored name, so an unrecognized level name fails
                // when this getter runs rather than when the file loads.
                return LogLevel.FromString((string)this[logLevelProperty]);
            }
        }

        public string LogFolder
        {
            get
            {
                return (string)this[logFolderProperty];
            }
        }

        public string VaultVersion
        {
            get
            {
                return (string)this[vaultVersionProperty];
            }
        }

        public string DbType
        {
            get
            {
                // Raw text; SyncAgentConfiguration.DbType parses it into DatabaseType.
                return (string)this[dbTypeProperty];
            }
        }

        public string DbUserName
        {
            get
            {
                return (string)this[dbUserNameProperty];
            }
        }

        public string ConnectionString
        {
            get
            {
                return (string)this[connectionStringProperty];
            }
        }

        public string DataPath
        {
            get
            {
                return (string)this[dataPathProperty];
            }
        }

        public string VaultFileStorageType
        {
            get
            {
                return (string)this[vaultFileStorageTypeProperty];
            }
        }

        public string VaultRootFolder
        {
            get
            {
                return (string)this[vaultRootFolderProperty];
            }
        }

        public TimeSpan TransactionTimeout
        {
            get
            {
                return (TimeSpan)this[transactionTimeoutProperty];
            }
        }

        public TimeSpan SendReceiveTimeout
        {
            get
            {
                return (TimeSpan)this[sendReceiveTimeoutProperty];
            }
        }

        public TimeSpan GetContentPackageTimeout
        {
            get
            {
                return (TimeSpan)this[getContentPackageTimeoutProperty];
            }
        }

        public long MaxMessageSize
        {
            get
            {
                return (long)this[maxMessageSizeProperty];
            }
        }

        public int MaxBufferSize
        {
            get
            {
                return (int)this[maxBufferSizeProperty];
            }
        }

        public int DataBatchSize
        {
            get
            {
                return (int)this[dataBatchSizeProperty];
            }
        }

        public MasterAgentElement MasterAgent
        {
            get
            {
                // Returns the masterAgent element populated from the file, or its default values
                // when the element is absent.
                return (MasterAgentElement)this[masterAgentProperty];
            }
        }

        public ProvidersCollection ContentProviders
        {
            get
            {
                // Provider lookups by id go through this collection's string indexer.
                return (ProvidersCollection)this[contentProvidersProperty];
            }
        }
    }
}
