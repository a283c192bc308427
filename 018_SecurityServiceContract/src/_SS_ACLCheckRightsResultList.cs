/*
 * Collection contract for SS_ACLCheckRightsResult values: each element is serialized as item in
 * the tempuri namespace.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SecurityService.Contract
{
    [CollectionDataContractAttribute(Name="_SS_ACLCheckRightsResultList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _SS_ACLCheckRightsResultList : List<SS_ACLCheckRightsResult>
    {
    }
}
