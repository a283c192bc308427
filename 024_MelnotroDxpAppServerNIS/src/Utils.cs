/*
 * Shared helpers for the NIS code: resolving the data directory, building identity, vault and
 * app-registry clients, and file, directory and XML-serialization chores. Vault helpers query by
 * HRID or GUID using filter strings in which single quotes are doubled. The lookups that end in
 * GUID turn a missing item into an exception, while the others return null. CreateFolders walks a
 * slash-separated path from the root level, creating or flagging each folder in turn. Service URLs
 * are rebuilt from the configured preferred protocol and port.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.ServiceModel;
using System.Reflection;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Configuration;
using System.Xml.Serialization;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;
using NLog;
using Microsoft.Deployment.WindowsInstaller;
using Melnotro.Installation.InstallationSchema;
using Ionic.Zip;
using Melnotro.DxpAppServer.NIS.AppRegistryService;

using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.NIS
{
    static class Utils
    {
        private static string nisDataDir = "";

        /// <summary>
        /// Bit flag in a vault folder's Attributes, set on every folder that CreateFolders creates
        /// or passes through.
        /// </summary>
        private const int ManualFolderAttribute = 1;

        #region Directories

        public static string NISDataDir
        {
            get
            {
                // The path is worked out on first read and cached. Setting an empty or blank value
                // brings back the derivation from DataPath on the next read.
                if (string.IsNullOrWhiteSpace(nisDataDir))
                {
                    if(string.IsNullOrWhiteSpace(AppsServerConfigWrapper.Instance.DataPath))
                    {
                        throw new Exception("AppsServerConfigWrapper.Instance.DataPath value is null or empty.");
                    }

                    nisDataDir = Path.Combine(AppsServerConfigWrapper.Instance.DataPath, "NISData");
                    
                }
                return nisDataDir;
            }
            set { nisDataDir = value; }
        }
        
        public static VaultClient CreateVaultClient(string vaultServiceUrl, string sessionId)
        {
            VaultClient vaultClient = new VaultClient(vaultServiceUrl);
            // The returned client is already logged in with the given session.
            vaultClient.Login(sessionId);
            return vaultClient;
        }

        public static IDSLoginResult IDS_Login(string identityServiceUrl, string userName, string password, bool secureLogin)
        {
            IDSClient idsClient = new IDSClient(new Uri(identityServiceUrl));
            return idsClient.Login(userName, password, secureLogin);
        }

        public static IDSLoginResult IDS_ValidateSession(string identityServiceUrl, string sessionId)
        {
            IDSClient idsClient = new IDSClient(new Uri(identityServiceUrl));
            return idsClient.ValidateSession(sessionId);
        }

        public static IDSUser IDS_GetUser(string identityServiceUrl, string sessionId, string userId)
        {
            IDSClient idsClient = new IDSClient(new Uri(identityServiceUrl));
            // The session is checked before querying. An invalid session throws, while an unknown
            // user only returns null.
            IDSLoginResult idsResult = idsClient.ValidateSession(sessionId);
            if (idsResult == null)
            {
                throw new Exception("Session is not valid.");
            }
            string nextPageToken = null;
            IDSQueryUsers queryUsers = idsClient.QueryUsers(new string[] { userId }, null, null, null, null, false, 0, ref nextPageToken);
            if (queryUsers != null && queryUsers.Records.Count > 0)
            {
                // Only one user ID is queried, so the first record is the answer.
                return queryUsers.Records[0];
            }
            return null;
        }

        public static IDSUser IDS_GetUser(string sessionId, string userId)
        {
            return IDS_GetUser(AppsServerConfigWrapper.Instance.IndetityServiceUrl, sessionId, userId);
        }

        public static string GetFullName(this IDSUser user)
        {
            if (!string.IsNullOrEmpty(user.FullName))
            {
                return user.FullName;
            }
            // Falls back to "First Last". With both parts empty the result is a single space.
            return string.Format("{0} {1}", user.FirstName, user.LastName);
        }

        public static AppRegistryWebServiceSoapClient CreateAppRegistryClient(string appRegistryServiceUrl)
        {
            EndpointAddress address = new EndpointAddress(appRegistryServiceUrl);
            BasicHttpBinding binding = new BasicHttpBinding();
            // 0xA00000 bytes is 10,485,760, i.e. 10 MiB, the largest reply the binding accepts.
            binding.MaxReceivedMessageSize = 0xA00000;
            return new AppRegistryWebServiceSoapClient(binding, address);
        }

        public static void DeleteDirectory(string path)
        {
            if (!Directory.Exists(path))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(path, "*.*", SearchOption.AllDirectories))
            {
                // Attributes are reset first because Directory.Delete throws on read-only files.
                File.SetAttributes(file, FileAttributes.Normal);
            }
            Directory.Delete(path, true);
        }

        public static void EmptyDirectory(string path)
        {
            if (!Directory.Exists(path))
            {
                return;
            }
            // Only files directly in path are removed. Subdirectories and their contents stay.
            foreach (string file in Directory.GetFiles(path, "*.*", SearchOption.TopDirectoryOnly))
            {
                File.SetAttributes(file, FileAttributes.Normal);
                File.Delete(file);
            }
        }

        public static string CreateTempDirectory()
        {
            string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), System.IO.Path.GetRandomFileName());
            Directory.CreateDirectory(path);
            return path;
        }

        public static bool IsDirectoryEmpty(string path)
        {
            if (!Directory.Exists(path))
            {
                // A missing directory counts as empty.
                return true;
            }
            return !Directory.EnumerateFileSystemEntries(path).Any();
        }

        #endregion
        #region Xml Serialization

        public static void SaveToXml(this object obj, string fileName)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                // FileMode.Create truncates any existing file before writing.
                obj.SaveToXml(fs);
            }
        }

        public static void SaveToXml(this object obj, Stream stream)
        {
            XmlSerializer ser = new XmlSerializer(obj.GetType());
            StreamWriter writer = new StreamWriter(stream);
            ser.Serialize(writer, obj);
        }

        public static T LoadFromXml<T>(string fileName)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                return LoadFromXml<T>(fs);
            }
        }

        public static T LoadFromXml<T>(Stream stream)
        {
            XmlSerializer ser = new XmlSerializer(typeof(T));
            StreamReader reader = new StreamReader(stream);
            // Throws InvalidOperationException when the content does not match the shape of T.
            return (T)ser.Deserialize(reader);
        }
        #endregion Xml Serialization

        public static string GetCloudServiceUrl(string cloudServiceUrlName)
        {
            // Returns null when the app settings have no such key.
            return ConfigurationManager.AppSettings[cloudServiceUrlName];
        }

        public static string GetIdentityServiceUrlCloud()
        {
            return GetCloudServiceUrl("IdentityServiceURLCloud");
        }

        public static string GetAppRegistryServiceUrlCloud()
        {
            return GetCloudServiceUrl("AppRegistryServiceURLCloud");
        }

        public static string GetVaultServiceUrlCloud()
        {
            return GetCloudServiceUrl("VaultServiceURLCloud");
        }

        public static bool IsNewerThan(this ASR_ProductVersion productVersion, ASR_ProductVersion productVersionToCompare)
        {
            if (productVersionToCompare == null)
            {
                // Anything is newer than nothing, so a null comparison version gives true.
                return true;
            }

            // System.Version compares numeric parts, so "1.10" is newer than "1.9". A string that
            // is not a version throws here.
            Version newVersion = new Version(productVersion.Version);
            Version oldVersion = new Version(productVersionToCompare.Version);

            return newVersion > oldVersion;
        }

        public static bool IsAcquiringInProgress(this ASR_ProductVersion productVersion)
        {
            return NIS_TaskManager.IsAcquiringInProgress(productVersion.Guid);
        }

        public static VaultFolder CreateFolders(this VaultClient vaultClient, string path, string organisationGuid = "")
        {
            VaultFolder vaultFolder = null;
            // Both slash kinds separate folders and empty segments are dropped, so "/A//B\C" walks
            // A, B, C. An empty path returns null.
            string[] folders = path.Split(new char[] { '\\', '/' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (string folder in folders)
            {
                string parentFolderGuid = vaultFolder != null ? vaultFolder.GUID : "";
                // At the root level a folder may have a null or an empty parent GUID, so both are
                // matched.
                string parentFolderFilter = string.IsNullOrWhiteSpace(parentFolderGuid) ? "(ParentFolderGUID Is Null Or ParentFolderGUID = '')" : string.Format("ParentFolderGUID = '{0}'", parentFolderGuid.Replace("'", "''"));
                VaultFolderList vaultFolders = vaultClient.GetFolders(string.Format("HRID = '{0}' And {1}", folder.Replace("'", "''"), parentFolderFilter), new VaultRequestOptions(VaultRequestOption.voIncludeRevisions));
                if (vaultFolders.Count > 1)
                {
                    // Two folders with the same HRID under one parent are treated as an error
                    // rather than picking one.
                    throw new Exception("Incorrect vault folders structure");
                }
                if (vaultFolders.Count == 0)
                {
                    // The new folder is given the created parent's GUID, so the next segment is
                    // looked up beneath it.
                    vaultFolder = new VaultFolder(folder, "28E8A24F-56A4-4384-93B1-BEC0FB2687AD", true)
                    {
                        ParentFolderGUID = parentFolderGuid,
                        Attributes = ManualFolderAttribute
                    };
                    vaultClient.AddFolder(vaultFolder);
                    // Access rights are set only on folders created here. Existing folders keep
                    // their ACL.
                    if (!string.IsNullOrWhiteSpace(organisationGuid))
                    {
                        vaultClient.SetObjectACL(vaultFolder.GUID, "Folder", organisationGuid, organisationGuid, TACLUserScopeMode.msOrganization, 15);
                    }

                }
                else
                {
                    vaultFolder = vaultFolders[0];
                    // When the flag bit is clear, adding ManualFolderAttribute sets exactly that
                    // bit: 4 becomes 5.
                    if ((vaultFolder.Attributes & ManualFolderAttribute) != ManualFolderAttribute)
                    {
                        vaultFolder.Attributes += ManualFolderAttribute;
                        vaultClient.UpdateFolder(vaultFolder);
                    }
                }
            }
            return vaultFolder;
        }

        public static void SetObjectACL(this VaultClient vaultClient, string objectGuid, string objectType,
                                                        string trusteeGuid, string displayName, TACLUserScopeMode userScopeMode, int accessRights = 1)
        {
            _TACLEntryList acl = new _TACLEntryList();
            TACLEntry entry = new TACLEntry();
            // The entry carries the upper-cased ID, while the call below receives objectGuid
            // unchanged.
            entry.ObjectID = objectGuid.ToUpper();
            entry.AllowPermissions = accessRights;
            entry.UserScope = trusteeGuid;
            entry.UserScopeMode = userScopeMode;
            // displayName fills the field matching the scope mode. Other modes leave all three
            // name fields unset.
            switch(userScopeMode) {
                case TACLUserScopeMode.msOrganization:
                    entry.Organization = displayName;
                    break;
                case TACLUserScopeMode.msUser:
                    entry.UserName = displayName;
                    break;
                case TACLUserScopeMode.msGroup:
                    entry.DisplayName = displayName;
                    break;
            }
            acl.Add(entry);

            string message = "";
            if (!vaultClient.SetACLEntriesCollaborators(objectGuid, objectType, true, acl, false, false, out message))
            {
                // Failure is turned into an exception that carries the service message.
                throw new Exception("Cannot set ACL to object with identifier " + objectGuid + ": " + message);
            }
        }

        public static VaultLifeCycleDefinition GetLifeCycleDefinitionByHRID(this VaultClient vaultClient, string hrid)
        {
            VaultLifeCycleDefinitionList vaultLifeCycleDefinitions = vaultClient.GetLifeCycleDefinitions(string.Format("HRID='{0}'", hrid.Replace("'", "''")), null);
            if (vaultLifeCycleDefinitions.Count > 0)
            {
                // With several matches the first one returned is used.
                return vaultLifeCycleDefinitions[0];
            }
            return null;
        }

        public static VaultLifeCycleDefinition GetExtensionLifeCycleDefinition(this VaultClient vaultClient)
        {
            return GetLifeCycleDefinitionByHRID(vaultClient, "Extension Lifecycle");
        }

        public static string GetExtensionLifeCycleDefinitionGUID(this VaultClient vaultClient)
        {
            VaultLifeCycleDefinition definition = GetExtensionLifeCycleDefinition(vaultClient);
            if(definition == null)
            {
                throw new Exception("Extension lifecycle not found.");
            }
            return definition.GUID;
        }

        public static VaultContentType GetContentTypeByHRID(this VaultClient vaultClient, string hrid)
        {
            VaultContentTypeList vaultContentTypeList = vaultClient.GetContentTypes(string.Format("HRID='{0}'", hrid.Replace("'", "''")), null);
            if (vaultContentTypeList.Count > 0)
            {
                return vaultContentTypeList[0];
            }
            return null;
        }

        public static VaultContentType GetDXPPlatformContentType(this VaultClient vaultClient)
        {
            return GetContentTypeByHRID(vaultClient, "dxp-platform");
        }

        public static VaultContentType GetDXPPluginContentType(this VaultClient vaultClient)
        {
            return GetContentTypeByHRID(vaultClient, "dxp-plugin");
        }

        public static string GetDXPPlatformContentTypeGUID(this VaultClient vaultClient)
        {
            VaultContentType contentType = GetDXPPlatformContentType(vaultClient);
            if (contentType == null)
            {
                throw new Exception("DXP Platform content type not found.");
            }
            return contentType.GUID;
        }

        public static string GetDXPPluginContentTypeGUID(this VaultClient vaultClient)
        {
            VaultContentType contentType = GetDXPPluginContentType(vaultClient);
            if (contentType == null)
            {
                throw new Exception("DXP Plugin content type not found.");
            }
            return contentType.GUID;
        }

        public static VaultRevisionNamingScheme GetDefaultNamingScheme(this VaultClient vaultClient)
        {
            // Resolved through the plugin content type, so a missing plugin content type throws
            // before any scheme lookup.
            return vaultClient.GetNamingSchemeByContentType(GetDXPPluginContentTypeGUID(vaultClient));
        }

        public static string GetDefaultNamingSchemeGUID(this VaultClient vaultClient)
        {
            VaultRevisionNamingScheme contentType = GetDefaultNamingScheme(vaultClient);
            if (contentType == null)
            {
                throw new Exception("Default naming scheme not found.");
            }
            return contentType.GUID;
        }

        public static void Enumerate(this InstallationFeature[] features, Action<InstallationFeature> action)
        {
            // Depth-first pre-order: each feature is visited before its nested features.
            foreach (InstallationFeature feature in features)
            {
                action(feature);
                if (feature.Features != null)
                {
                    Enumerate(feature.Features, action);
                }
            }
        }

        public static Stream StringToStream(this string str)
        {
            MemoryStream stream = new MemoryStream();
            // The writer is neither closed nor disposed because that would also close the
            // MemoryStream being returned.
            StreamWriter writer = new StreamWriter(stream);
            writer.Write(str);
            writer.Flush();
            // Rewound so that callers read from the start.
            stream.Position = 0;
            return stream;
        }

        public static string StreamToString(this Stream stream)
        {
            // The stream must be seekable. Reading always starts from the beginning, whatever the
            // current position.
            stream.Position = 0;
            StreamReader reader = new StreamReader(stream);
            return reader.ReadToEnd();
        }

        public static byte[] ReadFromFile(string fileName)
        {
            if (!File.Exists(fileName))
            {
                throw new Exception(string.Format("File \"{0}\" not found.", fileName));
            }
            using (FileStream fs = new FileStream(fileName, FileMode.Open))
            {
                Byte[] bytes = new Byte[fs.Length];
                fs.Read(bytes, 0, (int)fs.Length);
                return bytes;
            }
        }

        public static VaultLifeCycleDefinitionList GetLifecycleDefinitions(this VaultClient vaultClient, List<string> lifecycleGuids)
        {
            string guidParam = "";
            foreach (string lifecycleGuid in lifecycleGuids)
            {
                if (!string.IsNullOrEmpty(guidParam))
                {
                    guidParam += ", ";
                }
                // A null GUID becomes '' and quotes are doubled, so ["a", null] gives GUID IN
                // ('a', ''). An empty list gives GUID IN ().
                guidParam += "'" + (lifecycleGuid ?? "").Replace("'", "''") + "'";
            }
            return vaultClient.GetLifeCycleDefinitions(string.Format("GUID IN ({0})", guidParam), new VaultRequestOptions(VaultRequestOption.voIncludeCustomAttributes));
        }

        #region Melnotro.Installation helpers

        public static string AssemblyDirectory
        {
            get
            {
                // CodeBase is a file URI. Unescaping the path turns %20 back into spaces before
                // taking the directory.
                string codeBase = Assembly.GetExecutingAssembly().CodeBase;
                UriBuilder uri = new UriBuilder(codeBase);
                string path = Uri.UnescapeDataString(uri.Path);
                return Path.GetDirectoryName(path);
            }
        }
        #endregion

        /// <summary>
        /// Characters that CreateExtensionDirectoryName replaces with an escaped code.
        /// </summary>
        static char[] invalidPathSymbols = new char[] { '"', '<', '>', '|', '/', '\\' };

        public static string CreateExtensionDirectoryName(string extensionHrid)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in extensionHrid.ToCharArray())
            {
                if (invalidPathSymbols.Contains(c))
                {
                    // Each listed character becomes its code in four hex digits, so "a/b" becomes
                    // "a_0x002f_b".
                    sb.AppendFormat("_0x{0}_", Convert.ToByte(c).ToString("x4"));
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        #region Connection properties
        public static string PrepareServiceUrl(string url)
        {
            return PrepareServiceUrl(new Uri(url));
        }
        public static string PrepareServiceUrl(Uri uri)
        {
            string protocol;
            string port;
            switch (AppsServerConfigWrapper.Instance.PreferredProtocol)
            {
                case PreferredProtocol.Http:
                    {
                        protocol = "http";
                        port = AppsServerConfigWrapper.Instance.Port;
                        break;
                    }
                case PreferredProtocol.Https:
                    {
                        protocol = "https";
                        port = AppsServerConfigWrapper.Instance.HttpsPort;
                        break;
                    }
                default:
                    {
                        throw new Exception("Unknown preferred protocol.");
                    }
            }
            return string.Format("{0}://{1}:{2}{3}", protocol, uri.Host, port, uri.PathAndQuery);
        }
        #endregion Connection properties  
    }
}
