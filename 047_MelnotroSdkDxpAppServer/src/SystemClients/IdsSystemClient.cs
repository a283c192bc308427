/*
 * Specializes the system-account runner for the identity service. Each call builds a new IDSClient
 * for ServiceUrl with its SessionID set to the current admin session. That session comes from a
 * login at IdentityServiceUrl, which can differ from ServiceUrl. Retrying once after an
 * access-denied message is inherited from the base class.
 */
namespace Melnotro.Sdk.DxpAppServer.SystemClients
{
    using System;
    using IDSServiceProxy;

    public class IdsSystemClient : BaseSystemClient<IDSClient>
    {
        public IdsSystemClient(string serviceUrl, string identityServiceUrl, string systemLogin, string systemPassword)
            : base(serviceUrl, identityServiceUrl, systemLogin, systemPassword)
        {
        }

        public override TResult ExcuteFunction<TResult>(Func<IDSClient, TResult> func)
        {
            return this.ExcuteFunction(func,
                                       idsAdminSession =>
                                       new IDSClient(this.ServiceUrl)
                                       {
                                           SessionID = idsAdminSession
                                       });
        }

        public override void ExcuteAction(Action<IDSClient> action)
        {
            this.ExcuteAction(action,
                                       idsAdminSession =>
                                       new IDSClient(this.ServiceUrl)
                                       {
                                           SessionID = idsAdminSession
                                       });
        }
    }
}
