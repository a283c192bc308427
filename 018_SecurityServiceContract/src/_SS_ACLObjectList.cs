/*
 * Collection contract for SS_ACLObject entries, each serialized under the element name item.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SecurityService.Contract
{
    [CollectionDataContractAttribute(Name="_SS_ACLObjectList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _SS_ACLObjectList : List<SS_ACLObject>
    {
    }
}
