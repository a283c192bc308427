/*
 * Gathers the table elements nested under a provider's tables element and keys each one by its
 * Name. As a BasicMap collection, the children appear directly as table tags, with no add, remove
 * or clear directives. For each tag, CreateNewElement supplies the instance to fill and
 * GetElementKey reads its key.
 */
using System.Configuration;

namespace Melnotro.Synchronization.Configuration
{
    internal sealed class ProviderTablesCollection : ConfigurationElementCollection
    {
        /// <summary>
        /// This property set is empty, so the tables element itself declares no attributes of its
        /// own.
        /// </summary>
        private static ConfigurationPropertyCollection properties = new ConfigurationPropertyCollection();

        protected override ConfigurationPropertyCollection Properties
        {
            get
            {
                return properties;
            }
        }

        public override ConfigurationElementCollectionType CollectionType
        {
            get
            {
                return ConfigurationElementCollectionType.BasicMap;
            }
        }

        protected override string ElementName
        {
            get
            {
                return "table";
            }
        }

        public ProviderTableElement this[int index]
        {
            get
            {
                return (ProviderTableElement)BaseGet(index);
            }

            set
            {
                // When an entry already sits at the index, it is removed first, and the new
                // element is then inserted at the same position.
                if (BaseGet(index) != null)
                {
                    BaseRemoveAt(index);
                }

                BaseAdd(index, value);
            }
        }

        /// <summary>
        /// Hides the inherited string indexer, so a string lookup finds a table by its name key.
        /// BaseGet returns null when no table has that name.
        /// </summary>
        public new ProviderTableElement this[string name]
        {
            get
            {
                return (ProviderTableElement)BaseGet(name);
            }
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new ProviderTableElement();
        }

        /// <summary>
        /// Keying by Name lets this[string] and BaseGet(name) find tables by their name attribute.
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element)
        {
            return (element as ProviderTableElement).Name;
        }
    }
}
