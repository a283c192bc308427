/*
 * Lists the objects affected by a change. ChangedObjects is required, so a missing element makes
 * deserialization fail.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SecurityService.Contract
{
    [DataContractAttribute(Name="SS_ACLChangeEvent", Namespace="http://tempuri.org/")]
    public class SS_ACLChangeEvent : IExtensibleDataObject
    {
        [DataMemberAttribute(IsRequired=true)]
        public _SS_ACLObjectList ChangedObjects { get; set; }
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
