/*
 * Wrapped SOAP request for RevokeAccessFromOrganization, built like the group variant. Objects,
 * organisation identifier and rights are body members ordered 0 to 2. The session identifier rides
 * in two SessionID headers behind one property.
 */
namespace SecurityService.Contract
{
    [System.ServiceModel.MessageContractAttribute(WrapperName = "RevokeAccessFromOrganization", WrapperNamespace = "http://tempuri.org/", IsWrapped = true)]
    public class RevokeAccessFromOrganizationRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 0)]
        public _StringList Objects;

        /// <summary>
        /// The field keeps the spelling OrganisationGUID, which is also its body element name, so
        /// changing it alters the message.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 1)]
        public string OrganisationGUID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "http://tempuri.org/", Order = 2)]
        public int AccessRights;

        [System.ServiceModel.MessageHeaderAttribute(Name = "SessionID", Namespace = "http://tempuri.org/")]
        private string session1;

        [System.ServiceModel.MessageHeaderAttribute(Name = "SessionID", Namespace = "")]
        private string session2;

        public RevokeAccessFromOrganizationRequest()
        {
        }

        public RevokeAccessFromOrganizationRequest(string SessionID, _StringList Objects, string OrganisationGUID, int AccessRights)
        {
            // Assigning through the property fills both header fields, so both header forms are
            // sent.
            this.SessionID = SessionID;
            this.Objects = Objects;
            this.OrganisationGUID = OrganisationGUID;
            this.AccessRights = AccessRights;
        }

        public string SessionID
        {
            get
            {
                // A non-empty namespaced header wins; otherwise the unqualified one is returned,
                // even if it is null.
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
