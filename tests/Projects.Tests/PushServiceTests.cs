/*
 * Checks the push service's WebSocket channel. The SDK client supplies the channel URL and the
 * subscribe and broadcast messages, while WebSocketSharp sockets carry the session under test in
 * the IDS_SessionId cookie. One test subscribes two sockets and expects a broadcast from one to
 * reach the other; the other test expects an unknown session to be refused.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using WebSocketSharp;
using Xunit;

namespace Projects.Tests
{
    /// <summary>
    /// 076: the WebSocket server its application starts, found through the SDK's PushNotificationsClient, with
    /// clients that send the SDK's subscribe and broadcast messages and carry their IDS session in a cookie.
    /// </summary>
    [Collection("Projects")]
    public class PushServiceTests
    {
        private readonly ProjectsFixture fixture;

        public PushServiceTests(ProjectsFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// An SDK client for the push service bound to the given session.
        /// </summary>
        private static PushNotificationsClient Push(string session)
        {
            return new PushNotificationsClient(AppsServerConfigWrapper.Instance.PushServiceUrl) { SessionID = session };
        }

        private WebSocket Connect(string session, BlockingCollection<string> received = null)
        {
            // The URL is looked up with the admin session whatever session is passed, so even a
            // socket with an unknown session gets a URL to try.
            var socket = new WebSocket(Push(fixture.Admin.SessionId).GetChannelUrl("boards"));
            socket.SetCookie(new WebSocketSharp.Net.Cookie("IDS_SessionId", session));
            // The handler is attached before Connect so no message is missed; a socket without a
            // collection ignores what it receives.
            if (received != null) socket.OnMessage += (sender, e) => received.Add(e.Data);
            socket.Connect();
            return socket;
        }

        [Fact]
        public void BroadcastsToTheOtherSubscribersOfAChannel()
        {
            var push = Push(fixture.Admin.SessionId);
            Assert.Equal("ws://localhost:9772", push.GetChannelUrl("boards"));
            var received = new BlockingCollection<string>();
            using (var sender = Connect(fixture.Admin.SessionId))
            using (var listener = Connect(fixture.User.SessionId, received))
            {
                listener.Send(push.GetSubscribeMessage("boards"));
                sender.Send(push.GetSubscribeMessage("boards"));
                // Gives the server time to handle both subscriptions, sent on separate
                // connections, before the broadcast.
                Thread.Sleep(500);
                sender.Send(push.GetBroadcastMessage("boards", "board 7 changed"));

                // Waits up to 10 seconds for the listener to receive the broadcast.
                Assert.True(received.TryTake(out var data, 10000));
                Assert.Equal("board 7 changed", data);
                // Both sessions' users are expected as active on the channel, compared in sorted
                // order.
                Assert.Equal(new[] { fixture.Admin.User.UserId, fixture.User.User.UserId }.OrderBy(u => u), push.GetActiveUsers("boards").OrderBy(u => u));
            }
        }

        [Fact]
        public void RefusesAConnectionWithoutAValidSession()
        {
            // A random GUID as session: the connection is expected not to end up open.
            using (var socket = Connect(Guid.NewGuid().ToString()))
            {
                Assert.NotEqual(WebSocketState.Open, socket.ReadyState);
            }
            Assert.ThrowsAny<Exception>(() => Push(Guid.NewGuid().ToString()).GetActiveUsers("boards"));
        }
    }
}
