/*
 * Builds the request for CheckSessionRightsList as an unwrapped message whose single body member
 * is a data contract. The message contract supplies the element name CheckSessionRightsList and
 * the SessionID headers. CheckSessionRightsListRequestBody supplies the child elements through
 * DataContractSerializer rules. SessionID is sent twice, once qualified by the tempuri namespace
 * and once unqualified, and the property keeps both in step.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SecurityService.Contract
{
    /// <summary>
    /// Unwrapped, so the Body element named CheckSessionRightsList sits directly in the SOAP body,
    /// with no extra wrapper.
    /// </summary>
    [MessageContractAttribute(IsWrapped=false)]
    public class CheckSessionRightsListRequest
    {
        
        [MessageBodyMemberAttribute(Name="CheckSessionRightsList", Namespace="http://tempuri.org/", Order=0)]
        public CheckSessionRightsListRequestBody Body;
        
        [MessageHeaderAttribute(Name="SessionID", Namespace="http://tempuri.org/")]
        private string session1;
        
        [MessageHeaderAttribute(Name="SessionID", Namespace="")]
        private string session2;
        
        public CheckSessionRightsListRequest()
        {
        }
        
        public CheckSessionRightsListRequest(string SessionID, CheckSessionRightsListRequestBody Body)
        {
            this.SessionID = SessionID;
            this.Body = Body;
        }
        
        public string SessionID
        {
            get
            {
                // The getter prefers the tempuri-qualified header and falls back to the
                // unqualified one when it is null or empty.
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
    public class CheckSessionRightsListRequestBody
    {
        
        [DataMemberAttribute(Order=0)]
        public _StringList ObjectGUIDs;
        
        /// <summary>
        /// With EmitDefaultValue=false, a null SessionGUID is left out of the message rather than
        /// sent as a nil element.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string SessionGUID;
        
        /// <summary>
        /// An int is never null, so AccessRights is always written, even when it is 0.
        /// </summary>
        [DataMemberAttribute(Order=2)]
        public int AccessRights;
        
        public CheckSessionRightsListRequestBody()
        {
        }
        
        public CheckSessionRightsListRequestBody(_StringList ObjectGUIDs, string SessionGUID, int AccessRights)
        {
            this.ObjectGUIDs = ObjectGUIDs;
            this.SessionGUID = SessionGUID;
            this.AccessRights = AccessRights;
        }
    }
}
