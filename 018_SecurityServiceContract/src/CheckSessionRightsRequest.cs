/*
 * Builds the request for CheckSessionRights, which checks one object against a session. The
 * wrapper CheckSessionRights holds ObjectGUID, SessionGUID and AccessRights in that order. Here
 * SessionGUID is a plain body member, kept apart from the SessionID header. That header is sent in
 * both the tempuri and the empty namespace, and the property below keeps the two copies in step.
 */
using System.ServiceModel;

namespace SecurityService.Contract
{
    [MessageContractAttribute(WrapperName="CheckSessionRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CheckSessionRightsRequest
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ObjectGUID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string SessionGUID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int AccessRights;
        
        [MessageHeaderAttribute(Name="SessionID", Namespace="http://tempuri.org/")]
        private string session1;
        
        [MessageHeaderAttribute(Name="SessionID", Namespace="")]
        private string session2;
        
        public CheckSessionRightsRequest()
        {
        }
        
        public CheckSessionRightsRequest(string SessionID, string ObjectGUID, string SessionGUID, int AccessRights)
        {
            this.SessionID = SessionID;
            this.ObjectGUID = ObjectGUID;
            this.SessionGUID = SessionGUID;
            this.AccessRights = AccessRights;
        }
        
        public string SessionID
        {
            get
            {
                // When the caller sent only the unqualified header, session1 stays null and
                // session2 is returned.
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
