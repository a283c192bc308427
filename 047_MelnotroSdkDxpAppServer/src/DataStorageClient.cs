/*
 * Wraps a generated SOAP client for a data storage service, configured once from the service
 * address. It sends the session id with each save or load of a data item keyed by GUID. SessionID
 * must be set before SaveData or LoadData, or those calls throw before reaching the service.
 */
using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Melnotro.Sdk.DxpAppServer
{
    /// <summary>
    /// This class represents Melnotro Data Storage Service Client
    /// </summary>
    public class DataStorageClient
    {
        private Uri serviceURL;
        private Melnotro.Sdk.DxpAppServer.DataStorageServiceProxy.DataStorageServiceSoapClient client;
        
        /// <summary>
        /// Gets and sets session id.
        /// </summary>
        public string SessionID
        {
            get
            {
                // Null and empty are both rejected. The field starts as an empty string, so
                // reading this before a value is assigned always throws ApplicationException.
                if (String.IsNullOrEmpty(sessionId))
                {
                    throw new ApplicationException("ProjectsClient -> The session is empty");
                }

                return sessionId;
            }
            set
            {
                sessionId = value;
            }
        }

        private void Initialize(Uri serivceURL)
        {
            this.serviceURL = serivceURL;

            var endpointAddress = new EndpointAddress(serivceURL);

            var myBinding = new BasicHttpBinding();
            // Replies of up to 1073741824 bytes are accepted; opening, sending and receiving may
            // each take up to 20 minutes, and closing up to 5.
            myBinding.MaxReceivedMessageSize = 1073741824;//1Gb
            myBinding.OpenTimeout = TimeSpan.FromMinutes(20);
            myBinding.SendTimeout = TimeSpan.FromMinutes(20);
            myBinding.ReceiveTimeout = TimeSpan.FromMinutes(20);
            myBinding.CloseTimeout = TimeSpan.FromMinutes(5);

            // Only an https address turns on transport security; any other scheme keeps the
            // binding's default mode.
            if (serivceURL.Scheme == Uri.UriSchemeHttps)
                myBinding.Security.Mode = BasicHttpSecurityMode.Transport;

            client = new DataStorageServiceProxy.DataStorageServiceSoapClient(myBinding, endpointAddress);
        }

        private string sessionId = String.Empty;
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="serviceURL"></param>
        public DataStorageClient(string serviceURL)
        {
            // new Uri throws for a null, malformed or relative address, so construction fails
            // before any client exists.
            Initialize(new Uri(serviceURL));
        }
        
        /// <summary>
        /// Returns the service's boolean answer unchanged.
        /// </summary>
        public bool SaveData(string dataGUID, string data)
        {
            return client.SaveData(this.SessionID, dataGUID, data);
        }
        public string LoadData(string dataGUID)
        {
            return client.LoadData(this.SessionID, dataGUID);
        }
        
    }
}
