/*
 * Calls the notifications web service through one SOAP client that the constructor builds from the
 * service URL, with transport security for https addresses. Each service method passes the stored
 * session id as its first argument. That id starts empty and is sent as is until it is assigned
 * through SessionId.
 */
namespace Melnotro.Sdk.DxpAppServer
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    using Melnotro.Sdk.DxpAppServer.NotificationsServiceProxy;

    public class NotificationsClient
    {
        #region Fields

        /// <summary>
        ///     Object of WS proxy class
        /// </summary>
        private NotificationsServiceSoapClient client;

        /// <summary>
        ///     User's session Id
        /// </summary>
        private string sessionId = string.Empty;

        #endregion

        public NotificationsClient(string serviceUrl)
        {
            // new Uri throws UriFormatException for a malformed or relative address and
            // ArgumentNullException for null, before any client exists.
            this.Initialize(new Uri(serviceUrl));
        }

        #region Properties

        /// <summary>
        ///     Gets or sets the SessionId.
        /// </summary>
        public string SessionId
        {
            get
            {
                // A null or empty id throws ApplicationException on read. The service methods
                // below read the field directly, so they do not pass through this check.
                if (string.IsNullOrEmpty(this.sessionId))
                {
                    throw new ApplicationException("NotificationsClient -> The session is empty");
                }

                return this.sessionId;
            }

            set
            {
                this.sessionId = value;
            }
        }

        #endregion

        public NotificationItem[] GetNotifications(ref NotificationsSearchParams searchParams)
        {
            // searchParams is passed by reference, so the proxy call can hand a changed
            // search-parameters object back to the caller.
            return this.client.GetNotifications(this.sessionId, ref searchParams);
        }

        public void SetFollowData(string objectKind, string objectToAdd, string objectToDelete)
        {
            this.client.SetFollowData(this.sessionId, objectKind, objectToAdd, objectToDelete);
        }

        public bool CheckFollowData(string objectGuid)
        {
            return this.client.CheckFollowData(this.sessionId, objectGuid);
        }

        public int GetNotificationCount(string eventSourceId)
        {
            return this.client.GetNotificationCount(this.sessionId, eventSourceId);
        }

        public void MarkNotificationsAsRead(string notificationGuid)
        {
            this.client.MarkNotificationsAsRead(this.sessionId, notificationGuid);
        }

        public void MarkAllNotificationsAsRead()
        {
            this.client.MarkAllNotificationsAsRead(this.sessionId);
        }

        public void RemoveNotifications(string notificationGuid)
        {
            this.client.RemoveNotifications(this.sessionId, notificationGuid);
        }

        public void ReloadSettings()
        {
            this.client.ReloadSettings(this.sessionId);
        }

        public SendEmailResult SendTestEmail(MailSettings mailSettings, string email)
        {
            return this.client.SendTestEmail(this.sessionId, mailSettings, email);
        }

        public List<PluginStatus> GetPluginStatuses()
        {
            // ToList copies the returned array into a list; a null array from the proxy throws
            // ArgumentNullException.
            return this.client.GetPluginStatuses(this.sessionId).ToList();
        }

        #region Methods

        /// <summary>
        ///     Initialize <see cref="client" />
        /// </summary>
        private void Initialize(Uri serivceUrl)
        {
            var ep = new EndpointAddress(serivceUrl);
            var basicHttpBinding = new BasicHttpBinding();

            basicHttpBinding.MaxReceivedMessageSize = 1073741824; //1G            
            // Open, send and receive each allow 20 minutes, and closing allows 5.
            basicHttpBinding.OpenTimeout = TimeSpan.FromMinutes(20);
            basicHttpBinding.SendTimeout = TimeSpan.FromMinutes(20);
            basicHttpBinding.ReceiveTimeout = TimeSpan.FromMinutes(20);
            basicHttpBinding.CloseTimeout = TimeSpan.FromMinutes(5);

            if (ep.Uri.Scheme == Uri.UriSchemeHttps)
            {
                basicHttpBinding.Security.Mode = BasicHttpSecurityMode.Transport;
            }

            // The client is created once and reused by every service method; no code here opens or
            // closes it explicitly.
            this.client = new NotificationsServiceSoapClient(basicHttpBinding, ep);
        }

        #endregion
    }
}
