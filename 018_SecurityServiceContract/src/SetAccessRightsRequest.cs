/*
 * Wrapped SOAP request for SetAccessRights. A _SS_ACLRightList and a _SS_ACLObjectList are sent as
 * body members in that order, with the session identifier in two SessionID headers. The SessionID
 * property maps onto both header fields.
 */
namespace SecurityService.Contract
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetAccessRights", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SetAccessRightsRequest
    {
        /// <summary>
        /// Rights comes before Objects on the wire because of Order 0 and 1, and the constructor
        /// takes them in the same sequence.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public _SS_ACLRightList Rights;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public _SS_ACLObjectList Objects;

        [System.ServiceModel.MessageHeaderAttribute(Name = "SessionID", Namespace = "http://tempuri.org/")]
        private string session1;

        [System.ServiceModel.MessageHeaderAttribute(Name = "SessionID", Namespace = "")]
        private string session2;

        public SetAccessRightsRequest()
        {
        }

        public SetAccessRightsRequest(string SessionID, _SS_ACLRightList Rights, _SS_ACLObjectList Objects)
        {
            this.SessionID = SessionID;
            this.Rights = Rights;
            this.Objects = Objects;
        }

        public string SessionID
        {
            get
            {
                // Example: a request that arrived with only the unqualified header has session1
                // null, so session2 is returned.
                if ((string.IsNullOrEmpty(this.session1) == false))
                {
                    return this.session1;
                }
                else
                {
                    return this.session2;
                }
            }
            set
            {
                this.session1 = value;
                this.session2 = value;
            }
        }
    }
}
