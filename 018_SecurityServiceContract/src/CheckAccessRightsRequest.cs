/*
 * Builds the request for CheckAccessRights, which checks one object against one trustee. The
 * wrapper CheckAccessRights holds ObjectGUID, TrusteeGUID and AccessRights in Order 0 to 2.
 * SessionID travels as two same-named headers, one in the tempuri namespace and one in no
 * namespace. Setting SessionID writes both fields, so they always go out equal.
 */
using System.ServiceModel;

namespace SecurityService.Contract
{
    [MessageContractAttribute(WrapperName="CheckAccessRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CheckAccessRightsRequest
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ObjectGUID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string TrusteeGUID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int AccessRights;
        
        [MessageHeaderAttribute(Name="SessionID", Namespace="http://tempuri.org/")]
        private string session1;
        
        [MessageHeaderAttribute(Name="SessionID", Namespace="")]
        private string session2;
        
        public CheckAccessRightsRequest()
        {
        }
        
        public CheckAccessRightsRequest(string SessionID, string ObjectGUID, string TrusteeGUID, int AccessRights)
        {
            this.SessionID = SessionID;
            this.ObjectGUID = ObjectGUID;
            this.TrusteeGUID = TrusteeGUID;
            this.AccessRights = AccessRights;
        }
        
        public string SessionID
        {
            get
            {
                // string.IsNullOrEmpty means a session1 of "" is treated like a missing header,
                // and session2 is returned instead.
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
