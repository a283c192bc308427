using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using dxpClient = Melnotro.Sdk.DxpAppServer.PELLELIXServiceProxy;

namespace Melnotro.Sdk.DxpAppServer
{
    /// <summary>
    /// Client for the Event Distribution Service
    /// </summary>
    public class PELLELIXClient
    {
        /// <summary>
        /// Address of the PELLELIX Service
        /// </summary>
        public Uri ServiceURL { get; private set; }
        
        /// <summary>
        /// Session ID of a currently active session established for the Event
        /// Distribution Service
        /// </summary>
        public string SessionID { get; set; }
        
        /// <summary>
        /// SessionID has no empty check in this class. Whatever value is set, including null, is
        /// sent with every call.
        /// </summary>
        private PELLELIXServiceProxy.PELLELIXPortClient proxyClient;

        /// <summary>
        /// Initialize proxy.
        /// </summary>
        /// <param name="serivceURL"></param>
        private void Initialize(Uri serivceURL)
        {
            // ServiceURL keeps the address exactly as the caller passed it.
            ServiceURL = serivceURL;

            var endpointAddress = new EndpointAddress(serivceURL);

            var myBinding = new BasicHttpBinding();
            myBinding.MaxReceivedMessageSize = 1073741824;//1Gb
            myBinding.OpenTimeout = TimeSpan.FromMinutes(20);
            myBinding.SendTimeout = TimeSpan.FromMinutes(20);
            myBinding.ReceiveTimeout = TimeSpan.FromMinutes(20);
            myBinding.CloseTimeout = TimeSpan.FromMinutes(5);
            // 2147483646 is Int32.MaxValue minus 1. Raising the reader quotas lets long event
            // contents, large arrays and deeply nested replies deserialize.
            myBinding.ReaderQuotas.MaxStringContentLength = 2147483646;
            myBinding.ReaderQuotas.MaxArrayLength = 2147483646;
            myBinding.ReaderQuotas.MaxBytesPerRead = 2147483646;
            myBinding.ReaderQuotas.MaxDepth = 2147483646;

            // Only https switches to Transport security. Other schemes keep the default of no
            // security.
            if (serivceURL.Scheme == Uri.UriSchemeHttps)
                myBinding.Security.Mode = BasicHttpSecurityMode.Transport;

            if (endpointAddress.Uri.Scheme == Uri.UriSchemeHttps)
                myBinding.Security.Mode = BasicHttpSecurityMode.Transport;

            proxyClient = new PELLELIXServiceProxy.PELLELIXPortClient(myBinding, endpointAddress);
            proxyClient.Endpoint.Behaviors.Add(new FaultFormatingBehavior());
            // Raises MaxItemsInObjectGraph to Int32.MaxValue on every operation that uses
            // DataContractSerializer, so reading many events does not hit the default limit.
            // Operations without that behavior are skipped by the null check.
            foreach (OperationDescription op in proxyClient.Endpoint.Contract.Operations)
            {
                DataContractSerializerOperationBehavior dataContractBehavior = op.Behaviors.Find<DataContractSerializerOperationBehavior>() as DataContractSerializerOperationBehavior;
                if (dataContractBehavior != null)
                {
                    dataContractBehavior.MaxItemsInObjectGraph = Int32.MaxValue;
                }
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="serivceURL">Address of the PELLELIX Service</param>
        public PELLELIXClient(Uri serivceURL)
        {
            Initialize(serivceURL);
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="serivceURL">Address of the PELLELIX Service</param>
        public PELLELIXClient(string serivceURL)
        {
            Initialize(new Uri(serivceURL));
        }
        
        /// <summary>
        /// Delay an event message
        /// </summary>
        /// <param name="messageId">The ID of the event to delay</param>
        /// <param name="delayTime">The time, in milliseconds, to delay the event</param>
        public void DelayEvent(string messageId, int delayTime)
        {
            proxyClient.DelayEvent(SessionID, messageId, delayTime);
        }
        
        /// <summary>
        /// Post events to the application queue
        /// </summary>
        /// <param name="channelName">Event channel to post the event to</param>
        /// <param name="events">Event to post</param>
        /// <param name="delayTime">Time, in milliseconds, to delay the event</param>
        public void PostEvents(string channelName, List<string> events, int delayTime)
        {
            // The whole batch goes in one call together with one shared delayTime.
            proxyClient.PostEvents(SessionID, channelName, new StringList(events), delayTime);
        }
        
        /// <summary>
        /// Mark events as processed
        /// </summary>
        /// <param name="messageIds">Events to mark as processed</param>
        public void ProcessEvents(List<string> messageIds)
        {
            proxyClient.ProcessEvents(SessionID, new StringList(messageIds));
        }
        
        /// <summary>
        /// Read event messages from a queue
        /// </summary>
        /// <param name="messageCount">Maximum number of messages to read</param>
        /// <param name="listenerName">Name of the listening application that is posting this event. To the respond to an event,
        /// you need to specify the same listener name contained in the event.
        /// This parameter is optional, if it is not specified or empty then all events for the listener registered
        /// for this application or for the listener registered as default listener for application identified by
        /// appId parameter will be returned</param>
        public PELLELIXQueueMessageList ReadEvents(int messageCount, string listenerName, string appId, string appName, string computerName)
        {
            // Wraps the proxy result. messageCount is the maximum number of messages, so fewer may
            // come back.
            return new PELLELIXQueueMessageList(proxyClient.ReadEvents(SessionID, messageCount, listenerName, appId, appName, computerName));
        }
        /// <summary>
        /// Register an event channel in the list of active channels
        /// </summary>
        /// <param name="channelName">Name of the event channel to register</param>
        public void RegisterEventChannel(string channelName)
        {
            proxyClient.RegisterEventChannel(SessionID, channelName);
        }

        /// <summary>
        /// Register an event listener to listen for messages on the specified channels.
        /// There are two special events names - '*': that means that the listener
        /// will be registered as the default listener for all event channels with empty listener name,
        /// as well as for all applications with application identified by appID, and ''': that means
        /// that the settings will be applied as an overwrite default channel listener configuration
        /// for all applications with application identified by appID
        /// </summary>
        /// <param name="listenerName">Listener name</param>
        /// <param name="channelNames">List of the channel names listened by this listener.</param>
        public void RegisterEventListener(string listenerName, List<string> channelNames)
        {
            // Per the summary, "*" and "'" are listener names with server-side meaning and are
            // passed through unchanged.
            proxyClient.RegisterEventListener(SessionID, listenerName, new StringList(channelNames));
        }
        
        /// <summary>
        /// Unregister an event listener from all the channels it is listening to.
        /// </summary>
        /// <param name="listenerName">Listener name</param>
        /// <param name="channelNames">List of the channel names from which the listener should be unregistered.</param>
        public void UnRegisterEventListener(string listenerName, List<string> channelNames)
        {
            proxyClient.UnRegisterEventListener(SessionID, listenerName, new StringList(channelNames));
        }
        
    }

}
