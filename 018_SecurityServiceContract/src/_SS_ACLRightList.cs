/*
 * Collection contract for SS_ACLRight values, with each serialized as item.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SecurityService.Contract
{
    [CollectionDataContractAttribute(Name="_SS_ACLRightList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _SS_ACLRightList : List<SS_ACLRight>
    {
    }
}
