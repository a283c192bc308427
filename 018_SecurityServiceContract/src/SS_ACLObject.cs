/*
 * Identifies an object by GUID and type. Both members lack an Order, so they are serialized
 * alphabetically.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SecurityService.Contract
{
    [DataContractAttribute(Name="SS_ACLObject", Namespace="http://tempuri.org/")]
    public class SS_ACLObject : IExtensibleDataObject
    {
        [DataMemberAttribute()]
        public string ObjectGUID { get; set; }
        [DataMemberAttribute()]
        public string ObjectType { get; set; }
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
