/*
 * Name/value pair stored by ItemParameters; both properties are visible only within the assembly.
 */
namespace Windchill.Sdk {
	//ItemParameter
	public class ItemParameter {
		internal string Name { get; set; }
		internal string Value { get; set; }
	}
}
