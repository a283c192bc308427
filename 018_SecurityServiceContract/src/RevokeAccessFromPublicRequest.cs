/*
 * Wrapped SOAP request for RevokeAccessFromPublic. Unlike the group, user and organisation
 * variants, it names no trustee; it carries only the object list and rights value in the body,
 * ordered 0 and 1. The session identifier goes in two SessionID headers exposed through one
 * property.
 */
namespace SecurityService.Contract
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RevokeAccessFromPublic", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class RevokeAccessFromPublicRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public _StringList Objects;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public int AccessRights;

        /// <summary>
        /// Namespaced and unqualified copies of the same header, so a peer using either form is
        /// understood.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Name = "SessionID", Namespace = "http://tempuri.org/")]
        private string session1;

        [System.ServiceModel.MessageHeaderAttribute(Name = "SessionID", Namespace = "")]
        private string session2;

        public RevokeAccessFromPublicRequest()
        {
        }

        public RevokeAccessFromPublicRequest(string SessionID, _StringList Objects, int AccessRights)
        {
            this.SessionID = SessionID;
            this.Objects = Objects;
            this.AccessRights = AccessRights;
        }

        public string SessionID
        {
            get
            {
                // Example: headers "" and "abc" give "abc"; "x" and "abc" give "x".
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
