/*
 * Builds the SOAP request for AssignAccessRights, whose wrapper element AssignAccessRights in the
 * tempuri namespace holds ParentGUID, Objects and AssignMode in Order 0, 1 and 2. The same
 * SessionID is also carried as two message headers, one qualified by the tempuri namespace and one
 * unqualified. Outside the serializer, both header fields are reached only through the SessionID
 * property. That property writes the same value to both fields and reads back whichever one holds
 * a value.
 */
using System.ServiceModel;

namespace SecurityService.Contract
{
    [ServiceContractAttribute(ConfigurationName="SecurityServicePort")]
    [MessageContractAttribute(WrapperName="AssignAccessRights", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class AssignAccessRightsRequest
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string ParentGUID;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public _SS_ACLObjectList Objects;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public TACLAssignMode AssignMode;
        
        /// <summary>
        /// Header field for SessionID qualified by the tempuri namespace; the getter tries it
        /// first.
        /// </summary>
        [MessageHeaderAttribute(Name="SessionID", Namespace="http://tempuri.org/")]
        private string session1;
        
        /// <summary>
        /// Unqualified copy of the same header; the getter uses it when the qualified copy is null
        /// or empty.
        /// </summary>
        [MessageHeaderAttribute(Name="SessionID", Namespace="")]
        private string session2;
        
        public AssignAccessRightsRequest()
        {
        }
        
        public AssignAccessRightsRequest(string SessionID, string ParentGUID, _SS_ACLObjectList Objects, TACLAssignMode AssignMode)
        {
            this.SessionID = SessionID;
            this.ParentGUID = ParentGUID;
            this.Objects = Objects;
            this.AssignMode = AssignMode;
        }
        
        public string SessionID
        {
            get
            {
                // A message carrying only the unqualified header leaves session1 null, so the
                // getter returns session2; an empty session1 also falls through.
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
