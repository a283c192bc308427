/*
 * Collection contract for SS_ACL records, with each entry written as an item element.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SecurityService.Contract
{
    [CollectionDataContractAttribute(Name="_SS_ACLList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _SS_ACLList : List<SS_ACL>
    {
    }
}
