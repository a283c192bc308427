/*
 * Carries setting names mapped to values in service messages; names are dictionary keys, so each
 * name appears at most once.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SettingsService.Contracts
{
    [CollectionDataContract(
        Name ="DictionaryOfSetting",
        Namespace = Constants.Namespace,
        ItemName = "item")]
    public class DictionaryOfSetting : Dictionary<string,string>
    {
    }
}
