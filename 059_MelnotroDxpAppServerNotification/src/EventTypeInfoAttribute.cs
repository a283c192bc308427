using System;

namespace Melnotro.DxpAppServer.NotificationsCommon
{
    /// <summary>
    /// Attribute class to store addintional data with every enum value
    /// </summary>
    public class EventTypeInfoAttribute : Attribute
    {
        /// <summary>
        /// Event guid that is chasing by notification dispatcher
        /// Define value in GenerateXml and GenerateNotications.sql, string should be the same
        /// </summary>
        internal EventTypeInfoAttribute(string guid, string hrid)
        {
            // The constructor is internal, so only this assembly can apply the attribute to enum
            // values.
            Guid = guid;
            Hrid = hrid;
        }

        /// <summary>
        /// Event guid that is chasing by notification dispatcher
        /// Define value in GenerateXml and GenerateNotications.sql, string should be the same
        /// </summary>
        public string Guid { get; private set; }

        /// <summary>
        /// Event hrid that is chasing by notification dispatcher
        /// Define value in GenerateXml and GenerateNotications.sql
        /// </summary>
        public string Hrid { get; private set; }

        /// <summary>
        /// StreamTemplate that we passed to rest API, that store additional components for notification link
        /// </summary>
        public string StreamTemplate { get; set; }

        /// <summary>
        ///  For entities with this attribute server does not send email
        /// </summary>
        public bool SkipSendMail { get; set; }

        /// <summary>
        /// If left unset, this is EventTypeCommon's zero value. GetChilds treats only
        /// EventTypeCommon.None as having no parent.
        /// </summary>
        public EventTypeCommon ParentEvent { get; set; }
    }
}
