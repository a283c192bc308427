using System;
using System.Reflection;

namespace Melnotro.Synchronization
{
    /// <summary>
    /// A collection of helper methods used with <see cref="T:System.Type"/> class.
    /// </summary>
    public static class TypeHelper
    {
        /// <summary>
        /// Placeholder type. In IsSimilarType it matches any generic parameter, so open generic
        /// methods can be looked up by passing typeof(T).
        /// </summary>
        public class T
        {
        }

        /// <summary>
        /// Gets the <see cref="T:System.Reflection.MethodInfo"/> object that represents the specified public or non-public method that is
        /// declared or inherited by the current <see cref="T:System.Type"/>, using the specified <paramref name="name"/> and
        /// <paramref name="parameterTypes"/>.
        /// </summary>
        public static MethodInfo GetMethodExt(this Type thisType, string name, params Type[] parameterTypes)
        {
            return GetMethodExt(thisType,
                name,
                BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy,
                parameterTypes);
        }

        /// <summary>
        /// Gets the <see cref="T:System.Reflection.MethodInfo"/> object that represents the specified public or non-public method that is
        /// declared or inherited by the current <see cref="T:System.Type"/>, using the specified <paramref name="name"/> and
        /// <paramref name="parameterTypes"/>.
        /// </summary>
        public static MethodInfo GetMethodExt(this Type thisType, string name, BindingFlags bindingFlags, params Type[] parameterTypes)
        {
            MethodInfo matchingMethod = null;

            // Check all methods with the specified name, including in base classes
            GetMethodExt(ref matchingMethod, thisType, name, bindingFlags, parameterTypes);

            // If nothing found and type is interface... check all interfaces too.
            if (matchingMethod == null && thisType.IsInterface)
            {
                // Interfaces do not inherit members through FlattenHierarchy, so base interfaces
                // are searched one by one.
                foreach (Type interfaceType in thisType.GetInterfaces())
                {
                    GetMethodExt(ref matchingMethod, interfaceType, name, bindingFlags, parameterTypes);
                }
            }

            return matchingMethod;
        }

        private static void GetMethodExt(ref MethodInfo matchingMethod, Type type, string name, BindingFlags bindingFlags, params Type[] parameterTypes)
        {
            // Check all methods with the specified name, including in base classes
            foreach (MemberInfo memberInfo in type.GetMember(name, MemberTypes.Method, bindingFlags))
            {
                // Check that the parameter counts and types match,
                MethodInfo methodInfo = (MethodInfo)memberInfo;
                ParameterInfo[] parameterInfos = methodInfo.GetParameters();
                // The parameter count must match exactly. Optional parameters and params arrays
                // get no special treatment.
                if (parameterInfos.Length == parameterTypes.Length)
                {
                    int i = 0;
                    for (; i < parameterInfos.Length; ++i)
                    {
                        if (!IsSimilarType(parameterInfos[i].ParameterType, parameterTypes[i]))
                            break;
                    }
                    // The loop ran to the end, so every parameter matched.
                    if (i == parameterInfos.Length)
                    {
                        // A second match anywhere, including in base interfaces, throws instead of
                        // picking one.
                        if (matchingMethod == null)
                            matchingMethod = methodInfo;
                        else
                            throw new AmbiguousMatchException("More than one matching method found!");
                    }
                }
            }
        }

        /// <summary>
        /// By-ref markers are ignored. Arrays and generic types are compared element by element.
        /// Generic parameters and T match each other.
        /// </summary>
        private static bool IsSimilarType(this Type thisType, Type type)
        {
            // Ignore any 'ref' types
            if (thisType.IsByRef)
                thisType = thisType.GetElementType();
            if (type.IsByRef)
                type = type.GetElementType();

            // Handle array types
            if (thisType.IsArray && type.IsArray)
                return thisType.GetElementType().IsSimilarType(type.GetElementType());

            // If the types are identical, or they're both generic parameters 
            // or the special 'T' type, treat as a match
            if (thisType == type || ((thisType.IsGenericParameter || thisType == typeof(T)) && (type.IsGenericParameter || type == typeof(T))))
                return true;

            // Handle any generic arguments
            if (thisType.IsGenericType && type.IsGenericType && thisType.GetGenericTypeDefinition() == type.GetGenericTypeDefinition())
            {
                Type[] thisArguments = thisType.GetGenericArguments();
                Type[] arguments = type.GetGenericArguments();
                if (thisArguments.Length == arguments.Length)
                {
                    for (int i = 0; i < thisArguments.Length; ++i)
                    {
                        if (!thisArguments[i].IsSimilarType(arguments[i]))
                            return false;
                    }
                    return true;
                }
            }

            return false;
        }
    }
}
