/*
 * Describes one field edit for UpdateFields: target field name, regex pattern, replacement value.
 */
using SearchEngine;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.Search
{
    public class FieldUpdateData
    {
        public string Name { get; set; }
        public string Value { get; set; }
        public string Pattern { get; set; }
    }
}
