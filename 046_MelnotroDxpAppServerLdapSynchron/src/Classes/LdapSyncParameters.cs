/*
 * Loads and saves the LDAP synchronization tasks and the sync interval as a DataContract XML file
 * in a given folder. Use SearchConfigFileInDir to get the instance that Save writes back, because
 * only it sets the private file path. An instance made with the public constructor has no path to
 * save to.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;

namespace Melnotro.DxpAppServer.LdapSynchronization.Classes
{
    /// <summary>
    /// The synchronization tasks and the pause between runs, kept in LdapSyncParameters.xml in the data path.
    /// </summary>
    [DataContract(Namespace = "http://LdapSynchronization", Name = "LdapSyncParameters")]
    public class LdapSyncParameters
    {
        public const string FileName = "LdapSyncParameters.xml";
        public const int DefaultSyncIntervalInSec = 3600;

        private string filePath;

        [DataMember]
        public List<LdapUrlToGroup> LdapUrlToGroupList { get; set; }

        [DataMember]
        public int SyncIntervalInSec { get; set; }

        public LdapSyncParameters()
        {
            LdapUrlToGroupList = new List<LdapUrlToGroup>();
            SyncIntervalInSec = DefaultSyncIntervalInSec;
        }

        /// <summary>
        /// Reads the parameters file in the folder; a folder without one gives no tasks and the default interval.
        /// </summary>
        public static LdapSyncParameters SearchConfigFileInDir(string dir)
        {
            var path = Path.Combine(dir, FileName);
            LdapSyncParameters parameters;
            if (File.Exists(path))
            {
                using (var stream = File.OpenRead(path))
                {
                    // DataContractSerializer does not run the constructor, so its defaults are not
                    // applied. A file without the list leaves null, hence the null check below. A
                    // file without the interval leaves 0, not 3600.
                    parameters = (LdapSyncParameters)new DataContractSerializer(typeof(LdapSyncParameters)).ReadObject(stream);
                }
                if (parameters.LdapUrlToGroupList == null)
                {
                    parameters.LdapUrlToGroupList = new List<LdapUrlToGroup>();
                }
            }
            else
            {
                parameters = new LdapSyncParameters();
            }
            // The path is kept even when the file does not exist yet, so the first Save creates
            // it.
            parameters.filePath = path;
            return parameters;
        }

        public void Save()
        {
            // Creates the folder if it is missing. File.Create then replaces any existing file
            // completely.
            Directory.CreateDirectory(Path.GetDirectoryName(filePath));
            using (var stream = File.Create(filePath))
            {
                new DataContractSerializer(typeof(LdapSyncParameters)).WriteObject(stream, this);
            }
        }
    }
}
