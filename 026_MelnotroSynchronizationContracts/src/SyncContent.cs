/*
 * Describes one provider's content in a sync package: the version range it covers and the folder
 * holding its data.
 */
using System.Runtime.Serialization;

namespace Melnotro.Synchronization.Contracts
{
    /// <summary>
    /// The private fields carry the data member attributes, so serialized element names follow the
    /// field names.
    /// </summary>
    [DataContract]
    public sealed class SyncContent
    {
        [DataMember]
        private long fromVersion;

        [DataMember]
        private long toVersion;

        [DataMember]
        private string dataFolder;

        public long FromVersion
        {
            get { return fromVersion; }
            set { fromVersion = value; }
        }

        public long ToVersion
        {
            get { return toVersion; }
            set { toVersion = value; }
        }

        public string DataFolder
        {
            get { return dataFolder; }
            set { dataFolder = value; }
        }

        public override string ToString()
        {
            // Used inside SyncContentCollection.ToString under each provider line.
            return string.Format("FromVersion: {0}\r\nToVersion: {1}\r\nDataFolder: {2}", FromVersion, ToVersion, DataFolder);
        }
    }
}
