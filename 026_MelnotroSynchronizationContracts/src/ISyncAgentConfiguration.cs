using System;
using Melnotro.NetConfiguration.Classes;
using NLog;

namespace Melnotro.Synchronization.Contracts
{
    /// <summary>
    /// Settings for one agent. The Master settings are used only in Slave mode.
    /// </summary>
    public interface ISyncAgentConfiguration
    {
        /// <summary>
        ///     Sync mode.
        /// </summary>
        SyncAgentMode SyncMode { get; }

        /// <summary>
        ///     Gets URL of Identity Service.
        /// </summary>
        Uri IdentityServiceUrl { get; }

        /// <summary>
        ///     Gets URL of Vault Service.
        /// </summary>
        Uri VaultServiceUrl { get; }

        /// <summary>
        ///     Gets Vault system user username.
        /// </summary>
        string SystemUserName { get; }

        /// <summary>
        ///     Gets Vault system user password hash.
        /// </summary>
        string SystemUserPasswordHash { get; }

        /// <summary>
        ///     Gets HTTP binding address for sync agent.
        /// </summary>
        Uri HttpBindingAddress { get; }

        /// <summary>
        ///     Gets or sets the basic address to Basic HTTP Binding.
        /// </summary>
        string BasicHttpBindingAddress { get; }

        /// <summary>
        ///     Gets or sets the basic address to Web HTTP Binding.
        /// </summary>
        string WebHttpBindingAddress { get; }

        /// <summary>
        ///     Gets or sets a value indicating whether to enable Net TCP Binding.
        /// </summary>
        bool EnableNetTcpBinding { get; }

        /// <summary>
        ///     Gets or sets the ip address to Net TCP Binding.
        /// </summary>
        string NetTcpBindingHost { get; }

        /// <summary>
        ///     Gets or sets the init port to Net TCP Binding.
        /// </summary>
        int NetTcpBindingPort { get; }

        /// <summary>
        ///     Gets or sets the binding type when Sync Mode is Slave
        /// </summary>
        SyncAgentBinding MasterAgentBinding { get; }

        /// <summary>
        ///     Gets URL of Master Sync Agent.
        /// </summary>
        Uri MasterAgentAddress { get; }

        /// <summary>
        /// Credentials this agent presents to the master, as a user name and password hash.
        /// </summary>
        string MasterAgentUserName { get; }

        string MasterAgentPasswordHash { get; }

        /// <summary>
        ///     Gets enable automatic synchronization.
        /// </summary>
        bool EnableAutoSync { get; }

        /// <summary>
        ///     Gets interval between synchronization attempts.
        /// </summary>
        TimeSpan AutoSyncInterval { get; }

        /// <summary>
        ///     Gets log level.
        /// </summary>
        LogLevel LogLevel { get; }

        /// <summary>
        ///     Gets log folder.
        /// </summary>
        string LogFolder { get; }

        /// <summary>
        ///     Gets vault version.
        /// </summary>
        string VaultVersion { get; }

        #region Database

        /// <summary>
        ///     Gets data database type.
        /// </summary>
        DatabaseType DbType { get; }

        /// <summary>
        ///     Gets database user name.
        /// </summary>
        string DbUserName { get; }

        /// <summary>
        ///     Gets data database connection string.
        /// </summary>
        string ConnectionString { get; }

        /// <summary>
        ///     Gets data folder.
        /// </summary>
        string DataPath { get; }

        /// <summary>
        ///     Gets data transaction timeout.
        /// </summary>
        TimeSpan TransactionTimeout { get; }

        #endregion

        #region File

        /// <summary>
        ///     Gets file storage type in the Vault.
        /// </summary>
        SyncFileStorageType VaultFileStorageType { get; }

        /// <summary>
        ///     Gets Vault File root folder.
        /// </summary>
        string VaultRootFolder { get; }

        #endregion

        #region File Transfer

        /// <summary>
        ///     Gets timeout for file transfer operations.
        /// </summary>
        TimeSpan SendReceiveTimeout { get; }

        /// <summary>
        ///     Gets timeout for sync get content package operation.
        /// </summary>
        TimeSpan GetContentPackageTimeout { get; }

        /// <summary>
        ///     Gets maximum message size.
        /// </summary>
        long MaxMessageSize { get; }

        /// <summary>
        ///     Gets maximum buffer size.
        /// </summary>
        int MaxBufferSize { get; }

        /// <summary>
        ///     Gets the count of files retrieved/sent from server simulationtneously.
        /// </summary>
        int DataBatchSize { get; }

        #endregion
    }
}
