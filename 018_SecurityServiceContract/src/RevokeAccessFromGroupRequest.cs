/*
 * Wrapped SOAP request for RevokeAccessFromGroup. The object list, group identifier and rights
 * value travel in the body in a fixed order. The session identifier is sent as two same-named
 * headers. The SessionID property hides the two header fields, writing both and reading whichever
 * was filled.
 */
namespace SecurityService.Contract
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RevokeAccessFromGroup", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class RevokeAccessFromGroupRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public _StringList Objects;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public string GroupGUID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 2)]
        public int AccessRights;

        /// <summary>
        /// Both fields map to a SessionID header, one in the tempuri.org namespace and one
        /// unqualified, so either form a peer sends is bound.
        /// </summary>
        [System.ServiceModel.MessageHeaderAttribute(Name = "SessionID", Namespace = "http://tempuri.org/")]
        private string session1;

        [System.ServiceModel.MessageHeaderAttribute(Name = "SessionID", Namespace = "")]
        private string session2;

        public RevokeAccessFromGroupRequest()
        {
        }

        public RevokeAccessFromGroupRequest(string SessionID, _StringList Objects, string GroupGUID, int AccessRights)
        {
            this.SessionID = SessionID;
            this.Objects = Objects;
            this.GroupGUID = GroupGUID;
            this.AccessRights = AccessRights;
        }

        public string SessionID
        {
            get
            {
                // Example: a namespaced header that is empty and an unqualified header "s1" return
                // "s1". If both are empty or null, session2 is returned as it is.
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
