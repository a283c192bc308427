/*
 * Collection contract for strings: each string is written as an item element.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SecurityService.Contract
{
    [CollectionDataContractAttribute(Name="_StringList", Namespace="http://tempuri.org/", ItemName="item")]
    public class _StringList : List<string>
    {
    }
}
