/*
 * Exposes two SOAP web methods that validate the caller's session and then return the server's
 * connection URL or its active users, and defines the per-connection WebSocket behavior. A
 * connection is admitted only if its cookies carry a valid identity session. It then handles JSON
 * text messages that subscribe, unsubscribe or broadcast to a named channel through the shared
 * server's subscription map. Text that is not valid JSON is relayed to every other session, and
 * binary frames close the connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Services;

using WebSocketSharp;
using WebSocketSharp.Net;
using WebSocketSharp.Server;

using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using WebSocketSharp.Net.WebSockets;
using NLog;
using Melnotro.NetConfiguration.Classes;
using Melnotro.DxpAppServer.WebSocketService.Servers;

namespace Melnotro.DxpAppServer.WebSocketService
{
    /// <summary>
    /// Shape of the JSON text a client sends; Operation is compared exactly against the three
    /// constants below.
    /// </summary>
    public class RequestParams
    {
        public const string Subscribe = "Subscribe";
        public const string UnSubscribe = "UnSubscribe";
        public const string Broadcast = "Broadcast";

        public string Operation { get; set; }
        public string ChannelName { get; set; }
        public string Data { get; set; }
    }

    public sealed class WebSocketService : System.Web.Services.WebService
    {
        [WebMethod]
        public string GetChannelUrl(string SessionId, string ChannelName = "")
        {
            // Constructing the manager throws when the session is invalid, so no URL is returned
            // for such a session.
            var manager = new WSManager(SessionId);
            return manager.GetExchangePointUrl();
        }

        [WebMethod]
        public string[] GetActiveUsers(string SessionId, string ChannelName)
        {
            var manager = new WSManager(SessionId);
            IEnumerable<string> users = manager.GetActiveUsers(ChannelName);
            // The base subscription map returns null for an unknown channel, and that null is
            // passed through as a null array.
            return users == null ? null : users.ToArray();
        }
    }

    internal class WSChannel : WebSocketBehavior, IWSHandler
    {
        [Obsolete("Use constant without c prefix")]
        public const string cLegacyClient = "LegacyClient"; // Deprecated

        public const string LegacyClient = "LegacyClient";

        public string UserId { get; set; }
        public string ClientId { get; set; }
        public List<string> Channels { get; set; }

        /// <summary>
        /// Setting the validator in the constructor makes every connection run ValidateCookies
        /// during the handshake, which also fills UserId and ClientId before OnOpen.
        /// </summary>
        public WSChannel()
        {
            this.Channels = new List<string>();
            this.CookiesValidator = ValidateCookies;
        }

        protected override void OnMessage(MessageEventArgs e)
        {
            // Messages that arrive while the socket is closing are dropped.
            if (State == WebSocketState.Closed || State == WebSocketState.Closing)
            {
                return;
            }

            if (e.IsText)
            {
                BroadcastMessage(e.Data);
            }
            else if (e.IsBinary)
            {
                BroadcastMessage(e.RawData);
            }
        }

        protected override void OnError(WebSocketSharp.ErrorEventArgs e)
        {
            NLogHelper.Error(e.Message);
        }

        /// <summary>
        /// Runs during the handshake (the behaviour's CookiesValidator): false refuses it with HTTP 400, before any
        /// close frame could be sent.
        /// </summary>
        private bool ValidateCookies(CookieCollection request, CookieCollection response)
        {
            try
            {
                Cookie sessionIdCookie = request["IDS_SessionId"];
                if (sessionIdCookie == null)
                {
                    return false;
                }

                // Without a ClientID cookie, the client key falls back to LegacyClient.
                Cookie clientIdCookie = request["ClientID"] ?? new Cookie("ClientID", LegacyClient);

                var loginResult = Utils.IDS_ValidateSession(sessionIdCookie.Value);
                UserId = loginResult.User.UserId;
                // For example, session "S1" with no ClientID cookie gives "S1LegacyClient".
                // Sockets of one session with different ClientID cookies get different keys.
                ClientId = loginResult.SessionId + clientIdCookie.Value; //Because client sends multiple web socket requests

                return true;
            }
            catch (Exception exception)
            {
                // Any failure, including the invalid-session exception from IDS_ValidateSession,
                // refuses the handshake.
                NLogHelper.Debug("Refused session: {0}", exception.Message);
                return false;
            }
        }

        protected override void OnOpen()
        {
            NLogHelper.Debug("Open session: SessionId = {0}, ClientAddress = {1}, RequestUri = {2}", ID,
                Context.UserEndPoint, Context.RequestUri);
        }

        protected override void OnClose(CloseEventArgs e)
        {
            NLogHelper.Debug("Close session: SessionId = {0}, Code = {1}, Reason = {2}", ID, e.Code, e.Reason);
            // Drops this connection from every channel, so later broadcasts no longer reach it.
            WSServerManager.Instance.UnSubscribeAll(this);
        }

        protected void BroadcastMessageToAll(string message)
        {
            foreach (IWebSocketSession session in Sessions.Sessions)
            {
                // Skips the sending session by comparing session ids; SendAsync is given no
                // completion callback.
                if (!session.ID.Equals(ID))
                {
                    session.Context.WebSocket.SendAsync(message, null);
                }
            }
        }

        private void BroadcastMessage(string message)
        {
            RequestParams requestParams = null;

            try
            {
                requestParams = JsonConvert.DeserializeObject<RequestParams>(message,
                    new JsonSerializerSettings { MissingMemberHandling = MissingMemberHandling.Ignore });
            }
            catch
            {
                // Text that is not valid JSON goes to all other sessions on this path, not to a
                // channel.
                if (!String.IsNullOrEmpty(message))
                {
                    BroadcastMessageToAll(message);
                    return;
                }

                Context.WebSocket.CloseAsync(CloseStatusCode.UnsupportedData, "Invalid message format");
            }

            if (requestParams != null)
            {
                // An Operation that matches none of the cases, including null, is ignored without
                // a reply.
                switch (requestParams.Operation)
                {
                    case RequestParams.Subscribe:

                        WSServerManager.Instance.Subscribe(requestParams.ChannelName, this);

                        break;
                    case RequestParams.UnSubscribe:

                        WSServerManager.Instance.UnSubscribe(requestParams.ChannelName, this);

                        break;
                    case RequestParams.Broadcast:

                        if (String.IsNullOrEmpty(requestParams.ChannelName))
                        {
                            Context.WebSocket.CloseAsync(CloseStatusCode.UnsupportedData, "Channel name is not specified");
                        }

                        foreach (IWSHandler handler in WSServerManager.Instance.GetHandlers(requestParams.ChannelName))
                        {
                            // The sender is skipped by ClientId, so the same user's other sockets
                            // with a different client key still receive the data. The cast assumes
                            // every subscribed handler is a WSChannel.
                            if (handler.ClientId != this.ClientId)
                            {
                                ((WSChannel)handler).SendAsync(requestParams.Data, null);
                            }
                        }

                        break;
                }
            }
        }

        private void BroadcastMessage(byte[] message)
        {
            // Binary frames are answered by closing the connection with ServerError.
            Context.WebSocket.CloseAsync(CloseStatusCode.ServerError, "Operation is not supported");
        }
    }
}
