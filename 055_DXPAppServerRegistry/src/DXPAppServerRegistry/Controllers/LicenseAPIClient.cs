/*
 * Wraps a generated SOAP proxy for the license service. The constructor builds the binding and
 * attaches an endpoint behavior whose inspector rebuilds fault replies from their SOAP fault code
 * and string. Callers must call a Login overload before GetLicense, because login stores the
 * session handle and portal flag that the query uses. The private Check helpers turn failed result
 * objects into exceptions.
 */
using DXPAppServerRegistry.LicenseAPIProxy;
using System;
using System.Linq;
using System.ServiceModel;
using System.Xml;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;

namespace DXPAppServerRegistry.Controllers
{
    public class LicenseAPIClient
    {
        #region FaultMessageHandling

        /// <summary>
        /// Registered on the proxy endpoint so that every reply the client receives passes through
        /// FaultMessageInspector.
        /// </summary>
        internal class FaultFormatingBehavior : IEndpointBehavior
        {
            /// <summary>
            /// Only client-side behavior is added, so validation, binding parameters and dispatch
            /// are left as no-ops.
            /// </summary>
            public void Validate(ServiceEndpoint endpoint)
            {}

            public void AddBindingParameters(
                ServiceEndpoint endpoint, 
                System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
            {}

            public void ApplyDispatchBehavior(
                ServiceEndpoint endpoint, 
                EndpointDispatcher endpointDispatcher)
            {}

            public void ApplyClientBehavior(
                ServiceEndpoint endpoint, 
                ClientRuntime clientRuntime)
            {
                // Inspectors run on each reply in the order they were added, before the proxy
                // deserializes it.
                clientRuntime.MessageInspectors.Add(new FaultMessageInspector());
            }
        }

        public class FaultMessageInspector : IClientMessageInspector
        {
            /// <summary>
            /// Returning null leaves the request untouched and passes no correlation state to
            /// AfterReceiveReply.
            /// </summary>
            public object BeforeSendRequest(
                ref System.ServiceModel.Channels.Message request, 
                IClientChannel channel)
            {
                return null;
            }

            public void AfterReceiveReply(
                ref System.ServiceModel.Channels.Message reply, 
                object correlationState)
            {
                // Non-fault replies are left exactly as received.
                if (reply.IsFault)
                {
                    using (XmlDictionaryReader bodyReader = reply.GetReaderAtBodyContents())
                    {
                        XmlDocument modifiedResponse = new XmlDocument();
                        // Reading the body consumes it, so the reply must be replaced below rather
                        // than reused.
                        modifiedResponse.LoadXml(bodyReader.ReadOuterXml());
                        XmlNamespaceManager soapns = new XmlNamespaceManager(modifiedResponse.NameTable);
                        soapns.AddNamespace("SOAP-ENV", "http://schemas.xmlsoap.org/soap/envelope/");
                        
                        XmlNode faultNode = modifiedResponse.SelectSingleNode("//SOAP-ENV:Fault", soapns);
                        
                        // Both lookups use a descendant search from the document root, so the
                        // first matching element anywhere in the body is taken, not only one under
                        // faultNode.
                        string sReturnFaultCode = faultNode.SelectSingleNode("//SOAP-ENV:FaultCode", soapns).InnerText;
                        string sReturnFaultString = faultNode.SelectSingleNode("//SOAP-ENV:FaultString", soapns).InnerText;
                        
                        FaultCode faultCode = new FaultCode(sReturnFaultCode);
        
                        // The new message keeps the original SOAP version but carries only the
                        // code and reason text, with an empty detail string.
                        System.ServiceModel.Channels.Message CustomFaultMessage = System.ServiceModel.Channels.Message.CreateMessage(
                            reply.Version, faultCode, sReturnFaultString, string.Empty);
                        
                        // Assigning through the ref parameter swaps the message that the proxy
                        // goes on to process.
                        reply = CustomFaultMessage;
                    }
                }
            }
        }
        #endregion

        private LicenseAPIPortClient proxyClient;
        /// <summary>
        /// Gets or sets the session ID.
        /// </summary>
        /// <value>The session ID.</value>
        public string SessionID { get; set; }
        /// <summary>
        /// Indicates whether the license API is Salesforce Portal.
        /// </summary>
        /// <value>The sales force portal flag.</value>
        public bool SalesForcePortal { get; set; }

        // The URL to the service.
        private Uri serviceURL;
        public Uri ServiceURL { get { return serviceURL; } }

