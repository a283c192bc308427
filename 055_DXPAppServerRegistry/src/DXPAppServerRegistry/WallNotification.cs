/*
 * A data contract for a wall notification, serialized in a fixed member order. Subclasses supply
 * the event source id and fill the numbered generic fields. The constructor stamps the send time.
 * The serialization callbacks keep ReceivedTime out of outgoing payloads and stamp it with the
 * local arrival time on the receiving side.
 */
using System;
using System.Runtime.Serialization;

namespace DXPAppServerRegistry
{
    [DataContract()]
    public abstract class WallNotification
    {
        /// <summary>
        /// The value is always computed from the subclass. A setter exists only so the serializer
        /// accepts the member, and any incoming value is discarded.
        /// </summary>
        [DataMember(Name = "EventSourceId", Order = 0)]
        public string EventSourceId
        {
            get { return GetEventSourceId(); }
            set { }
        }

        /// <summary>
        /// OLE Automation date: a day count where the fraction is the time of day (for example, x.5
        /// is noon UTC).
        /// </summary>
        [DataMember(Name = "SentTime", Order = 1)]
        private double SentTime { get; set; }
        /// <summary>
        /// Because EmitDefaultValue is false and OnSerializing resets this to the default DateTime,
        /// it never appears in outgoing payloads.
        /// </summary>
        [DataMember(Name = "ReceivedTime", Order = 2, EmitDefaultValue = false)]
        private DateTime ReceivedTime { get; set; }

        [DataMember(Name = "SpaceGUID", Order = 3)]
        public string SpaceGUID { get; set; }
        [DataMember(Name = "AuthorGuid", Order = 4)]
        public string AuthorGuid { get; set; }
        [DataMember(Name = "AuthorFullName", Order = 5)]
        public string AuthorFullName { get; set; }
        [DataMember(Name = "IsAuthorEmployee", Order = 6)]
        public bool IsAuthorEmployee { get; set; }
        [DataMember(Name = "Message", Order = 7)]
        public string Message { get; set; }
        [DataMember(Name = "ObjectUrl", Order = 8)]
        public string ObjectUrl { get; set; }

        /// <summary>
        /// With EmitDefaultValue false, the generic fields are left out of the payload when they
        /// are false, 0 or null.
        /// </summary>
        [DataMember(Name = "BoolField1", Order = 9, EmitDefaultValue = false)]
        public bool BoolField1 { get; set; }
        [DataMember(Name = "IntField1", Order = 10, EmitDefaultValue = false)]
        public int IntField1 { get; set; }
        [DataMember(Name = "IntField2", Order = 11, EmitDefaultValue = false)]
        public int IntField2 { get; set; }
        [DataMember(Name = "IntField3", Order = 12, EmitDefaultValue = false)]
        public int IntField3 { get; set; }
        [DataMember(Name = "IntField4", Order = 13, EmitDefaultValue = false)]
        public int IntField4 { get; set; }
        [DataMember(Name = "StrField1", Order = 14, EmitDefaultValue = false)]
        public string StrField1 { get; set; }
        [DataMember(Name = "StrField2", Order = 15, EmitDefaultValue = false)]
        public string StrField2 { get; set; }
        [DataMember(Name = "StrField3", Order = 16, EmitDefaultValue = false)]
        public string StrField3 { get; set; }
        [DataMember(Name = "StrField4", Order = 17, EmitDefaultValue = false)]
        public string StrField4 { get; set; }
        [DataMember(Name = "StrField5", Order = 18, EmitDefaultValue = false)]
        public string StrField5 { get; set; }
        [DataMember(Name = "StrField6", Order = 19, EmitDefaultValue = false)]
        public string StrField6 { get; set; }

        [OnSerializing()]
        private void OnSerializing(StreamingContext context)
        {
            ReceivedTime = new DateTime();
        }

        /// <summary>
        /// This runs before members are read, so ReceivedTime keeps this UTC arrival stamp unless
        /// the payload carries its own value.
        /// </summary>
        [OnDeserializing()]
        private void OnDeserializing(StreamingContext context)
        {
            ReceivedTime = DateTime.UtcNow;
        }

        /// <summary>
        /// The serializer does not call this constructor when deserializing, so a received SentTime
        /// comes from the payload rather than from the receiver's clock.
        /// </summary>
        public WallNotification(string SpaceGUID, string AuthorGuid, string AuthorFullName, bool IsAuthorEmployee, string ObjectUrl, string Message)
        {
            SentTime = System.DateTime.UtcNow.ToOADate();
            this.AuthorGuid = AuthorGuid;
            this.AuthorFullName = AuthorFullName;
            this.IsAuthorEmployee = IsAuthorEmployee;
            this.SpaceGUID = SpaceGUID;
            this.ObjectUrl = ObjectUrl;
            this.Message = Message;
        }

        public abstract string GetEventSourceId();
    }
}
