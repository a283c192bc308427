/*
 * Builds the request for GrantAccessToUser. The wrapper GrantAccessToUser holds Objects,
 * ObjectType, UserGUID and AccessRights in Order 0 to 3. It has the same shape as the group and
 * organisation requests, differing only in the trustee element, UserGUID. The SessionID header
 * goes out in two namespaces. The property writes both copies and reads the qualified one first.
 */
using System.ServiceModel;

namespace SecurityService.Contract
{
    [MessageContractAttribute(WrapperName="GrantAccessToUser", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GrantAccessToUserRequest
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Objects;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ObjectType;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string UserGUID;
        
        /// <summary>
        /// AccessRights is an int, so it is always serialized, even when it is 0.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int AccessRights;
        
        [MessageHeaderAttribute(Name="SessionID", Namespace="http://tempuri.org/")]
        private string session1;
        
        [MessageHeaderAttribute(Name="SessionID", Namespace="")]
        private string session2;
        
        public GrantAccessToUserRequest()
        {
        }
        
        public GrantAccessToUserRequest(string SessionID, _StringList Objects, string ObjectType, string UserGUID, int AccessRights)
        {
            this.SessionID = SessionID;
            this.Objects = Objects;
            this.ObjectType = ObjectType;
            this.UserGUID = UserGUID;
            this.AccessRights = AccessRights;
        }
        
        public string SessionID
        {
            get
            {
                // Falls back to session2 whenever session1 is null or empty, as with a message
                // that carried only the unqualified header.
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
