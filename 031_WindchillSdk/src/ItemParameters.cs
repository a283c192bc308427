/*
 * Collects name/value pairs in insertion order, keeping duplicates, through the explicit
 * IWindChillItemParameters.Add, and exposes them only within the assembly via Items.
 */
using System.Collections.Generic;

namespace Windchill.Sdk {
	//ItemParameters
	public class ItemParameters : IWindChillItemParameters {
		public ItemParameters() {
			Items = new List<ItemParameter>();
		}

		void IWindChillItemParameters.Add(string name, string value) {
			this.Items.Add(new ItemParameter { Name = name, Value = value });
		}

		internal List<ItemParameter> Items { get; private set; }
	}
}
