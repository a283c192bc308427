/*
 * Gathers the provider elements under the contentProviders element and keys each one by its Id. As
 * a BasicMap collection, the children appear directly as provider tags. For each tag,
 * CreateNewElement supplies a ProviderElement and GetElementKey reads its Id, which
 * SyncAgentConfiguration later uses to look providers up.
 */
using System.Configuration;

namespace Melnotro.Synchronization.Configuration
{
    internal sealed class ProvidersCollection : ConfigurationElementCollection
    {
        /// <summary>
        /// This property set is empty, so the contentProviders element declares no attributes of
        /// its own.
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
                return "provider";
            }
        }

        public ProviderElement this[int index]
        {
            get
            {
                return (ProviderElement)BaseGet(index);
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
        /// Hides the inherited string indexer, so a string lookup finds a provider by id. BaseGet
        /// returns null for an unknown id, and IsContentProviderEnabled relies on that null.
        /// </summary>
        public new ProviderElement this[string name]
        {
            get
            {
                return (ProviderElement)BaseGet(name);
            }
        }

        protected override ConfigurationElement CreateNewElement()
        {
            return new ProviderElement();
        }

        /// <summary>
        /// Keying by Id is what lets a provider id string select the matching element.
        /// </summary>
        protected override object GetElementKey(ConfigurationElement element)
        {
            return (element as ProviderElement).Id;
        }
    }
}
