/*
 * Wrapped SOAP request for RevokeAccessFromUser. The object list, user identifier and rights value
 * travel as body members in order 0 to 2. The session identifier is carried in two SessionID
 * headers that one property keeps in step.
 */
namespace SecurityService.Contract
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RevokeAccessFromUser", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class RevokeAccessFromUserRequest
    {
        /// <summary>
        /// Order fixes the element sequence inside the wrapper, so reordering or renaming a body
        /// field changes what the service must parse.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public _StringList Objects;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public string UserGUID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 2)]
        public int AccessRights;

        [System.ServiceModel.MessageHeaderAttribute(Name = "SessionID", Namespace = "http://tempuri.org/")]
        private string session1;

        [System.ServiceModel.MessageHeaderAttribute(Name = "SessionID", Namespace = "")]
        private string session2;

        public RevokeAccessFromUserRequest()
        {
        }

        public RevokeAccessFromUserRequest(string SessionID, _StringList Objects, string UserGUID, int AccessRights)
        {
            this.SessionID = SessionID;
            this.Objects = Objects;
            this.UserGUID = UserGUID;
            this.AccessRights = AccessRights;
        }

        public string SessionID
        {
            get
            {
                // Falls back to the unqualified header only when the namespaced one is null or
                // empty.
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
                // Writing both fields makes the outgoing message carry the session in both header
                // forms.
                this.session1 = value;
                this.session2 = value;
            }
        }
    }
}
