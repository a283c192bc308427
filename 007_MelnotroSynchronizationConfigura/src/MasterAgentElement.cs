/*
 * Maps the masterAgent child element of the syncAgent section to typed values: a binding, an
 * address, a user name, and a password given either as plain text or as a hash. The static
 * constructor builds the property definitions once. The Properties override hands them to the
 * configuration system, which parses the attributes. Each getter then reads its parsed value back
 * through the base indexer using the matching definition.
 */
using Melnotro.Synchronization.Contracts;
using System;
using System.Configuration;

namespace Melnotro.Synchronization.Configuration
{
    internal sealed class MasterAgentElement : ConfigurationElement
    {
        private static ConfigurationProperty bindingProperty;
        private static ConfigurationProperty addressProperty;
        private static ConfigurationProperty userNameProperty;
        private static ConfigurationProperty passwordProperty;
        private static ConfigurationProperty passwordHashProperty;
        private static ConfigurationPropertyCollection properties;

        static MasterAgentElement()
        {
            // An omitted binding attribute reads as NetTcp. The configuration system converts the
            // attribute text to the SyncAgentBinding enum.
            bindingProperty = new ConfigurationProperty("binding", typeof(SyncAgentBinding), SyncAgentBinding.NetTcp);
            // The default is null, so Address stays null unless the attribute is set, and
            // SyncAgentConfiguration.MasterAgentAddress returns it as is.
            addressProperty = new ConfigurationProperty("address", typeof(Uri), null);
            userNameProperty = new ConfigurationProperty("userName", typeof(string), "");
            // password and passwordHash are stored independently here.
            // SyncAgentConfiguration.MasterAgentPasswordHash uses passwordHash when it is not
            // blank and hashes password only otherwise.
            passwordProperty = new ConfigurationProperty("password", typeof(string), "");
            passwordHashProperty = new ConfigurationProperty("passwordHash", typeof(string), "");

            properties = new ConfigurationPropertyCollection();
            properties.Add(bindingProperty);
            properties.Add(addressProperty);
            properties.Add(userNameProperty);
            properties.Add(passwordProperty);
            properties.Add(passwordHashProperty);
        }

        protected override ConfigurationPropertyCollection Properties
        {
            get
            {
                return properties;
            }
        }

        public SyncAgentBinding Binding
        {
            get
            {
                return (SyncAgentBinding)this[bindingProperty];
            }
        }

        public Uri Address
        {
            get
            {
                return (Uri)this[addressProperty];
            }
        }

        public string UserName
        {
            get
            {
                return (string)this[userNameProperty];
            }
        }

        public string Password
        {
            get
            {
                return (string)this[passwordProperty];
            }
        }

        public string PasswordHash
        {
            get
            {
                return (string)this[passwordHashProperty];
            }
        }
    }
}
