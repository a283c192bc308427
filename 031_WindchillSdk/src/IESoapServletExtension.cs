/*
 * Extension lookup returning the value of a named entry in a property array, or an empty string.
 */
using System.Linq;
using com.valbeza.windchill.ws;

namespace Windchill.Sdk {
    public static class IESoapServletExtension {
        public static string GetPropertyValue(this comptcwindchillwsProperty[] props, string name) {
            if (props == null) {
                return string.Empty;
            }
            // Name comparison is exact and case-sensitive; with duplicate names, the first match
            // wins.
            comptcwindchillwsProperty p = props.FirstOrDefault(p1 => p1.name == name);
            if (p != null) {
                return p.value;
            }
            return string.Empty;
        }
    }
}
