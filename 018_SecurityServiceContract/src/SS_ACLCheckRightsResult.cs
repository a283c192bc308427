/*
 * One per-object result of a rights check. ObjectGUID, which has no Order, is written first, then
 * AccessGranted at Order 1.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SecurityService.Contract
{
    [DataContractAttribute(Name="SS_ACLCheckRightsResult", Namespace="http://tempuri.org/")]
    public class SS_ACLCheckRightsResult : IExtensibleDataObject
    {
        [DataMemberAttribute()]
        public string ObjectGUID { get; set; }
        [DataMemberAttribute(Order=1)]
        public bool AccessGranted { get; set; }
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
