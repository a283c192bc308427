/*
 * List of strings that converts implicitly into the separate _StringList types of four service
 * proxies, so one list can be passed to any of them. Each conversion copies the current items into
 * a new proxy list, so later changes to the StringList do not reach a list that was already
 * converted.
 */
using System.Collections.Generic;
using Melnotro.Sdk.DxpAppServer.PELLELIXServiceProxy;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;
using Melnotro.Sdk.DxpAppServer.PartCatalogServiceProxy;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;

namespace Melnotro.Sdk.DxpAppServer
{

    internal class StringList : List<string>
    {
        /// <summary>
        /// Copies the items, in order, at the moment of conversion.
        /// </summary>
        public static implicit operator VaultServiceProxy._StringList(StringList stringList)
        {
            var res = new VaultServiceProxy._StringList();
            res.AddRange(stringList);
            return res;
        }
        
        public static implicit operator IDSServiceProxy._StringList(StringList stringList)
        {
            var res = new IDSServiceProxy._StringList();
            res.AddRange(stringList);
            return res;
        }

        public static implicit operator PELLELIXServiceProxy._StringList(StringList stringList)
        {
            var res = new PELLELIXServiceProxy._StringList();
            res.AddRange(stringList);
            return res;
        }

        public static implicit operator PartCatalogServiceProxy._StringList(StringList stringList)
        {
            var res = new PartCatalogServiceProxy._StringList();
            res.AddRange(stringList);
            return res;
        }

        /// <summary>
        /// A null argument produces an empty list instead of throwing.
        /// </summary>
        public StringList(List<string> stringList)
        {
            if (stringList != null)
                AddRange(stringList);
        }

        public StringList()
        {
        }
    }
}
