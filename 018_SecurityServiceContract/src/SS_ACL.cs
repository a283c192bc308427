/*
 * Describes one access-list record: an object, a trustee and an integer AccessRights.
 * IExtensibleDataObject keeps unknown elements in ExtensionData so they survive a round trip.
 * DataContractSerializer writes the members without an Order first, alphabetically: ObjectGUID,
 * ObjectType, TrusteeType. TrusteeGUID (Order 3) and AccessRights (Order 4) follow.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SecurityService.Contract
{
    [DataContractAttribute(Name="SS_ACL", Namespace="http://tempuri.org/")]
    public class SS_ACL : IExtensibleDataObject
    {
        [DataMemberAttribute()]
        public string ObjectGUID { get; set; }
        [DataMemberAttribute()]
        public string ObjectType { get; set; }
        [DataMemberAttribute()]
        public TACLTrusteeType TrusteeType { get; set; }
        /// <summary>
        /// A null TrusteeGUID is omitted from the message instead of being written as nil.
        /// </summary>
        [DataMemberAttribute(EmitDefaultValue=false, Order=3)]
        public string TrusteeGUID { get; set; }
        [DataMemberAttribute(Order=4)]
        public int AccessRights { get; set; }
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
