/*
 * Builds the request for CheckAccessRightsList, which asks about many objects and trustees in one
 * call. The wrapper CheckAccessRightsList holds ObjectGUIDs, TrusteeGUIDs and AccessRights in that
 * order. The SessionID header appears twice, once in the tempuri namespace and once in no
 * namespace. The SessionID property keeps the two copies equal when it sets them.
 */
using System.ServiceModel;

namespace SecurityService.Contract
{
    [MessageContractAttribute(WrapperName="CheckAccessRightsList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CheckAccessRightsListRequest
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList ObjectGUIDs;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _StringList TrusteeGUIDs;
        
        /// <summary>
        /// Sent as a plain integer, so a value of 0 is still written.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public int AccessRights;
        
        [MessageHeaderAttribute(Name="SessionID", Namespace="http://tempuri.org/")]
        private string session1;
        
        [MessageHeaderAttribute(Name="SessionID", Namespace="")]
        private string session2;
        
        public CheckAccessRightsListRequest()
        {
        }
        
        public CheckAccessRightsListRequest(string SessionID, _StringList ObjectGUIDs, _StringList TrusteeGUIDs, int AccessRights)
        {
            this.SessionID = SessionID;
            this.ObjectGUIDs = ObjectGUIDs;
            this.TrusteeGUIDs = TrusteeGUIDs;
            this.AccessRights = AccessRights;
        }
        
        public string SessionID
        {
            get
            {
                // The qualified header wins when it holds text; otherwise the unqualified one is
                // returned, which may itself be null.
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
