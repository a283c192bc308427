/*
 * Builds the request for QueryAccessList as an unwrapped message whose body element
 * QueryAccessList is a data contract. That contract holds Filter, BatchSize and RecordLocator in
 * order. SessionID is sent both as a tempuri-qualified header and as an unqualified one, kept in
 * step by the property. The matching response's SS_QueryACLs also carries a RecordLocator together
 * with a Done flag.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SecurityService.Contract
{
    /// <summary>
    /// Unwrapped: the Body element itself, named QueryAccessList, is the outermost element in the
    /// SOAP body.
    /// </summary>
    [MessageContractAttribute(IsWrapped=false)]
    public class QueryAccessListRequest
    {
        
        [MessageBodyMemberAttribute(Name="QueryAccessList", Namespace="http://tempuri.org/", Order=0)]
        public QueryAccessListRequestBody Body;
        
        [MessageHeaderAttribute(Name="SessionID", Namespace="http://tempuri.org/")]
        private string session1;
        
        [MessageHeaderAttribute(Name="SessionID", Namespace="")]
        private string session2;
        
        public QueryAccessListRequest()
        {
        }
        
        public QueryAccessListRequest(string SessionID, QueryAccessListRequestBody Body)
        {
            this.SessionID = SessionID;
            this.Body = Body;
        }
        
        public string SessionID
        {
            get
            {
                // The getter prefers the qualified header and uses the unqualified one when the
                // first is null or empty.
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
    
    [DataContractAttribute(Namespace="http://tempuri.org/")]
    public class QueryAccessListRequestBody
    {
        
        /// <summary>
        /// A null Filter is omitted from the message because EmitDefaultValue is false.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=false, Order=0)]
        public SS_ACLFilter Filter;
        
        /// <summary>
        /// BatchSize is always written, even when it is 0, because it lacks EmitDefaultValue=false.
        /// </summary>
        [DataMemberAttribute(Order=1)]
        public int BatchSize;
        
        /// <summary>
        /// A null RecordLocator is left out entirely, so a first request can send no locator
        /// element at all.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=false, Order=2)]
        public string RecordLocator;
        
        public QueryAccessListRequestBody()
        {
        }
        
        public QueryAccessListRequestBody(SS_ACLFilter Filter, int BatchSize, string RecordLocator)
        {
            this.Filter = Filter;
            this.BatchSize = BatchSize;
            this.RecordLocator = RecordLocator;
        }
    }
}
