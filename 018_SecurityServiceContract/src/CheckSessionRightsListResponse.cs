/*
 * Response for CheckSessionRightsList. The unwrapped message contract names its one body element
 * CheckSessionRightsListResponse. The data contract beneath it carries the per-object results and
 * an overall flag. Because the message is unwrapped, the shape of the body element comes entirely
 * from CheckSessionRightsListResponseBody.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SecurityService.Contract
{
    [MessageContractAttribute(IsWrapped=false)]
    public class CheckSessionRightsListResponse
    {
        
        [MessageBodyMemberAttribute(Name="CheckSessionRightsListResponse", Namespace="http://tempuri.org/", Order=0)]
        public CheckSessionRightsListResponseBody Body;
        
        public CheckSessionRightsListResponse()
        {
        }
        
        public CheckSessionRightsListResponse(CheckSessionRightsListResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class CheckSessionRightsListResponseBody
    {
        
        /// <summary>
        /// Ordered first: a list of SS_ACLCheckRightsResult items, each serialized as an item
        /// element.
        /// </summary>
        [DataMemberAttribute(Order=0)]
        public _SS_ACLCheckRightsResultList ChecksResult;
        
        /// <summary>
        /// Ordered second, and always written because a bool has no null state.
        /// </summary>
        [DataMemberAttribute(Order=1)]
        public bool ListCheckResult;
        
        public CheckSessionRightsListResponseBody()
        {
        }
        
        public CheckSessionRightsListResponseBody(_SS_ACLCheckRightsResultList ChecksResult, bool ListCheckResult)
        {
            this.ChecksResult = ChecksResult;
            this.ListCheckResult = ListCheckResult;
        }
    }
}
