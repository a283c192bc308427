/*
 * Response for CheckAccessRightsList, with a result list and an overall flag under the
 * CheckAccessRightsListResponse wrapper.
 */
using System.ServiceModel;

namespace SecurityService.Contract
{
    [MessageContractAttribute(WrapperName="CheckAccessRightsListResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class CheckAccessRightsListResponse
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _SS_ACLCheckRightsResultList ChecksResult;
        
        /// <summary>
        /// An overall boolean sent after ChecksResult, which holds one SS_ACLCheckRightsResult per
        /// object.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool ListCheckResult;
        
        public CheckAccessRightsListResponse()
        {
        }
        
        public CheckAccessRightsListResponse(_SS_ACLCheckRightsResultList ChecksResult, bool ListCheckResult)
        {
            this.ChecksResult = ChecksResult;
            this.ListCheckResult = ListCheckResult;
        }
    }
}
