/*
 * Response for QueryAccessList. The unwrapped message names its single body element
 * QueryAccessListResponse. The data contract under it may carry an SS_QueryACLs result and an
 * SS_ACLChangeEvent, each left out when null.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SecurityService.Contract
{
    [MessageContractAttribute(IsWrapped=false)]
    public class QueryAccessListResponse
    {
        
        [MessageBodyMemberAttribute(Name="QueryAccessListResponse", Namespace="http://tempuri.org/", Order=0)]
        public QueryAccessListResponseBody Body;
        
        public QueryAccessListResponse()
        {
        }
        
        public QueryAccessListResponse(QueryAccessListResponseBody Body)
        {
            this.Body = Body;
        }
    }
    
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class QueryAccessListResponseBody
    {
        
        /// <summary>
        /// Ordered first and omitted when null; it holds Done, RecordLocator and the required
        /// Records list.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public SS_QueryACLs QueryResult;
        
        /// <summary>
        /// Ordered second; when null, no element for it is written at all.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public SS_ACLChangeEvent edSS_ACLChangeEvent;
        
        public QueryAccessListResponseBody()
        {
        }
        
        public QueryAccessListResponseBody(SS_QueryACLs QueryResult, SS_ACLChangeEvent edSS_ACLChangeEvent)
        {
            this.QueryResult = QueryResult;
            this.edSS_ACLChangeEvent = edSS_ACLChangeEvent;
        }
    }
}
