/*
 * Client for calling another sync agent. Every request header logs in with the given user name and
 * password value, marks the caller as SyncAgent and sends the configured vault version, so the
 * remote agent's operation requirements can check both.
 */
using System;

using Melnotro.Synchronization.Client;
using Melnotro.Synchronization.Contracts;

namespace Melnotro.Synchronization.Agent
{
    internal sealed class SyncAgentServiceClient : SyncAgentClientBase
    {
        /// <summary>
        /// Timeouts and sizes are read from the configuration once, when the type is first used.
        /// </summary>
        private static readonly SyncAgentClientOptions options = new SyncAgentClientOptions()
        {
            SendReceiveTimeout = SyncAgent.Configuration.SendReceiveTimeout,
            GetContentPackageTimeout = SyncAgent.Configuration.GetContentPackageTimeout,
            MaxMessageSize = SyncAgent.Configuration.MaxMessageSize,
            MaxBufferSize = SyncAgent.Configuration.MaxBufferSize,
        };

        public SyncAgentServiceClient(SyncAgentBinding binding, Uri remoteAddress, string userName, string passwordHash)
            : base(binding, remoteAddress,
            new SyncAgentMessageHeader()
            {
                UserName = userName,
                Password = passwordHash,
                SecureLogin = true,
                Caller = SyncAgentCaller.SyncAgent,
                VaultVersion = SyncAgent.Configuration.VaultVersion,
            },
            options)
        {
        }
    }
}
