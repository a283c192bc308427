using System;

namespace Melnotro.DxpAppServer.NotificationPlugins.VcsPlugin.Classes.Parser
{
    /// <summary>
    /// Notification parameters
    /// </summary>
    public class NotificationParams
    {
        /// <summary>
        /// Space unique identifier
        /// </summary>
        public string SpaceGuid
        {
            get;
            set;
        }

        /// <summary>
        /// Object unique identifier
        /// </summary>
        public string ObjectGuid
        {
            get;
            set;
        }

        /// <summary>
        /// Object name
        /// </summary>
        public string ObjectName
        {
            get;
            set;
        }

        /// <summary>
        /// Object Url
        /// </summary>
        public string ObjectUrl
        {
            get;
            set;
        }

        /// <summary>
        /// Author unique identifier (userGuid)
        /// </summary>
        public string AuthorGuid
        {
            get;
            set;
        }

        /// <summary>
        /// Author full name
        /// </summary>
        public string AuthorFullName
        {
            get;
            set;
        }

        /// <summary>
        /// Date/time of event creation
        /// </summary>
        public DateTime CreatedAt
        {
            // Set to UTC when the VCS parser builds the notification.
            get;
            set;
        }

        /// <summary>
        /// User is employee or not
        /// </summary>
        public bool IsAuthorEmployee
        {
            // The VCS parser leaves this false.
            get;
            set;
        }


        /// <summary>
        /// Reciever user unique identifier
        /// </summary>
        public string RecieverUserGuid
        {
            // Holds the receiver's user guid; the VCS parser leaves it unset.
            get; 
            set;
        }

        /// <summary>
        /// Message text which will is user notification
        /// </summary>
        public string MessageText
        {
            // The VCS parser stores a serialized dictionary of content fields here, not display
            // text.
            get;
            set;
        }

        /// <summary>
        /// Event kind
        /// </summary>
        public int EventKind
        {
            // Holds an EventTypeCommon value cast to int, such as EventTypeCommon.ProjectCommits.
            get;
            set;
        }
    }
}
