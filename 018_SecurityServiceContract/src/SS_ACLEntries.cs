/*
 * Wraps the access-list records returned by GetAccessList. Records is required, so the element
 * must be present in the message.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SecurityService.Contract
{
    [DataContractAttribute(Name="SS_ACLEntries", Namespace="http://tempuri.org/")]
    public class SS_ACLEntries : IExtensibleDataObject
    {
        [DataMemberAttribute(IsRequired=true)]
        public _SS_ACLList Records { get; set; }
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
