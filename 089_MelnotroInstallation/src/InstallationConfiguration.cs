/*
 * Describes one product deployment as an XML document for XmlSerializer: the installer settings,
 * the licence, and the extensions and features chosen. Each nested class maps one element, and the
 * element names come from the attributes rather than the property names.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Melnotro.Installation
{
    /// <summary>
    /// How a deployment installs a product: the installer's UI and account, the licence, the extensions
    /// and features chosen. Saved beside the installer as its .cfg file.
    /// </summary>
    public class InstallationConfiguration
    {
        [XmlElement("settings")]
        public ConfigurationSettings Settings { get; set; } = new ConfigurationSettings();

        [XmlElement("license")]
        public LicenseInfo License { get; set; }

        /// <summary>
        /// With no XmlArrayItem, the items are named after their type:
        /// &lt;extensions&gt;&lt;ProductExtension&gt;…&lt;/ProductExtension&gt;&lt;/extensions&gt;.
        /// </summary>
        [XmlArray("extensions")]
        public List<ProductExtension> Extensions { get; set; } = new List<ProductExtension>();

        [XmlArray("features")]
        public List<ProductFeature> Features { get; set; } = new List<ProductFeature>();

        public class ConfigurationSettings
        {
            public enum TUIType
            {
                Full,
                Simple,
                None,
                CustomUI,
                ProprietaryUI,
            }

            /// <summary>
            /// Serialized as the enum member name, for example &lt;uiType&gt;Simple&lt;/uiType&gt;.
            /// A name that TUIType lacks fails deserialization.
            /// </summary>
            [XmlElement("uiType")]
            public TUIType UIType { get; set; }

            [XmlElement("userName")]
            public string UserName { get; set; }

            [XmlElement("userPassword")]
            public string UserPassword { get; set; }

            [XmlElement("documentsPath")]
            public string DocumentsPath { get; set; }

            [XmlElement("programsPath")]
            public string ProgramsPath { get; set; }
        }

        public class LicenseInfo
        {
            [XmlElement("server")]
            public string Server { get; set; }

            /// <summary>
            /// Serialized as
            /// &lt;activationCodes&gt;&lt;activationCode&gt;…&lt;/activationCode&gt;&lt;/activationCodes&gt;.
            /// </summary>
            [XmlArray("activationCodes"), XmlArrayItem("activationCode")]
            public string[] ActivationCodes { get; set; }
        }

        public class ProductExtension
        {
            [XmlElement("versionGuid")]
            public string VersionGuid { get; set; }

            [XmlElement("hrid")]
            public string HRID { get; set; }
        }

        public class ProductFeature
        {
            [XmlElement("name")]
            public string Name { get; set; }
        }
    }
}
