using System.Collections.Generic;
using System.Linq;

namespace Melnotro.DxpAppServer.LdapSynchronization
{
    /// <summary>
    /// Compares two collections as multisets: the same items, as often, in any order.
    /// </summary>
    public class CollectionsComparer<T>
    {
        public bool AreEquivalent(IEnumerable<T> first, IEnumerable<T> second)
        {
            var rest = second.ToList();
            foreach (var item in first)
            {
                if (!rest.Remove(item))
                {
                    return false;
                }
            }
            return rest.Count == 0;
        }
    }
}
