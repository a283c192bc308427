/*
 * Collection contract for SS_ACLObjectRight values, each entry written as an item element.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SecurityService.Contract
{
    [CollectionDataContractAttribute(Name="_SS_ACLObjectRightList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _SS_ACLObjectRightList : List<SS_ACLObjectRight>
    {
    }
}
