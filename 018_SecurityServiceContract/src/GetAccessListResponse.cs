/*
 * Response for GetAccessList. Its single body member, QueryResult, is an SS_ACLEntries, whose
 * Records list is marked required.
 */
using System.ServiceModel;

namespace SecurityService.Contract
{
    [MessageContractAttribute(WrapperName="GetAccessListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GetAccessListResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public SS_ACLEntries QueryResult;
        
        public GetAccessListResponse()
        {
        }
        
        public GetAccessListResponse(SS_ACLEntries QueryResult)
        {
            this.QueryResult = QueryResult;
        }
    }
}
