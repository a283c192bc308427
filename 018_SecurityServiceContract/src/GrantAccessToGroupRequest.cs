/*
 * Builds the request for GrantAccessToGroup. The wrapper GrantAccessToGroup holds Objects,
 * ObjectType, GroupGUID and AccessRights in Order 0 to 3. Objects is a _StringList, so each entry
 * goes out as an item element. SessionID is duplicated as a tempuri-qualified header and an
 * unqualified one. Setting the property writes both fields, so they always go out equal.
 */
using System.ServiceModel;

namespace SecurityService.Contract
{
    [MessageContractAttribute(WrapperName="GrantAccessToGroup", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class GrantAccessToGroupRequest
    {
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public _StringList Objects;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string ObjectType;
        
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public string GroupGUID;
        
        /// <summary>
        /// An int field, so AccessRights is always present in the body, even when it is 0.
        /// </summary>
        [MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
        public int AccessRights;
        
        [MessageHeaderAttribute(Name="SessionID", Namespace="http://tempuri.org/")]
        private string session1;
        
        [MessageHeaderAttribute(Name="SessionID", Namespace="")]
        private string session2;
        
        public GrantAccessToGroupRequest()
        {
        }
        
        public GrantAccessToGroupRequest(string SessionID, _StringList Objects, string ObjectType, string GroupGUID, int AccessRights)
        {
            this.SessionID = SessionID;
            this.Objects = Objects;
            this.ObjectType = ObjectType;
            this.GroupGUID = GroupGUID;
            this.AccessRights = AccessRights;
        }
        
        public string SessionID
        {
            get
            {
                // The getter reads the qualified header first; a null or empty value there hands
                // back the unqualified header.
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
