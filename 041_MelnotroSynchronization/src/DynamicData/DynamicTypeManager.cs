/*
 * Registry and factory for types built at run time. It hands out TypeBuilders, keeps the name/type
 * registry, and creates objects, arrays and lists from registered names. The serialization binder
 * shares the same registry, so registered types are written and read under their registered names.
 * Generic collection names have to be registered, for example through RegisterTypeAndCollections,
 * before CreateList can find them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.Serialization;

namespace Melnotro.Synchronization.DynamicData
{
    public sealed class DynamicTypeManager
    {
        /// <summary>
        /// The binder writes this as the assembly name of registered types, and
        /// IsDynamicTypeAssembly matches it when reading.
        /// </summary>
        public static readonly String AssemblyName = "Melnotro.Synchronization.DynamicType";
        public static readonly String ModuleName = "Melnotro.Synchronization.DynamicType.dll";
        /// <summary>
        /// Only the starting size of the ArrayList buffer; it grows for longer input.
        /// </summary>
        private const Int32 ArrayInitialCapacity = 100;

        public static DynamicTypeManager Instance
        {
            get { return Singleton<DynamicTypeManager>.Instance; }
        }

        public DynamicTypeManager()
        {
            this.serializationBinder = new DynamicTypeSerializationBinder(this.typeCollection);
        }

        public DynamicTypeCollection Types
        {
            get { return this.typeCollection; }
        }

        public SerializationBinder SerializationBinder
        {
            get { return this.serializationBinder; }
        }

        public static Boolean IsDynamicTypeAssembly(String assemblyName)
        {
            if (String.IsNullOrWhiteSpace(assemblyName))
                return false;
            // Only the simple name before the first comma is compared, ignoring case, so
            // "Melnotro.Synchronization.DynamicType, Culture=neutral" matches.
            var parts = assemblyName.Split(',');
            return parts[0].Trim().Equals(DynamicTypeManager.AssemblyName, StringComparison.OrdinalIgnoreCase);
        }

        public static TypeBuilder GetTypeBuilder(String typeName)
        {
            return DynamicTypeManager.GetTypeBuilder(typeName, null);
        }

        public static TypeBuilder GetTypeBuilder(String typeName, Type parent)
        {
            return DynamicTypeManager.GetTypeBuilder(typeName, TypeAttributes.Public, parent);
        }

        public static TypeBuilder GetTypeBuilder(String typeName, TypeAttributes attr, Type parent)
        {
            // Each call defines a new run-only assembly and module under the same assembly name,
            // so each built type lives in its own assembly and nothing is saved to disk.
            var dynamicAssembly = AppDomain.CurrentDomain.DefineDynamicAssembly(new AssemblyName(DynamicTypeManager.AssemblyName), AssemblyBuilderAccess.Run);
            var dynamicModule = dynamicAssembly.DefineDynamicModule(DynamicTypeManager.ModuleName);
            var typeBuilder = dynamicModule.DefineType(typeName, attr, parent);
            // A public parameterless constructor lets CreateObject build instances through
            // Activator.CreateInstance once the type is completed.
            typeBuilder.DefineDefaultConstructor(MethodAttributes.Public);
            return typeBuilder;
        }

        public void RegisterType(String typeName, Type type)
        {
            this.typeCollection[typeName] = type;
        }

        /// <summary>
        /// Registers nine names for one type. For "Order" they are "Order", "Order[]", and HashSet,
        /// LinkedList, List, Queue, SortedSet, Stack and SynchronizedCollection of "Order". If a
        /// name is already taken, SetType throws there, and the names added before it stay
        /// registered.
        /// </summary>
        public void RegisterTypeAndCollections(String typeName, Type type)
        {
            this.typeCollection[typeName] = type;
            this.typeCollection[typeName + "[]"] = type.MakeArrayType();
            this.typeCollection[String.Format("HashSet<{0}>", typeName)] = typeof(HashSet<>).MakeGenericType(type);
            this.typeCollection[String.Format("LinkedList<{0}>", typeName)] = typeof(LinkedList<>).MakeGenericType(type);
            this.typeCollection[String.Format("List<{0}>", typeName)] = typeof(List<>).MakeGenericType(type);
            this.typeCollection[String.Format("Queue<{0}>", typeName)] = typeof(Queue<>).MakeGenericType(type);
            this.typeCollection[String.Format("SortedSet<{0}>", typeName)] = typeof(SortedSet<>).MakeGenericType(type);
            this.typeCollection[String.Format("Stack<{0}>", typeName)] = typeof(Stack<>).MakeGenericType(type);
            this.typeCollection[String.Format("SynchronizedCollection<{0}>", typeName)] = typeof(SynchronizedCollection<>).MakeGenericType(type);
        }

        public Object CreateObject(Type type)
        {
            return Activator.CreateInstance(type);
        }

        public Object CreateObject(String typeName)
        {
            // Throws KeyNotFoundException for an unregistered name, and the type needs a public
            // parameterless constructor.
            return this.CreateObject(this.typeCollection[typeName]);
        }

        public Object[] CreateArray(Type elementType, IEnumerable<Object> objects)
        {
            var arrayList = new ArrayList(DynamicTypeManager.ArrayInitialCapacity);
            if (objects != null)
                foreach (var item in objects)
                    arrayList.Add(item);
            // ArrayList.ToArray(Type) builds a typed array such as Order[], so each item must be
            // assignable to elementType; for reference element types, array covariance lets it be
            // returned as Object[].
            return (Object[])arrayList.ToArray(elementType);
        }

        public Object[] CreateArray(String elementTypeName, IEnumerable<Object> objects)
        {
            return this.CreateArray(this.typeCollection[elementTypeName], objects);
        }

        public IList CreateList(Type elementType, IEnumerable<Object> objects = null)
        {
            // Translates the type back to its registered name, so the type must be registered and
            // its "List<name>" entry must exist too.
            return this.CreateList(this.typeCollection[elementType], objects);
        }

        public IList CreateList(String elementTypeName, IEnumerable<Object> objects = null)
        {
            // Looks the list type up by the formatted name "List<name>", which
            // RegisterTypeAndCollections adds.
            var list = (IList)this.CreateObject(String.Format("List<{0}>", elementTypeName));
            if (objects != null)
                foreach (var item in objects)
                    list.Add(item);
            return list;
        }

        private readonly DynamicTypeSerializationBinder serializationBinder;
        private readonly DynamicTypeCollection typeCollection = new DynamicTypeCollection();
    }
}
