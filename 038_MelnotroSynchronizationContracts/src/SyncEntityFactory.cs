namespace Melnotro.Synchronization.Contracts
{
	using Melnotro.Synchronization;
	using Melnotro.Synchronization.DynamicData;
	using System;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Reflection.Emit;

	/// <summary>
	/// Represents a dynamically generated entity class.
	/// Complements all of the none auto implemented properties in this dynamic class instances 
	/// by collecting the version number when the entity data was changed at the last time.
	/// </summary>
	sealed class SyncEntityFactory : DynamicEntityFactory
	{
		public SyncEntityFactory()
			: base(typeof(SyncDynamicType))
		{
		}

		protected override void CreateAutoImplementedProperty(TypeBuilder builder, string propertyName, Type propertyType, MethodAttributes methodAttributes, IEnumerable<CustomAttributeBuilder> attributeBuilders)
		{
			// A SYNCVERSION property in any casing makes the type implement ISyncVersion. Its
			// accessors are made virtual so they can serve as the interface implementation.
			if (propertyName.Equals("SYNCVERSION", StringComparison.OrdinalIgnoreCase))
			{
				builder.AddInterfaceImplementation(typeof(ISyncVersion));
				methodAttributes |= MethodAttributes.Virtual;
			}

			base.CreateAutoImplementedProperty(builder, propertyName, propertyType, methodAttributes, attributeBuilders);
		}
	}
}
