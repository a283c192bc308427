/*
 * Builds the request for GrantAccessToOrganization. The wrapper GrantAccessToOrganization holds
 * Objects, ObjectType, OrganisationGUID and AccessRights in Order 0 to 3. No Name is given on the
 * attribute, so each body element takes its field name. That is why the element is spelled
 * OrganisationGUID even though the operation name uses Organization. SessionID goes out as two
 * headers, qualified and unqualified, both set together.
 */
using System.ServiceModel;

namespace SecurityService.Contract
{
    [MessageContractAttribute(WrapperName="GrantAccessToOrganization", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GrantAccessToOrganizationRequest
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Objects;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ObjectType;
        
        /// <summary>
        /// Renaming this field would change the element name on the wire, because the attribute
        /// sets no Name.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string OrganisationGUID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int AccessRights;
        
        [MessageHeaderAttribute(Name="SessionID", Namespace="http://tempuri.org/")]
        private string session1;
        
        [MessageHeaderAttribute(Name="SessionID", Namespace="")]
        private string session2;
        
        public GrantAccessToOrganizationRequest()
        {
        }
        
        public GrantAccessToOrganizationRequest(string SessionID, _StringList Objects, string ObjectType, string OrganisationGUID, int AccessRights)
        {
            this.SessionID = SessionID;
            this.Objects = Objects;
            this.ObjectType = ObjectType;
            this.OrganisationGUID = OrganisationGUID;
            this.AccessRights = AccessRights;
        }
        
        public string SessionID
        {
            get
            {
                // A non-empty qualified header is returned; otherwise the getter returns the
                // unqualified header.
                if ((string.IsNullOrEmpty(this.session1) == false))
                {
                    return session1;
                }
                else
                {
                    return session2;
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
