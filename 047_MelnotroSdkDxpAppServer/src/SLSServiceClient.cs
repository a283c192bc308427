using System;
using System.ServiceModel;
using System.ServiceModel.Description;

using Melnotro.Sdk.DxpAppServer.SLSServiceProxy;

namespace Melnotro.Sdk.DxpAppServer
{
    /// <summary>
    /// Wrapper over the generated SLS SOAP proxy for locking entities; every call sends the session
    /// held by this instance.
    /// </summary>
    public class SLSServiceClient
    {
        #region Fields

        private Melnotro.Sdk.DxpAppServer.SLSServiceProxy.SLSServiceSoapClient client;
        /// <summary>
        /// Starts empty, so reading SessionId throws until a non-empty session is assigned.
        /// </summary>
        private string sessionId = string.Empty;        
        #endregion

        #region Constructors and Destructors
        /// <summary>
        /// Creates a client for the given service URL
        /// </summary>
        public SLSServiceClient(string serviceUrl)
        {
            // new Uri throws on a null or malformed URL, so a bad address fails here rather than
            // at the first call.
            Initialize(new Uri(serviceUrl));
        }

        #endregion

        #region Properties

        /// <summary>
        /// Session id for authentication
        /// </summary>
        public string SessionId
        {
            get
            {
                // Null and empty are treated alike; the setter accepts either without checking.
                if (string.IsNullOrEmpty(sessionId))
                {
                    throw new ApplicationException("SLSServiceClient -> The session is empty");
                }

                return sessionId;
            }

            set
            {
                sessionId = value;
            }
        }
        #endregion

        #region Implementation        

        /// <summary>
        /// Initializes client with URI configuration
        /// </summary>
        /// <param name="serivceUrl">Service URL</param>
        private void Initialize(Uri serivceUrl)
        {            
            var serviceAddress = new EndpointAddress(serivceUrl);    

            var binding = new BasicHttpBinding();
            // 1024 * 1024 * 1024 = 1,073,741,824 bytes (1 GiB) per received message.
            binding.MaxReceivedMessageSize = 1024L * 1024 * 1024;
            // A call may run up to 20 minutes before timing out; closing is capped at 5 minutes.
            binding.OpenTimeout = TimeSpan.FromMinutes(20);
            binding.SendTimeout = TimeSpan.FromMinutes(20);
            binding.ReceiveTimeout = TimeSpan.FromMinutes(20);
            binding.CloseTimeout = TimeSpan.FromMinutes(5);

            // Only https switches on transport security; http and any other scheme keep the
            // binding default.
            if (serviceAddress.Uri.Scheme == Uri.UriSchemeHttps)
            {
                binding.Security.Mode = BasicHttpSecurityMode.Transport;
            }

            client = new SLSServiceSoapClient(binding, serviceAddress);
            client.Endpoint.Behaviors.Add(new FaultFormatingBehavior());
            // Lifts the serializer's object-graph item limit on every operation, so large result
            // lists are not rejected.
            foreach (var operation in client.Endpoint.Contract.Operations)
            {
                var dataContractBehavior = operation.Behaviors.Find<DataContractSerializerOperationBehavior>() as DataContractSerializerOperationBehavior;
                if (dataContractBehavior != null)
                {
                    dataContractBehavior.MaxItemsInObjectGraph = int.MaxValue;
                }
            }
        }

        /// <summary>
        /// Gets SLS locks.
        /// </summary>
        /// <param name="groupName">It is possible to give group name to perform locks. On empty value - default group will be processed.</param>
        /// <param name="entityIdsList">List of strings with entity ids that are needed to be obtained. Entity id format is the following: [type short name]-[entityId], for example: ProjectEntity-78323ce1-5707-4fba-8658-5b2275eb4c33</param>
        /// <param name="userId">User ID whose locks will be found. If it's not specified the locks that the given user has will be returned.</param>
        /// <param name="resultList">Array of full entity strings (in format: [assembly full name]#[type name]#[entityId], for example: System.Core, Version=3.5.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089#System.Data.Objects.ObjectStateEntry#cbe57a2d-b0c5-41f5-95c1-b95134a15c97)</param>
        /// <param name="errorMsg">Result error message</param>
        /// <returns>True on operation success, false otherwise</returns>
        public bool GetLocks(string groupName, ArrayOfString entityIdsList, string userId, out LockData[] resultList, out string errorMsg)
        {
           // resultList and errorMsg come straight from the response body, and the return value is
           // the service's own result flag.
           return client.GetLocks(sessionId, groupName, entityIdsList, userId, out resultList, out errorMsg);           
        }

        /// <summary>
        /// Locks the given entities.
        /// </summary>
        /// <param name="groupName">It is possible to give group name to perform locks. On empty value - default group will be processed.</param>
        /// <param name="entityIdsList">List of strings with entity ids that are needed to be obtained. Entity id format is the following: [type short name]-[entityId], for example: ProjectEntity-78323ce1-5707-4fba-8658-5b2275eb4c33.</param>
        /// <param name="errorMsg">Result error message</param>
        /// <returns>True on operation success, false otherwise</returns>
        public bool Lock(string groupName, ArrayOfString entityIdsList, out string errorMsg)
        {
            return client.Lock(sessionId, groupName, entityIdsList, out errorMsg);
        }

        /// <summary>
        /// Unlocks the given entities.
        /// </summary>
        /// <param name="groupName">It is possible to give group name to perform locks. On empty value - default group will be processed.</param>
        /// <param name="entityIdsList">List of strings with entity ids that are needed to be unlocked. Entity id format is the following: [type short name]-[entityId], for example: ProjectEntity-78323ce1-5707-4fba-8658-5b2275eb4c33.</param>
        /// <param name="errorMsg">Result error message</param>
        /// <returns>True on operation success, false otherwise</returns>
        public bool UnLock(string groupName, ArrayOfString entityIdsList, string producedActions, out string errorMsg)
        {
            // producedActions is forwarded unchanged to the service.
            return client.UnLock(sessionId, groupName, entityIdsList, producedActions, out errorMsg);
        }

        /// <summary>
        /// Checks whether given entity is locked.
        /// </summary>
        /// <param name="entityId">Entity ID to be check. Entity id format is the following: [type short name]-[entityId], for example: ProjectEntity-78323ce1-5707-4fba-8658-5b2275eb4c33</param>
        /// <param name="groupName">It is possible to give group name to get locks. On empty value - default group will be processed.</param>
        /// <param name="userId">Locked By User ID. If it's not given then locktype of the other user can not be returned here.</param>
        /// <param name="errorMsg">Result error message</param>
        /// <returns>True on operation success, false otherwise</returns>
        public bool IsInLock(string entityId, string groupName, string userId, out string errorMsg)
        {
            return client.IsInLock(sessionId, entityId, groupName, userId, out errorMsg);
        }

        #endregion      
    }
}
