/*
 * Gives callers a session-bound client for a SOAP tasks service. The constructor builds the WCF
 * proxy once, and each public method forwards its arguments to the matching proxy operation with
 * the stored session id added. SessionId must be assigned before any service call, because every
 * call reads it through the getter, which throws when it is empty. Initialize sets the binding,
 * the FaultFormatingBehavior endpoint behavior and the serializer limits before the proxy is used,
 * so they apply to all operations. Results and exceptions from the proxy are passed back
 * unchanged.
 */
using System;
using System.Net.Security;
using System.ServiceModel;
using Melnotro.Sdk.DxpAppServer.TasksServiceProxy;

namespace Melnotro.Sdk.DxpAppServer
{
    public class TasksClient
    {
        #region Fields
        /// <summary>
        /// Created once in Initialize and reused by every call.
        /// </summary>
        private TasksServiceSoapClient client;
        /// <summary>
        /// Starts empty, so calls fail until a session is assigned.
        /// </summary>
        private String sessionId = String.Empty;
        #endregion

        /// <summary>
        /// Creates TaskClient instance
        /// </summary>
        /// <param name="serviceUrl"></param>
        public TasksClient(String serviceUrl)
        {
            // new Uri throws on a null or malformed URL, so a bad address fails here rather than
            // on the first call.
            Initialize(new Uri(serviceUrl));
        }

        /// <summary>
        /// Gets or sets session identifier
        /// </summary>
        public string SessionId 
        {
            get 
            {
                // Null and empty are both rejected. Every service method gets its session by
                // reading this property, so this check runs before any request is sent.
                if (String.IsNullOrEmpty(sessionId))
                    throw new ApplicationException("TasksClient -> The session is empty");

                return sessionId;
            }
            set { sessionId = value; }
        }

        #region TasksWebServiceSoap Members

        public TaskBase[] GetTasks(ref TaskSearchParams searchParams)
        {
            // searchParams is passed by reference, so the version the proxy returns replaces the
            // caller's object after the call.
            return client.GetTasks(SessionId, ref searchParams);
            
        }

        public TaskBase GetTaskByGuid(string guid)
        {
            return client.GetTaskByGuid(SessionId, guid);
           
        }


        public TaskBase AddTask(TaskBase task)
        {
            return client.AddTask(SessionId, task);
                
        }


        public TaskBase UpdateTask(TaskBase task)
        {
            return client.UpdateTask(SessionId, task);
            
        }


        public void CancelTask(string taskGuid, string message)
        {
            // The proxy takes the message before the task GUID, the reverse of this method's
            // parameters; ApproveTask and RejectTask do the same, while AddComment passes the task
            // GUID first.
            client.CancelTask(SessionId, message, taskGuid);
                
        }
                

        public void ApproveTask(string taskGuid, string message)
        {
            client.ApproveTask(SessionId, message, taskGuid);
                
        }


        public void RejectTask(string taskGuid, string message)
        {
            client.RejectTask(SessionId, message, taskGuid);
                
        }


        public void DeleteTask(string guid)
        {
            client.DeleteTask(SessionId, guid);
                
        }


        public TaskAssignmentRule[] GetAssignmentRules(TaskAssignmentRuleSearchApplience[] appliences)
        {
            return client.GetAssignmentRules(SessionId, appliences);
                
        }


        public TaskAssignmentRule GetAssignmentRuleByGuid(string guid)
        {
            return client.GetAssignmentRuleByGuid(SessionId, guid);
                
        }


        public void AddAssignmentRule(TaskAssignmentRule rule)
        {
            client.AddAssignmentRule(SessionId, rule);
                
        }
                

        public void AddAssignmentRules(TaskAssignmentRule[] rules)
        {
            client.AddAssignmentRules(SessionId, rules);
                
        }


        public void UpdateAssignmentRule(TaskAssignmentRule rule)
        {
            client.UpdateAssignmentRule(SessionId, rule);
                
        }


        public void UpdateAssignmentRules(TaskAssignmentRule[] rules)
        {
            client.UpdateAssignmentRules(SessionId, rules);
                
        }


        public void DeleteAssignmentRule(string guid)
        {
            client.DeleteAssignmentRule(SessionId, guid);
                
        }


        public void DeleteAssignmentRules(string guids)
        {
            client.DeleteAssignmentRules(SessionId, guids);
                
        }


        public TaskUserAction[] GetPossibleActions(string objectGuid, TaskType taskType)
        {
            return client.GetPossibleActions(SessionId, objectGuid, taskType);
                
        }


        public TaskStreamItem[] GetStream(string objectGuid)
        {
            return client.GetStream(SessionId, objectGuid);
                
        }


        public TaskUserPossibleActions[] GetPossibleActionsList(string guids, TaskType taskType)
        {
            return client.GetPossibleActionsList(SessionId, guids, taskType);
                
        }

        
        public TaskState[] GetCustomStates()
        {
            return client.GetCustomStates(SessionId);
        }
    

        public TaskState[] SetCustomStates(TaskState[] states)
        {
            return client.SetCustomStates(SessionId, states);
        }


        public TaskAttachment GetAttachmentExt(string fileGuid)
        {
            return client.GetAttachmentExt(SessionId, fileGuid);
        }


        public TaskKeyValuePair[] GetAttachmentsList(string taskGuid)
        {
            return client.GetAttachmentsList(SessionId, taskGuid); 
        }


        public AllowedAssigns GetAllowedAssigns(TaskType taskType, string taskGuid)
        {
            return client.GetAllowedAssigns(SessionId, taskType, taskGuid);
        }

        public void AddComment(string taskGuid, string message)
        {
            client.AddComment(SessionId,taskGuid,message);
        }

        #endregion

        #region Services methods

        void Initialize(Uri serivceUrl)
        {
            var ep = new EndpointAddress(serivceUrl);
            // MaxReceivedMessageSize is 1073741824 bytes, that is 1024 × 1024 × 1024 or 1 GiB.
            // Open, send and receive time out after 20 minutes, and closing after 5.
            var bind = new BasicHttpBinding { MaxReceivedMessageSize = 1073741824,
                                              OpenTimeout = TimeSpan.FromMinutes(20),
                                              SendTimeout = TimeSpan.FromMinutes(20),
                                              ReceiveTimeout = TimeSpan.FromMinutes(20),
                                              CloseTimeout = TimeSpan.FromMinutes(5) };
            // An https address needs transport security; the binding's default of no security
            // accepts only the http scheme.
            if (ep.Uri.Scheme == Uri.UriSchemeHttps)
                bind.Security.Mode = BasicHttpSecurityMode.Transport;

            client = new TasksServiceSoapClient(bind, ep);
            // Added here, before any call, so the behavior is in place when the channel opens.
            client.Endpoint.Behaviors.Add(new FaultFormatingBehavior());
            // Raises the data contract serializer's object count limit to int.MaxValue on each
            // operation that has that behavior, so large replies are not rejected for holding too
            // many objects.
            foreach (var operation in client.Endpoint.Contract.Operations)
            {
                var dataContractBehavior =
                    operation.Behaviors.Find<System.ServiceModel.Description.DataContractSerializerOperationBehavior>()
                        as System.ServiceModel.Description.DataContractSerializerOperationBehavior;
                if (dataContractBehavior != null)
                {
                    dataContractBehavior.MaxItemsInObjectGraph = int.MaxValue;
                }
            }
        }
        #endregion
    }
}
