/*
 * Holds one table entry of a provider. Its required name doubles as the key in
 * ProviderTablesCollection, and its optional query text defaults to an empty string.
 */
using System.Configuration;

namespace Melnotro.Synchronization.Configuration
{
    internal sealed class ProviderTableElement : ConfigurationElement
    {
        private static ConfigurationProperty nameProperty;
        private static ConfigurationProperty queryProperty;
        private static ConfigurationPropertyCollection properties;

        static ProviderTableElement()
        {
            // Since name is both required and the collection key, a table element without it fails
            // when the section is loaded.
            nameProperty = new ConfigurationProperty("name", typeof(string), "", ConfigurationPropertyOptions.IsRequired);
            // An omitted query attribute reads as an empty string, not null, and Query returns it
            // unchanged.
            queryProperty = new ConfigurationProperty("query", typeof(string), "");

            properties = new ConfigurationPropertyCollection();
            properties.Add(nameProperty);
            properties.Add(queryProperty);
        }

        protected override ConfigurationPropertyCollection Properties
        {
            get
            {
                return properties;
            }
        }

        public string Name
        {
            get
            {
                return (string)this[nameProperty];
            }
        }

        public string Query
        {
            get
            {
                return (string)this[queryProperty];
            }
        }
    }
}
