/*
 * A trustee and rights pair without the object. TrusteeType, which has no Order, is written first.
 * TrusteeGUID (Order 1) follows and is omitted when null, then AccessRights (Order 2).
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SecurityService.Contract
{
    [DataContractAttribute(Name="SS_ACLRight", Namespace="http://tempuri.org/")]
    public class SS_ACLRight : IExtensibleDataObject
    {
        [DataMemberAttribute()]
        public TACLTrusteeType TrusteeType { get; set; }
        [DataMemberAttribute(EmitDefaultValue=false, Order=1)]
        public string TrusteeGUID { get; set; }
        [DataMemberAttribute(Order=2)]
        public int AccessRights { get; set; }
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
