/*
 * Per-call state that links a WCF operation to its sync message header and authenticated IDS user.
 * It is stored as an extension of OperationContext. Register adds it, which makes WCF call Attach
 * so the owner is kept; Unregister removes it through that owner; GetCurrent and Current find it
 * again anywhere in the call. Validate authenticates through IdsHelper, then finds the called
 * ISyncAgent contract method by name and enforces its OperationRequirementsAttribute. Seen through
 * ISyncAgentMessageHeader, only the session id can be set, and the other setters throw.
 */
using System;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;

using Melnotro.Sdk.DxpAppServer;
using Melnotro.Synchronization.Contracts;

namespace Melnotro.Synchronization.Agent
{
    internal sealed class SyncAgentOperationContext : IExtension<OperationContext>, ISyncAgentOperationContext, ISyncAgentMessageHeader
    {
        private OperationContext operationContext;
        private ISyncAgentMessageHeader header;
        private IDSUser idsUser;

        public SyncAgentOperationContext(ISyncAgentMessageHeader header)
        {
            // A missing header becomes an empty one, so the call counts as anonymous and Validate
            // rejects it.
            if (header == null)
            {
                header = new SyncAgentMessageHeader();
            }

            this.header = header;
        }

        public static ISyncAgentOperationContext Current
        {
            get
            {
                var context = GetCurrent();
                if (context == null)
                {
                    throw new SyncException("ISyncAgentOperationContext not found for current operation context. Probably SyncAgentMessageBehavior is not specified for service.");
                }
                return context;
            }
        }

        public static void UnregisterCurrent()
        {
            var context = GetCurrent();
            if (context != null)
            {
                context.Unregister();
            }
        }

        /// <summary>
        /// Returns null outside a WCF call or when no context was registered for it.
        /// </summary>
        public static ISyncAgentOperationContext GetCurrent()
        {
            if (OperationContext.Current == null)
                return null;
            return OperationContext.Current.Extensions.Find<ISyncAgentOperationContext>();
        }

        public override string ToString()
        {
            return header.ToString();
        }

        private void CheckOperationRequirements(string operation)
        {
            if (string.IsNullOrWhiteSpace(operation))
            {
                throw new SyncException("Unknown operation.");
            }

            var attrib = GetOperationRequirementsAttribute(operation);
            if (attrib != null)
            {
                // Caller comes from the registered context's header, so Register must run before
                // this check.
                if (attrib.Caller != SyncAgentCaller.Any && attrib.Caller != Current.Caller)
                {
                    throw new SyncException("Operation {0} is allowed for {1} caller only.", operation, attrib.Caller);
                }

                // The admin check uses the IDS user that IdsHelper.Validate set just before; that
                // user must be in the group with AdminRoleId.
                if (attrib.Admin && !idsUser.IsInGroup(IdsConstants.AdminRoleId))
                {
                    throw new SyncException("Administrative privileges required to call {0}.", operation);
                }

                // A missing or blank vault version in the header passes. Otherwise it must match
                // the configured one, ignoring case; for example, header value abc passes against
                // configured ABC.
                if (attrib.CheckVaultVersion && !string.IsNullOrWhiteSpace(header.VaultVersion) && !header.VaultVersion.Equals(SyncAgent.Configuration.VaultVersion, StringComparison.OrdinalIgnoreCase))
                {
                    throw new SyncException("Wrong Vault version specified when call {0}.", operation);
                }
            }
        }

        private OperationRequirementsAttribute GetOperationRequirementsAttribute(string operation)
        {
            // Looks for a synchronous contract method first, then a Begin-prefixed one. For
            // example, operation GetData falls back to BeginGetData only when that method's
            // OperationContract has AsyncPattern set; no match throws.
            var method = GetContractMethod(typeof(ISyncAgent), operation);

            if (method == null)
            {
                method = GetAsyncContractMethod(typeof(ISyncAgent), "Begin" + operation);
            }

            if (method == null)
            {
                throw new SyncException("Method {0} not found in service contract {1}.", operation, "ISyncAgent");
            }

            // Null when the method has no requirements attribute, and CheckOperationRequirements
            // then allows the call.
            var attrib = (OperationRequirementsAttribute)Attribute.GetCustomAttribute(method, typeof(OperationRequirementsAttribute));
            return attrib;
        }

