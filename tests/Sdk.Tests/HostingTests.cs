/*
 * Tests the SDK's WCF hosting pieces, each on its own loopback port. These are a Unity-backed host
 * that resolves its service from the container, the IDS client's session cache and account update,
 * and the fault inspector applied directly to a message. The IAnyMessage endpoints take every
 * request through one method and answer with typed responses built by TypedMessageConverter. This
 * lets them play the IDS contract without implementing it. They are given to ServiceHost as
 * instances, so they need single-instance behaviour.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Threading;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.CynovioMessageBehavior;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;
using Melnotro.Sdk.DxpAppServer.Unity.WCF;
using Unity;
using Xunit;

namespace Sdk.Tests
{
    [ServiceContract]
    public interface IGreeting
    {
        [OperationContract]
        string Greet(string name);
    }

    public interface IGreetingText
    {
        string Text { get; }
    }

    /// <summary>
    /// Gets its text only by constructor injection, so it can be built only by something that
    /// resolves IGreetingText, such as the container.
    /// </summary>
    public class GreetingService : IGreeting
    {
        private readonly IGreetingText text;

        public GreetingService(IGreetingText text)
        {
            this.text = text;
        }

        public string Greet(string name)
        {
            return text.Text + name;
        }
    }

    public class HelloText : IGreetingText
    {
        public string Text { get { return "Hello "; } }
    }

    [ServiceContract]
    public interface IAnyMessage
    {
        /// <summary>
        /// Action and ReplyAction "*" route every incoming message to this one method, whatever its
        /// SOAP action.
        /// </summary>
        [OperationContract(Action = "*", ReplyAction = "*")]
        Message Handle(Message request);
    }

    /// <summary>Answers every GetSessionInfo call of the IDS contract and counts them.</summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class SessionInfoEndpoint : IAnyMessage
    {
        /// <summary>
        /// A public field so Interlocked can increment it by ref. It counts the requests that
        /// reached the endpoint.
        /// </summary>
        public int Calls;

        public Message Handle(Message request)
        {
            Interlocked.Increment(ref Calls);
            // The action names the GetSessionInfo reply of the IDS contract, so the client accepts
            // this message as its answer.
            var converter = TypedMessageConverter.Create(typeof(GetSessionInfoResponse), "http://tempuri.org/IIDSService/GetSessionInfoResponse");
            // Built in the request's message version, so the SOAP version matches the binding.
            return converter.ToMessage(new GetSessionInfoResponse(new IDS_LoginResult { SessionId = "S-1" }), request.Version);
        }
    }

    /// <summary>Keeps the body of the UpdateAccount call it gets and answers it.</summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
    public class UpdateAccountEndpoint : IAnyMessage
    {
        public string Body;

        public Message Handle(Message request)
        {
            // The whole body is read as XML text before replying, so the test can look for values
            // in it.
            Body = request.GetReaderAtBodyContents().ReadOuterXml();
            var converter = TypedMessageConverter.Create(typeof(UpdateAccountResponse), "http://tempuri.org/IIDSService/UpdateAccountResponse");
            return converter.ToMessage(new UpdateAccountResponse(), request.Version);
        }
    }

    // One at a time with VaultClientTests' host: Mono's HttpListener refuses hosts opened side by side ("Prefix already in use").
    [Collection("ServiceHosts")]
    public class HostingTests
    {
        /// <summary>
        /// Port 0 lets the OS pick a free port. The listener is stopped at once so the host can
        /// bind that port.
        /// </summary>
        private static Uri FreeLocalUri()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return new Uri("http://localhost:" + port + "/");
        }

        [Fact]
        public void UnityServiceHostBuildsTheServiceFromTheContainer()
        {
            // The container is a shared instance, so these registrations stay in it for the rest
            // of the process.
            var container = ServiceHostUnityContainer.Instance.Container;
            container.RegisterType<IGreeting, GreetingService>();
            container.RegisterType<IGreetingText, HelloText>();
            var uri = FreeLocalUri();
            // The host is given the contract type, not GreetingService. The container maps
            // IGreeting to GreetingService and supplies HelloText to its constructor.
            var host = new UnityServiceHost(typeof(IGreeting), new[] { uri });
            host.AddServiceEndpoint(typeof(IGreeting), new BasicHttpBinding(), "");
            host.Open();
            try
            {
                var factory = new ChannelFactory<IGreeting>(new BasicHttpBinding(), new EndpointAddress(uri));
                // "Hello " from HelloText plus the name shows that the injected text reached the
                // service.
                Assert.Equal("Hello Ann", factory.CreateChannel().Greet("Ann"));
                factory.Close();
            }
            finally
            {
                host.Close();
            }
        }

        [Fact]
        public void ValidateSessionIsAnsweredFromTheCacheUntilTheEntryExpires()
        {
            var uri = FreeLocalUri();
            var endpoint = new SessionInfoEndpoint();
            var host = new ServiceHost(endpoint, uri);
            host.AddServiceEndpoint(typeof(IAnyMessage), new BasicHttpBinding(), "");
            host.Open();
            try
            {
                // With a 1 s expiry, the second ValidateSession is answered from the cache, so
                // Calls stays 1. After sleeping 1.5 s the entry has expired, and the third call
                // reaches the endpoint, making 2.
                SessionCacheManager.EnableSessionCache(TimeSpan.FromSeconds(1));
                var client = new IDSClient(uri);

                // ValidateSession goes over the wire as GetSessionInfo, the only reply this
                // endpoint gives.
                Assert.Equal("S-1", client.ValidateSession("S-1").SessionId);
                Assert.Equal("S-1", client.ValidateSession("S-1").SessionId);
                Assert.Equal(1, endpoint.Calls);

                Thread.Sleep(1500);
                client.ValidateSession("S-1");
                Assert.Equal(2, endpoint.Calls);
            }
            finally
            {
                host.Close();
            }
        }

        [Fact]
        public void ANewAccountGoesToTheServiceWithTheParametersAndUsersGivenIt()
        {
            var uri = FreeLocalUri();
            var endpoint = new UpdateAccountEndpoint();
            var host = new ServiceHost(endpoint, uri);
            host.AddServiceEndpoint(typeof(IAnyMessage), new BasicHttpBinding(), "");
            host.Open();
            try
            {
                var account = new IDSAccount { AccountId = "A-1" };
                // The parameter and user values are looked for in the sent body, showing that both
                // collections travel with the account.
                account.Parameters.Add(new IDSParameter("Phone", "555-0100"));
                account.Users.Add(new IDSUser { UserName = "ann" });
                new IDSClient(uri) { SessionID = "S-1" }.UpdateAccount(account);

                Assert.Contains("555-0100", endpoint.Body);
                Assert.Contains("ann", endpoint.Body);
            }
            finally
            {
                host.Close();
            }
        }

        [Fact]
        public void FaultInspectorWritesFaultsWithTheCynovioPrefixAndTags()
        {
            // A plain SOAP 1.1 fault is passed straight to the inspector, with no host needed.
            var fault = MessageFault.CreateFault(new FaultCode("Server"), "Session expired");
            var reply = Message.CreateMessage(MessageVersion.Soap11, fault, "urn:fault");

            // The reply is replaced through ref. The test checks it is still a fault and carries
            // the prefixed FaultString and the text.
            new CynovioFaultMessageFormatterInspector(true).BeforeSendReply(ref reply, null);

            var text = reply.ToString();
            Assert.True(reply.IsFault);
            Assert.Contains("<soap-env:FaultString", text);
            Assert.Contains("Session expired", text);
        }
    }
}
