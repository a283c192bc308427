/*
 * Holds the criteria for QueryAccessList. Both the ObjectGUIDs and ObjectTypes lists are required,
 * so each element must appear, even when its list is empty.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SecurityService.Contract
{
    [DataContractAttribute(Name="SS_ACLFilter", Namespace="http://tempuri.org/")]
    public class SS_ACLFilter : IExtensibleDataObject
    {
        [DataMemberAttribute(IsRequired=true)]
        public _StringList ObjectGUIDs { get; set; }
        [DataMemberAttribute(IsRequired=true)]
        public _StringList ObjectTypes { get; set; }
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
