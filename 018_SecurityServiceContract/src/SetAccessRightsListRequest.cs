/*
 * Wrapped SOAP request for SetAccessRightsList carrying a single body member, a
 * _SS_ACLObjectRightList. The session identifier travels in two SessionID headers that one
 * property reads and writes.
 */
namespace SecurityService.Contract
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "SetAccessRightsList", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class SetAccessRightsListRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public _SS_ACLObjectRightList ObjectRights;

        /// <summary>
        /// One header field is namespaced and one unqualified; the setter fills both and the getter
        /// prefers a non-empty namespaced value.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Name = "SessionID", Namespace = "http://tempuri.org/")]
        private string session1;

        [System.ServiceModel.MessageHeaderAttribute(Name = "SessionID", Namespace = "")]
        private string session2;

        public SetAccessRightsListRequest()
        {
        }

        public SetAccessRightsListRequest(string SessionID, _SS_ACLObjectRightList ObjectRights)
        {
            // Set through the property so both header fields get the same value.
            this.SessionID = SessionID;
            this.ObjectRights = ObjectRights;
        }

        public string SessionID
        {
            get
            {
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