        private MethodInfo GetContractMethod(Type type, string methodName, bool asyncOnly = false)
        {
            MethodInfo method = type.GetMethod(methodName);
            if (method == null)
            {
                return null;
            }

            var attrib = (OperationContractAttribute)Attribute.GetCustomAttribute(method, typeof(OperationContractAttribute));
            if (attrib == null)
            {
                return null;
            }

            if (asyncOnly && !attrib.AsyncPattern)
                return null;

            return method;
        }

        private MethodInfo GetAsyncContractMethod(Type type, string methodName)
        {
            return GetContractMethod(type, methodName, true);
        }

        private string GetCurrentOperation()
        {
            string operation = operationContext.IncomingMessageHeaders.Action;
            if (string.IsNullOrWhiteSpace(operation))
            {
                operation = operationContext.IncomingMessageHeaders.To.AbsolutePath;
            }
            if (!string.IsNullOrWhiteSpace(operation))
            {
                operation = operation.Split('/').LastOrDefault();
            }

            return operation;
        }

        #region ISyncAgentMessageHeader

        string ISyncAgentMessageHeader.SessionId
        {
            // Getters turn a null session id, user name or password into an empty string;
            // VaultVersion passes null through.
            get { return header.SessionId ?? ""; }
            // Only the session id is settable here, so IdsHelper can store a new session id after
            // login.
            set { header.SessionId = value; }
        }

        string ISyncAgentMessageHeader.UserName
        {
            get { return header.UserName ?? ""; }
            set { throw new NotSupportedException(); }
        }

        string ISyncAgentMessageHeader.Password
        {
            get { return header.Password ?? ""; }
            set { throw new NotSupportedException(); }
        }

        bool ISyncAgentMessageHeader.SecureLogin
        {
            get { return header.SecureLogin; }
            set { throw new NotSupportedException(); }
        }

        SyncAgentCaller ISyncAgentMessageHeader.Caller
        {
            get { return header.Caller; }
            set { throw new NotSupportedException(); }
        }

        string ISyncAgentMessageHeader.VaultVersion
        {
            get { return header.VaultVersion; }
            set { throw new NotSupportedException(); }
        }

        #endregion //ISyncAgentMessageHeader

        #region ISyncAgentOperationContext

        IDSUser ISyncAgentOperationContext.IdsUser
        {
            get { return idsUser; }
        }

        bool ISyncAgentOperationContext.IsSessionExists
        {
            // Blank or whitespace-only values count as missing in these checks.
            get { return !string.IsNullOrWhiteSpace(header.SessionId); }
        }

        bool ISyncAgentOperationContext.IsCredentialsExists
        {
            get { return !string.IsNullOrWhiteSpace(header.UserName) && !string.IsNullOrWhiteSpace(header.Password); }
        }

        bool ISyncAgentOperationContext.IsAnonymous
        {
            // Anonymous means no session id and not both user name and password, e.g. a user name
            // without a password.
            get { return string.IsNullOrWhiteSpace(header.SessionId) && (string.IsNullOrWhiteSpace(header.UserName) || string.IsNullOrWhiteSpace(header.Password)); }
        }

        void ISyncAgentOperationContext.Validate()
        {
            IdsHelper.Validate(this, out this.idsUser);
            if (idsUser != null)
            {
                // Writes the IDS user name straight into the underlying header, bypassing the
                // interface setter that throws.
                header.UserName = idsUser.UserName;
            }

            CheckOperationRequirements(GetCurrentOperation());
        }

        void ISyncAgentOperationContext.Register()
        {
            // Must run inside a WCF call, because it uses OperationContext.Current.
            OperationContext.Current.Extensions.Add(this);
        }

        void ISyncAgentOperationContext.Unregister()
        {
            // operationContext is null if the context was never registered or was already
            // detached, so a second call does nothing.
            if (operationContext != null)
            {
                operationContext.Extensions.Remove(this);
            }
        }

        #endregion //ISyncAgentOperationContext

        #region IExtension<OperationContext>

        /// <summary>
        /// WCF calls Attach and Detach when the context is added to or removed from
        /// OperationContext.Extensions.
        /// </summary>
        void IExtension<OperationContext>.Attach(OperationContext owner)
        {
            operationContext = owner;
        }

        void IExtension<OperationContext>.Detach(OperationContext owner)
        {
            operationContext = null;
        }

        #endregion //IExtension<OperationContext>
    }
}
