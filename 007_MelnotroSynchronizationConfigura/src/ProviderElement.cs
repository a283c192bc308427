/*
 * Describes one content provider entry. Its required id is the key ProvidersCollection uses to
 * find it, and its nested tables collection lists per-table names and queries.
 * SyncAgentConfiguration reads Tables to build the TableConfiguration objects it returns for a
 * provider.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Linq;

namespace Melnotro.Synchronization.Configuration
{
    internal sealed class ProviderElement : ConfigurationElement
    {
        private static ConfigurationProperty idProperty;
        private static ConfigurationProperty tablesProperty;
        private static ConfigurationPropertyCollection properties;

        static ProviderElement()
        {
            // Because id is marked required, a provider element without an id attribute is
            // rejected when the section is loaded.
            idProperty = new ConfigurationProperty("id", typeof(string), "", ConfigurationPropertyOptions.IsRequired);
            tablesProperty = new ConfigurationProperty("tables", typeof(ProviderTablesCollection), new ProviderTablesCollection());

            properties = new ConfigurationPropertyCollection();
            properties.Add(idProperty);
            properties.Add(tablesProperty);
        }

        protected override ConfigurationPropertyCollection Properties
        {
            get
            {
                return properties;
            }
        }

        public string Id
        {
            get
            {
                return (string)this[idProperty];
            }
        }

        public IEnumerable<ProviderTableElement> Tables
        {
            get
            {
                // Cast yields the ProviderTableElement items lazily, in collection order, while
                // the caller enumerates.
                return (this[tablesProperty] as ProviderTablesCollection).Cast<ProviderTableElement>();
            }
        }
    }
}
