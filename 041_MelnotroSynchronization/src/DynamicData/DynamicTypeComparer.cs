/*
 * Compares objects of the same runtime type property by property, over every public instance
 * property that GetProperties returns. Properties of a non-string IEnumerable type go through the
 * collection comparer, so two distinct lists with equal items count as equal; all other values use
 * Object.Equals. Hashing follows the same split, so it agrees with Equals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace Melnotro.Synchronization.DynamicData
{
    /// <summary>
    /// This equality comparer implements property value based comparison.
    /// </summary>
    public class DynamicTypeComparer : IEqualityComparer<Object>
    {
        private static readonly IEqualityComparer<IEnumerable> collectionComparer = new DynamicTypeCollectionComparer();

        public static IEqualityComparer<Object> Instance
        {
            get { return Singleton<DynamicTypeComparer>.Instance; }
        }

        public Boolean Equals(Object x, Object y)
        {
            if (Object.ReferenceEquals(x, y))
                return true;
            if (x == null || y == null || x.GetType() != y.GetType())
                return false;

            foreach (var property in this.GetProperties(x))
            {
                var x_value = property.GetValue(x, null);
                var y_value = property.GetValue(y, null);
                // The branch depends on the declared property type, not on the value: a property
                // declared as Object that holds a list is compared with Object.Equals.
                var isEqual = this.IsCollectionType(property.PropertyType)
                    ? DynamicTypeComparer.collectionComparer.Equals((IEnumerable)x_value, (IEnumerable)y_value)
                    : Object.Equals(x_value, y_value);
                if (!isEqual)
                    return false;
            }
            return true;
        }

        public Int32 GetHashCode(Object obj)
        {
            if (obj == null)
                return 0;

            Int32 hash = obj.GetType().ToString().GetHashCode();
            foreach (var property in this.GetProperties(obj))
            {
                var value = property.GetValue(obj, null);
                if (value != null)
                {
                    if (this.IsCollectionType(property.PropertyType))
                        hash ^= DynamicTypeComparer.collectionComparer.GetHashCode((IEnumerable)value);
                    else
                        hash ^= value.GetHashCode();
                }
            }
            return hash;
        }

        /// <summary>
        /// Overridable so a subclass can narrow which properties take part in both equality and
        /// hashing.
        /// </summary>
        protected virtual IEnumerable<PropertyInfo> GetProperties(Object obj)
        {
            return obj.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance);
        }

        private Boolean IsCollectionType(Type type)
        {
            // String implements IEnumerable but is excluded so it keeps ordinary string equality.
            return type != typeof(String) && typeof(IEnumerable).IsAssignableFrom(type);
        }
    }
}
