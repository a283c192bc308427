/*
 * Maps registered dynamic types to and from their registered names during serialization, and
 * leaves every other type to its real assembly and full name.
 */
using System;
using System.Runtime.Serialization;

namespace Melnotro.Synchronization.DynamicData
{
    public sealed class DynamicTypeSerializationBinder : SerializationBinder
    {
        public DynamicTypeSerializationBinder(DynamicTypeCollection typeCollection)
        {
            this.typeCollection = typeCollection;
        }

        public override void BindToName(Type serializedType, out String assemblyName, out String typeName)
        {
            // A registered type, e.g. one registered as "List<Order>", is written under that name
            // together with the fixed dynamic assembly name.
            if (this.typeCollection.TryGetTypeName(serializedType, out typeName))
            {
                assemblyName = DynamicTypeManager.AssemblyName;
            }
            else
            {
                assemblyName = serializedType.Assembly.FullName;
                typeName = serializedType.FullName;
            }
        }

        public override Type BindToType(String assemblyName, String typeName)
        {
            if (DynamicTypeManager.IsDynamicTypeAssembly(assemblyName))
            {
                return this.typeCollection[typeName];
            }
            else
            {
                // Type.GetType returns null rather than throwing when the type is not found.
                return Type.GetType(String.Format("{0}, {1}", typeName, assemblyName));
            }
        }

        private readonly DynamicTypeCollection typeCollection;
    }
}
