/*
 * Builds the request for RevokeAccess, a wrapper RevokeAccess holding only the Objects list of
 * strings. Its SessionID header is sent in both the tempuri and the empty namespace. The property
 * sets both fields together and reads the qualified one first.
 */
using System.ServiceModel;

namespace SecurityService.Contract
{
    [MessageContractAttribute(WrapperName="RevokeAccess", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class RevokeAccessRequest
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Objects;
        
        [MessageHeaderAttribute(Name="SessionID", Namespace="http://tempuri.org/")]
        private string session1;
        
        [MessageHeaderAttribute(Name="SessionID", Namespace="")]
        private string session2;
        
        public RevokeAccessRequest()
        {
        }
        
        public RevokeAccessRequest(string SessionID, _StringList Objects)
        {
            this.SessionID = SessionID;
            this.Objects = Objects;
        }
        
        public string SessionID
        {
            get
            {
                // An empty or null qualified header makes the getter return the unqualified copy
                // instead.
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
