/*
 * Runs calls against a service under a system account, giving each new client an admin session
 * obtained by logging in to the identity service. The session id is created lazily and cached in a
 * Lazy. Before each client is built, the cached session is validated; if validation throws, the
 * Lazy is replaced so that the next read logs in again. If the wrapped call fails with the
 * access-denied login message, the session is reset and the call is retried once with a fresh
 * client. Any other exception, or a failure of that retry, reaches the caller. Subclasses supply
 * the client factory.
 */
namespace Melnotro.Sdk.DxpAppServer.SystemClients
{
    using System;
    using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;

    public abstract class BaseSystemClient<TClient>
    {
        #region Fields
        protected readonly string ServiceUrl;
        protected readonly string IdentityServiceUrl;

        private readonly string systemLogin;
        private readonly string systemPassword;
        /// <summary>
        /// A Lazy keeps its value once created, so a reset swaps in a new instance. Each new
        /// instance logs in on its first Value read.
        /// </summary>
        private Lazy<string> idsAdminSessionFactory;
        #endregion

        #region Constructor

        protected BaseSystemClient(string serviceUrl, string identityServiceUrl, string systemLogin, string systemPassword)
        {
            this.ServiceUrl = serviceUrl;
            this.IdentityServiceUrl = identityServiceUrl;
            this.systemLogin = systemLogin;
            this.systemPassword = systemPassword;
            this.idsAdminSessionFactory = new Lazy<string>(this.GetNewAdminSession);
        }
        #endregion

        #region Properties

        public string AdminSessionId
        {
            get
            {
                // Reading this can trigger a login, and a failed login throws here.
                return this.idsAdminSessionFactory.Value;
            }
        }

        #endregion

        #region Methods
        public abstract TResult ExcuteFunction<TResult>(Func<TClient, TResult> func);
        public abstract void ExcuteAction(Action<TClient> action);

        protected TResult ExcuteFunction<TResult>(Func<TClient, TResult> func, Func<string, TClient> factoryClient)
        {
            if (func == null)
            {
                throw new ArgumentNullException("func");
            }
            if (factoryClient == null)
            {
                throw new ArgumentNullException("factoryClient");
            }

            var client = this.CreateClient(factoryClient);
            try
            {
                return func.Invoke(client);
            }
            catch (Exception ex)
            {
                // The retry sits inside the catch and is not itself guarded, so a second failure
                // goes straight to the caller.
                if (this.IsExceptionInvalidAdminSession(ex))
                {
                    this.ResetAdminSession();
                    client = this.CreateClient(factoryClient);
                    return func.Invoke(client);
                }

                throw;
            }
        }

        protected void ExcuteAction(Action<TClient> action, Func<string, TClient> factoryClient)
        {
            if (action == null)
            {
                throw new ArgumentNullException("action");
            }
            if (factoryClient == null)
            {
                throw new ArgumentNullException("factoryClient");
            }
            var client = this.CreateClient(factoryClient);
            try
            {
                action.Invoke(client);
            }
            catch (Exception ex)
            {
                if (this.IsExceptionInvalidAdminSession(ex))
                {
                    this.ResetAdminSession();
                    client = this.CreateClient(factoryClient);
                    action.Invoke(client);
                    return;
                }
                throw;
            }
        }

        protected virtual bool IsExceptionInvalidAdminSession(Exception exception)
        {
            // The match ignores case because the message is lowered, but only this exact phrase
            // counts. Subclasses can override the method to recognise other messages.
            return exception != null && !string.IsNullOrEmpty(exception.Message) &&
                   exception.Message.ToLower().Contains("access denied! user login required for this service");
        }

        private void ValidateAdminSession()
        {
            var idsClient = new IDSClient(new Uri(this.IdentityServiceUrl));
            try
            {
                // Reading Value here can itself log in. A failed login is caught too and causes a
                // reset, so the following read in CreateClient attempts a fresh login.
                idsClient.ValidateSession(this.idsAdminSessionFactory.Value, false);
            }
            catch (Exception)
            {
                this.ResetAdminSession();
            }
        }

        private TClient CreateClient(Func<string, TClient> factoryClient)
        {
            // Validation runs on every client creation, before the factory receives the session
            // id.
            this.ValidateAdminSession();
            return factoryClient.Invoke(this.idsAdminSessionFactory.Value);
        }

        private void ResetAdminSession()
        {
            this.idsAdminSessionFactory = new Lazy<string>(this.GetNewAdminSession);
        }

        private string GetNewAdminSession()
        {
            var idsClient = new IDSClient(new Uri(this.IdentityServiceUrl));
            var result = idsClient.Login(this.systemLogin, this.systemPassword, false, LoginOptions.None);
            return result.SessionId;
        }

        #endregion

    }
}
