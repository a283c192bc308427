/*
 * Pairs an SS_ACLObject with an SS_ACLRight. Both members lack an Order, so ACLObject precedes
 * ACLRight alphabetically.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SecurityService.Contract
{
    [DataContractAttribute(Name="SS_ACLObjectRight", Namespace="http://tempuri.org/")]
    public class SS_ACLObjectRight : IExtensibleDataObject
    {
        [DataMemberAttribute()]
        public SS_ACLObject ACLObject { get; set; }
        [DataMemberAttribute()]
        public SS_ACLRight ACLRight { get; set; }
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