        // Supported license API version.
        private readonly string licenseApiVersion = "2.0";

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseAPIClient"/> class.
        /// </summary>
        /// <param name="serviceURL">The service URL.</param>
        public LicenseAPIClient(Uri serviceURL)
        {
            this.serviceURL = serviceURL;
            
            EndpointAddress serviceAddress = new EndpointAddress(serviceURL);
            BasicHttpBinding binding = new BasicHttpBinding();
            // 1024 * 1024 * 10 = 10,485,760 bytes, the largest reply the binding accepts.
            binding.MaxReceivedMessageSize = 1024 * 1024 * 10;
            proxyClient = new LicenseAPIPortClient(binding, serviceAddress);
            proxyClient.Endpoint.Behaviors.Add(new FaultFormatingBehavior());
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseAPIClient"/> class.
        /// </summary>
        /// <param name="serviceURL">The service URL.</param>
        public LicenseAPIClient(string serviceURL)
            : this(new Uri(serviceURL))
        {}

        #region Helper functions for controls service

        /// <summary>
        /// Used for query results: a null result and an unsuccessful result both raise
        /// ApplicationException, the latter including the service's message.
        /// </summary>
        private void CheckGetResult(PRT_Result result)
        {
            if (result == null)
            {
                throw new ApplicationException("Failed to receive valid response from LicenseAPI");
            }

            if (!result.Success)
            {
                throw new ApplicationException(ErrorMessages.RequestToServiceFailed("LicenseAPI", result.Message));
            }
        }

        /// <summary>
        /// When the list fails, the first failing record's message is thrown in preference to the
        /// list-level message.
        /// </summary>
        private void CheckDeleteResultList(Result_DeleteRecords deleteResultList)
        {
            if (!deleteResultList.Success)
            {
                foreach (Result_DeleteRecord singleRecordResult in deleteResultList.Records)
                {
                    if (!singleRecordResult.Success)
                    {
                        throw new Exception(ErrorMessages.RequestToServiceFailed("LicenseAPI", singleRecordResult.Message));
                    }
                }
                // Reached only when the list reports failure but no individual record does.
                throw new Exception(ErrorMessages.RequestToServiceFailed("LicenseAPI", deleteResultList.Message));
            }
        }

        /// <summary>
        /// Same order as CheckDeleteResultList: a per-record failure message first, then the
        /// list-level message.
        /// </summary>
        private void CheckEditResultList(Result_AddUpdateList editResultList)
        {
            if (!editResultList.Success)
            {
                foreach (Result_AddUpdate singleRecordResult in editResultList.Records)
                {
                    if (!singleRecordResult.Success)
                    {
                        throw new Exception(ErrorMessages.RequestToServiceFailed("LicenseAPI", singleRecordResult.Message));
                    }
                }
                throw new Exception(ErrorMessages.RequestToServiceFailed("LicenseAPI", editResultList.Message));
            }
        }

        /// <summary>
        /// Backslashes are doubled before quotes are escaped, so the backslashes added for quotes
        /// are not doubled again. For example, a'b\c becomes a\'b\\c.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            if (value == null)
            {
                return null;
            }
            return value.Replace("\\", "\\\\").Replace("'", "\\'");
        }

        #endregion

        #region LicenseAPI Proxy wrappers

        /// <summary>
        /// Logins the License API with username/password provided.
        /// </summary>
        /// <param name="username">The username.</param>
        /// <param name="password">The password.</param>
        public void Login(string username, string password)
        {
            Result_Login loginResult;
            // An empty string is passed as the second argument to every proxy call in this class.
            proxyClient.Login(licenseApiVersion, string.Empty, username, password, out loginResult);
            if (loginResult == null)
            {
                throw new Exception("Failed to receive response from LicenseAPI");
            }
            if (!loginResult.Success)
            {
                throw new Exception(loginResult.Message);
            }
            this.SessionID = loginResult.SessionHandle;
            // A contact GUID shorter than 30 characters sets the portal flag, which GetLicense
            // uses to choose the filter field name.
            this.SalesForcePortal = loginResult.ContactGUID.Length < 30;
        }

        /// <summary>
        /// Logins the License API with session ID provided.
        /// </summary>
        /// <param name="sessionID">The session ID provided by the license manager.</param>
        public void Login(string sessionID)
        {
            bool result = false;
            // The session is accepted only when the service returns true; otherwise SessionID
            // keeps its previous value.
            proxyClient.ValidateSession(licenseApiVersion, string.Empty, sessionID, out result);
            if (!result)
            {
                throw new Exception("Failed to validate session with LicenseAPI");
            }
            this.SessionID = sessionID;
            // Session-based login always clears the portal flag, so GetLicense then filters on
            // ActivationCode.
            this.SalesForcePortal = false;
        }

        public _LIC_LicenseList GetLicense(string activationCode)
        {
            Result_GetLIC_Licenses getLicenseResult;
            // For example, with the flag set and code AB'1, the filter becomes ActivationCode__c =
            // 'AB\'1'.
            string fileldName = this.SalesForcePortal ? "ActivationCode__c" : "ActivationCode";
            proxyClient.GetLIC_Licenses(
                this.licenseApiVersion,
                string.Empty,
                this.SessionID,
                DateTime.MinValue,
                string.Empty,
                string.Format("{0} = '{1}'", fileldName, EscapeFilterValue(activationCode)),
                out getLicenseResult);
            // Throws on a null or unsuccessful result, so Records is read only from a successful
            // response.
            CheckGetResult(getLicenseResult);
            return getLicenseResult.Records;
        }
        #endregion
    }
}
