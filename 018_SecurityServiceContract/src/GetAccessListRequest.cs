/*
 * Builds the request for GetAccessList, a wrapper GetAccessList holding a single ObjectGUID. Like
 * every request here, it duplicates the SessionID header across the tempuri and empty namespaces.
 * The SessionID property writes both copies and reads the qualified one first.
 */
using System.ServiceModel;

namespace SecurityService.Contract
{
    [MessageContractAttribute(WrapperName="GetAccessList", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAccessListRequest
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ObjectGUID;
        
        [MessageHeaderAttribute(Name="SessionID", Namespace="http://tempuri.org/")]
        private string session1;
        
        [MessageHeaderAttribute(Name="SessionID", Namespace="")]
        private string session2;
        
        public GetAccessListRequest()
        {
        }
        
        public GetAccessListRequest(string SessionID, string ObjectGUID)
        {
            this.SessionID = SessionID;
            this.ObjectGUID = ObjectGUID;
        }
        
        public string SessionID
        {
            get
            {
                // An empty or missing qualified header makes the getter return the unqualified
                // copy.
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
