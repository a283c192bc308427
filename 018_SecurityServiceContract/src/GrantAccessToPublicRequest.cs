/*
 * Builds the request for GrantAccessToPublic. The wrapper GrantAccessToPublic holds Objects,
 * ObjectType and AccessRights in that order. Unlike the group, organisation and user variants, it
 * carries no trustee GUID. SessionID is duplicated across the tempuri and empty namespaces, and
 * the property keeps both copies equal.
 */
using System.ServiceModel;

namespace SecurityService.Contract
{
    [MessageContractAttribute(WrapperName="GrantAccessToPublic", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GrantAccessToPublicRequest
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Objects;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ObjectType;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int AccessRights;
        
        [MessageHeaderAttribute(Name="SessionID", Namespace="http://tempuri.org/")]
        private string session1;
        
        [MessageHeaderAttribute(Name="SessionID", Namespace="")]
        private string session2;
        
        public GrantAccessToPublicRequest()
        {
        }
        
        public GrantAccessToPublicRequest(string SessionID, _StringList Objects, string ObjectType, int AccessRights)
        {
            this.SessionID = SessionID;
            this.Objects = Objects;
            this.ObjectType = ObjectType;
            this.AccessRights = AccessRights;
        }
        
        public string SessionID
        {
            get
            {
                // Qualified header first; if it is null or "", the unqualified header's value is
                // returned.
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
