/*
 * Serializes a string list under a fixed contract name, writing each element as an item element.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SettingsService.Contracts
{
    [CollectionDataContract(Name = "ArrayOfString",
        Namespace = Constants.Namespace,
        ItemName = "item")]
    public class ArrayOfString : List<string>
    {
    }
}
