/*
 * Ordered list of the field definitions for one index.
 */
using System.Xml.Serialization;

namespace SearchEngine
{
    public class Schema
    {
        [XmlElement]
        public SchemaField[] Fields;
    }
}
