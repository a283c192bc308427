/*
 * Runs VaultClient calls under the system account's admin session. Each call builds a new
 * VaultClient for ServiceUrl and assigns it the session logged in at IdentityServiceUrl. The
 * one-time retry after an access-denied failure is inherited from the base class. A fresh client
 * is created for every call and for the retry, so no client state carries over between calls.
 */
namespace Melnotro.Sdk.DxpAppServer.SystemClients
{
    using System;

    public class VaultSystemClient : BaseSystemClient<VaultClient>
    {
        public VaultSystemClient(string serviceUrl, string identityServiceUrl, string systemLogin, string systemPassword)
            : base(serviceUrl, identityServiceUrl, systemLogin, systemPassword)
        {
        }

        public override TResult ExcuteFunction<TResult>(Func<VaultClient, TResult> func)
        {
            return this.ExcuteFunction(func,
                                       idsAdminSession =>
                                       new VaultClient(this.ServiceUrl)
                                       {
                                           SessionID = idsAdminSession
                                       });
        }

        public override void ExcuteAction(Action<VaultClient> action)
        {
            this.ExcuteAction(action,
                                       idsAdminSession =>
                                       new VaultClient(this.ServiceUrl)
                                       {
                                           SessionID = idsAdminSession
                                       });
        }
    }
}
