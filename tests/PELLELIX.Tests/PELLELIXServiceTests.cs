/*
 * Runs the PELLELIX service inside the test process and drives it through the client as callers
 * do: each test instance registers a fresh channel, adds listeners, posts events and checks what
 * those listeners can read, process or no longer see. Subscribers get events through a relay on
 * its own schedule, so every check that needs relayed events goes through Read, which polls
 * instead of reading once.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using AppServerHost;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer;
using PELLELIX.Classes.DBManagers;
using PELLELIX.Contract;
using Xunit;

namespace PELLELIX.Tests
{
    /// <summary>
    /// PELLELIXService (037) in this process with IDS, called as the parts call it: 047's PELLELIXClient (and the
    /// service contract for PostEventsInternal, which the client lacks). Its Scheduler relays posted events to the
    /// subscribers about every 3 seconds.
    /// </summary>
    public class PELLELIXServiceTests : IClassFixture<AppServer>
    {
        private static readonly string Url = AppsServerConfigWrapper.Instance.PellelixServiceUrl;
        /// <summary>
        /// Static so the service is hosted once per process: xUnit builds a new class instance for
        /// every test, and each later constructor reuses the existing host.
        /// </summary>
        private static ServiceHost host;
        private readonly PELLELIXClient client;
        /// <summary>
        /// A new channel per test instance keeps one test's events away from another test's
        /// listeners.
        /// </summary>
        private readonly string channel = Name("ch");

        public PELLELIXServiceTests(AppServer server)
        {
            host = host ?? server.Host(typeof(PELLELIXService), typeof(IEDSService), Url);
            client = new PELLELIXClient(Url) { SessionID = server.Login() };
            client.RegisterEventChannel(channel);
        }

        private static string Name(string prefix)
        {
            // The prefix plus the first 24 hex digits of a new GUID, so "ch" gives a 26-character
            // name unique to the run.
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 24);
        }

        private string Listener(params string[] channels)
        {
            var listener = Name("li");
            client.RegisterEventListener(listener, channels.ToList());
            return listener;
        }

        /// <summary>The contents read for the listener once the relay has brought at least <paramref name="count"/>.</summary>
        private List<PELLELIXQueueMessage> Read(string listener, int count, string computer = "tests")
        {
            var read = new List<PELLELIXQueueMessage>();
            // At most 30 polls, 500 ms apart (about 15 s). Each poll replaces the list rather than
            // adding to it, and if the count is never reached the last read is returned and the
            // caller's assertions fail.
            for (var i = 0; i < 30 && read.Count < count; i++)
            {
                Thread.Sleep(500);
                read = client.ReadEvents(100, listener, "", "PELLELIX.Tests", computer).ToList();
            }
            return read;
        }

        [Fact]
        public void PostedEventsReachTheSubscribersUntilProcessed()
        {
            // Subscribes with the upper-case spelling, so the test expects channel names to match
            // regardless of case while messages still carry the spelling the channel was
            // registered with.
            var listener = Listener(channel.ToUpper());
            client.PostEvents(channel, new List<string> { "one", "two" }, 0);

            var read = Read(listener, 2);
            // Distinct keeps the check to which contents arrived, even if one is handed out more
            // than once.
            Assert.Equal(new[] { "one", "two" }, read.Select(m => m.Content).Distinct().OrderBy(c => c));
            Assert.All(read, m => Assert.Equal(channel, m.Channel));

            client.ProcessEvents(read.Select(m => m.ID).ToList());
            // Once their IDs are processed, an immediate read must return nothing for this
            // listener.
            Assert.Empty(client.ReadEvents(100, listener, "", "PELLELIX.Tests", "tests").ToList());
        }

        [Fact]
        public void DelayedAndUnsubscribedEventsAreNotHandedOut()
        {
            var stays = Listener(channel);
            var leaves = Listener(channel);
            client.UnRegisterEventListener(leaves, new List<string> { channel });
            // Posted with a delay of 3600, so it must not appear within Read's polling window,
            // while "now" below must.
            client.PostEvents(channel, new List<string> { "later" }, 3600);
            var factory = new ChannelFactory<IEDSService>(new BasicHttpBinding(), Url);
            factory.CreateChannel().PostEventsInternal(new PostEventsInternalRequest(null, channel, new _StringList { "now" }, 0));

            Assert.Equal(new[] { "now" }, Read(stays, 1).Select(m => m.Content).Distinct());
            Assert.Empty(client.ReadEvents(100, leaves, "", "PELLELIX.Tests", "tests").ToList());
        }

        [Fact]
        public void ADelayedEventIsNotLockedAgainWhenItsLockIsReleased()
        {
            var listener = Listener(channel);
            client.PostEvents(channel, new List<string> { "kept", "delayed" }, 0);
            var read = Read(listener, 2);
            client.DelayEvent(read.First(m => m.Content == "delayed").ID, 3600);

            // The Scheduler's housekeeping frees the locks of clients that stopped reading.
            new FirebirdManager().ReleaseLockedEvents(-60);

            // Reading as another computer after the locks are freed returns only "kept": the
            // delayed event stays held back instead of being locked for the new reader.
            Assert.Equal(new[] { "kept" }, Read(listener, 1, "other").Select(m => m.Content).Distinct());
        }

        [Fact]
        public void UnknownNamesAndSessionsAreRefused()
        {
            Assert.Contains("Unknown channel", Assert.ThrowsAny<FaultException>(() => client.PostEvents(Name("ch"), new List<string> { "x" }, 0)).Message);
            Assert.Contains("Unknown listener", Assert.ThrowsAny<FaultException>(() => client.ReadEvents(1, Name("li"), "", "PELLELIX.Tests", "tests")).Message);
            Assert.Contains("Unknown channel", Assert.ThrowsAny<FaultException>(() => client.RegisterEventListener(Name("li"), new List<string> { Name("ch") })).Message);
            // A random GUID is no session the server knows, so even registering a channel is
            // refused.
            client.SessionID = Guid.NewGuid().ToString();
            Assert.Contains("Wrong SessionID", Assert.ThrowsAny<FaultException>(() => client.RegisterEventChannel(Name("ch"))).Message);
        }
    }
}
