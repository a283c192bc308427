/*
 * One result of QueryAccessList, holding Done, RecordLocator and a Records list. Records is
 * required, so its element must be present even when the list is empty.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SecurityService.Contract
{
    [DataContractAttribute(Name="SS_QueryACLs", Namespace="http://tempuri.org/")]
    public class SS_QueryACLs : IExtensibleDataObject
    {
        [DataMemberAttribute()]
        public bool Done { get; set; }
        [DataMemberAttribute()]
        public string RecordLocator { get; set; }
        [DataMemberAttribute(IsRequired=true)]
        public _SS_ACLList Records { get; set; }
        public ExtensionDataObject ExtensionData { get; set; }
    }
}
