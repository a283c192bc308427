/*
 * Compares two collections of the same runtime type element by element, in enumeration order, with
 * Object.Equals. Hashing combines the type name with the element hashes.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Melnotro.Synchronization.DynamicData
{
    /// <summary>
    /// This equality comparer implements identity-based comparison for all kinds of collections.
    /// </summary>
    public sealed class DynamicTypeCollectionComparer : IEqualityComparer<IEnumerable>
    {
        public static IEqualityComparer<IEnumerable> Instance
        {
            get { return Singleton<DynamicTypeCollectionComparer>.Instance; }
        }

        public Boolean Equals(IEnumerable collection1, IEnumerable collection2)
        {
            if (Object.ReferenceEquals(collection1, collection2))
                return true;
            if (collection1 == null || collection2 == null || collection1.GetType() != collection2.GetType())
                return false;

            var i_collection1 = collection1.GetEnumerator();
            var i_collection2 = collection2.GetEnumerator();
            Boolean i_collection1_has_next;
            Boolean i_collection2_has_next;
            // The non-short-circuit & advances both enumerators on every pass, so both flags are
            // current when the loop stops; unequal flags mean one collection ran out first, e.g.
            // {1,2} against {1,2,3}.
            while ((i_collection1_has_next = i_collection1.MoveNext()) & (i_collection2_has_next = i_collection2.MoveNext()))
            {
                if (!Object.Equals(i_collection1.Current, i_collection2.Current))
                    return false;
            }
            if (i_collection1_has_next != i_collection2_has_next) // being lazy: they are different
                return false;
            
            return true;
        }

        public Int32 GetHashCode(IEnumerable collection)
        {
            Int32 hashCode = collection.GetType().ToString().GetHashCode();

            // XOR ignores order and skips nulls, so equal collections always hash alike; {1,2} and
            // {2,1} also share a hash, though Equals rejects them.
            foreach (var item in collection)
            {
                if (item != null)
                    hashCode ^= item.GetHashCode();
            }

            return hashCode;
        }
    }
}
