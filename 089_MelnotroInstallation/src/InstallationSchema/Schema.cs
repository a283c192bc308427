using System.Collections.Generic;
using System.Xml.Serialization;

namespace Melnotro.Installation.InstallationSchema
{
    /// <summary>
    /// The package description of an installer: its settings, the packages (Vault files) it installs
    /// and its feature tree.
    /// </summary>
    [XmlRoot("schema")]
    public class Schema
    {
        [XmlElement("settings")]
        public SchemaSettings Settings { get; set; } = new SchemaSettings();

        [XmlArray("packages"), XmlArrayItem("package")]
        public InstallationPackage[] Packages { get; set; } = new InstallationPackage[0];

        [XmlArray("features"), XmlArrayItem("feature")]
        public InstallationFeature[] Features { get; set; } = new InstallationFeature[0];
    }

    public class SchemaSettings
    {
        [XmlElement("locatorType")]
        public FileLocatorType LocatorType { get; set; }

        [XmlElement("locatorParams")]
        public string LocatorParams { get; set; }

        [XmlArray("platforms"), XmlArrayItem("platform")]
        public List<InstallationPlatform> Platforms { get; set; }
    }

    public class InstallationPlatform
    {
        [XmlAttribute("name")]
        public string Name { get; set; }

        [XmlAttribute("version")]
        public string Version { get; set; }
    }

    /// <summary>A file the installer installs: a Vault item revision (FileId) with its MD5.</summary>
    public class InstallationPackage
    {
        [XmlElement("name")]
        public string Name { get; set; }

        [XmlElement("fileId")]
        public string FileId { get; set; }

        [XmlElement("md5")]
        public string MD5 { get; set; }
    }

    public class InstallationFeature
    {
        [XmlElement("name")]
        public string Name { get; set; }

        [XmlElement("selected")]
        public bool Selected { get; set; }

        [XmlElement("required")]
        public bool Required { get; set; }

        [XmlArray("features"), XmlArrayItem("InstallationFeature")]
        public InstallationFeature[] Features { get; set; }

        /// <summary>Product extensions (version GUIDs) the feature installs.</summary>
        [XmlArray("extensions"), XmlArrayItem("extension")]
        public string[] Extensions { get; set; }

        /// <summary>Packages (file IDs) of the feature.</summary>
        [XmlArray("components"), XmlArrayItem("component")]
        public string[] Components { get; set; }
    }
}
