/*
 * Extension methods that cast untyped collections to an element type known only at run time and
 * turn them into arrays or lists through the shared DynamicTypeManager instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Melnotro.Synchronization.DynamicData
{
    public static class Extensions
    {
        public static IEnumerable<Object> CastGeneric(this IEnumerable collection, Type elementType)
        {
            // Enumerable.Cast<T> is closed over the element type by reflection because that type
            // is known only at run time; for reference element types the result can be viewed as
            // IEnumerable<Object>.
            var castMethod = typeof(Enumerable).GetMethod("Cast").MakeGenericMethod(elementType);
            return (IEnumerable<Object>)castMethod.Invoke(null, new Object[] { collection });
        }

        public static IEnumerable<Object> CastGeneric(this IEnumerable collection, String elementTypeName)
        {
            // A name that Type.GetType cannot resolve, such as a registered dynamic name, falls
            // back to the registry, which throws if the name is unknown there too.
            var type = Type.GetType(elementTypeName);
            if (type == null)
                type = DynamicTypeManager.Instance.Types[elementTypeName];
            return collection.CastGeneric(type);
        }

        public static Object[] ToArray(this IEnumerable<Object> collection, Type elementType)
        {
            return DynamicTypeManager.Instance.CreateArray(elementType, collection);
        }

        public static Object[] ToArray(this IEnumerable<Object> collection, String elementTypeName)
        {
            return DynamicTypeManager.Instance.CreateArray(elementTypeName, collection);
        }

        public static IList ToList(this IEnumerable<Object> collection, Type elementType)
        {
            return DynamicTypeManager.Instance.CreateList(elementType, collection);
        }

        public static IList ToList(this IEnumerable<Object> collection, String elementTypeName)
        {
            return DynamicTypeManager.Instance.CreateList(elementTypeName, collection);
        }
    }
}
