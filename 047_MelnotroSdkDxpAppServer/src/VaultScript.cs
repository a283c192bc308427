/*
 * Builds a vault script from atomic command groups and serializes it as ExecuteScript.xml in a
 * working folder. It then sends that folder to the vault service with an HTTP PUT, either as one
 * Data.zip or as multipart form data holding every file. The response is parsed into a
 * ScriptExecuteResult. The calls must run in order: AddCommandGroup, then Prepare with a session,
 * then Upload. The session is held only while Prepare serializes, so it lands in the SessionHandle
 * element and is then cleared. Upload deletes the working folder whether it succeeds or fails, so
 * each preparation can be uploaded once.
 */
using System;

using System.Collections.Generic;

using System.IO;
using System.Net;
using System.Xml;
using System.Xml.Serialization;
using Ionic.Zip;
using System.Net.Http;

namespace Melnotro.Sdk.DxpAppServer
{
    [XmlRoot(ElementName = "ExecuteScript")]
    public class VaultScript : IXmlSerializable
    {
        /// <summary>
        /// Groups are serialized in the order they were added.
        /// </summary>
        private List<AtomicCommandGroup> atomicCommandGroups;

        private String session;
        private String baseDataPath;
        private string ZipFilePath
        {
            get { return Path.Combine(baseDataPath, "Data.zip");  }
        }
        private string CommandsXMLFilePath
        {
            get { return Path.Combine(baseDataPath, "ExecuteScript.xml"); }
        }
        public int TimeOut { get; set;}
        public bool IsMultipart { get; set; }
        public String BaseDataPath
        {
            get { return baseDataPath; }
        } 

        public VaultScript(string basePath)
        {
            atomicCommandGroups = new List<AtomicCommandGroup>();
            // Milliseconds: 1200000 ms is 20 minutes, used as the timeout on both upload paths.
            TimeOut = 1200000;
            IsMultipart = false;
            // A null or empty path makes the script create its own folder under the temp
            // directory.
            if (string.IsNullOrEmpty(basePath))
            {
                //no base path provided - need to generate a temp one
                GenerateBasePath();
            }
            else
            {
                baseDataPath = basePath;
            }
        }

        public VaultScript():this("")
        {
        }

        private void GenerateBasePath()
        {
            // E.g. the temp path plus MelnotroVault_Script\ plus a new GUID; the loop draws GUIDs
            // until it finds a name that does not exist yet.
            string tempFolder = Path.Combine(Path.GetTempPath(), "MelnotroVault_Script\\");
            do
            {
                baseDataPath = tempFolder + Utils.GenerateGuid();
            } while (Directory.Exists(baseDataPath));
            Directory.CreateDirectory(baseDataPath);
        }

        private void ClearAttributes(string path)
        {
            // Resets every file to Normal attributes, because Directory.Delete fails on read-only
            // files.
            foreach (string fileName in Directory.GetFiles(path, "*.*", SearchOption.AllDirectories))
            {
                File.SetAttributes(fileName, FileAttributes.Normal);
            }
        }

        private void CompressScriptFiles()
        {
            using (ZipFile zip = new ZipFile())
            {
                // Zips everything in the folder, including ExecuteScript.xml, because
                // SaveCommandsToXML runs first in Prepare.
                zip.AddDirectory(baseDataPath);
                zip.Save(ZipFilePath);
            }
        }

        private void SaveCommandsToXML()
        {
            if (!Directory.Exists(Path.GetDirectoryName(CommandsXMLFilePath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(CommandsXMLFilePath));
            }
            // Creating and closing the file makes sure it exists and is empty before the
            // StreamWriter writes it.
            var file = File.Create(CommandsXMLFilePath);
            file.Close();

            using (TextWriter stm = new StreamWriter(CommandsXMLFilePath))
            {
                // Serializing this type goes through IXmlSerializable, producing an ExecuteScript
                // root element with WriteXml writing its contents.
                XmlSerializer serializer = new XmlSerializer(this.GetType());
                serializer.Serialize(stm, this);
            }
        }

        public AtomicCommandGroup AddCommandGroup(string name)
        {
            // Each group gets the script's base data path, so both use the same working folder.
            AtomicCommandGroup commandGroup = new AtomicCommandGroup(name, baseDataPath);
            atomicCommandGroups.Add(commandGroup);
            return commandGroup;
        }

        /// <summary>
        /// Prepare script to be sent (data zip, xml file etc).
        /// </summary>
        public void Prepare(string session)
        {
            this.session = session;
            try
            {
                SaveCommandsToXML();
                // Multipart upload sends the folder's files directly, so no zip is built.
                if (!IsMultipart)
                {
                    CompressScriptFiles();
                }
            }
            finally
            {
                // Cleared in finally, so the session does not stay on the object even if saving
                // fails.
                this.session = "";
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            writer.WriteElementString("SessionHandle", session);
            writer.WriteStartElement("AtomicGroups");
            // One serializer is reused for all groups, each written as its own element inside
            // AtomicGroups.
            var serializer = new XmlSerializer(typeof (AtomicCommandGroup));
            foreach (var _groupCmd in atomicCommandGroups)
            {
                serializer.Serialize(writer, _groupCmd);
            }
            writer.WriteEndElement();
        }

        public void ReadXml(XmlReader reader)
        {
            throw new NotSupportedException();
        }

        public System.Xml.Schema.XmlSchema GetSchema()
        {
            return null;
        }

        private string UploadBaseURL(string serverAddress)
        {
            string ret = serverAddress.ToLower();
            if (!ret.StartsWith("https://") && !ret.StartsWith("http://"))
            {
                ret = "http://" + ret;
            }
            return ret;
        }

        private string GetUploadURL(string serverAddress)
        {
            // Path.Combine joins the base and ExecuteScript with the platform's directory
            // separator.
            return Path.Combine(UploadBaseURL(serverAddress), "ExecuteScript");
        }

        private void UploadMultipart(string vaultServiceURL, ScriptExecuteResult scriptResult)
        {
            if (Directory.Exists(BaseDataPath))
            {
                using (var client = new HttpClient())
                {
                    // TimeOut is read as milliseconds in this TimeSpan, matching
                    // HttpWebRequest.Timeout on the zip path.
                    client.Timeout = new TimeSpan(0, 0, 0, 0, TimeOut);
                    HttpResponseMessage response = null;

                    using (var content = new MultipartFormDataContent())
                    {
                        foreach (string fileName in Directory.GetFiles(BaseDataPath, "*.*", SearchOption.AllDirectories))
                        {
                            HttpContent fileContent = new StreamContent(File.OpenRead(fileName));
                            // Each file goes out as one part, named by its bare file name and
                            // carrying its path relative to the base folder, e.g. base\Data\x.bin
                            // is sent as Data\x.bin.
                            string name = fileName.Replace(BaseDataPath + "\\", "");
                            content.Add(fileContent, Path.GetFileName(fileName), name);
                        }
                        // Blocks on .Result until the PUT completes or the timeout ends it.
                        response = client.PutAsync(vaultServiceURL, content).Result;
                    }

                    // Any 2xx status is accepted here, while the zip path accepts only 200.
                    if (response.IsSuccessStatusCode)
                    {
                        using (Stream resultStream = response.Content.ReadAsStreamAsync().Result)
                        {
                            scriptResult.ReadFromStream(resultStream);
                        }
                    }
                    else
                    {
                        throw new Exception(response.ReasonPhrase);
                    }
                }
            }
            else
            {
                throw new Exception("Base data folder not found.");
            }
        }

        private void UploadZip(string vaultServiceURL, ScriptExecuteResult scriptResult)
        {
            if (File.Exists(ZipFilePath))
            {
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(vaultServiceURL);
                req.Timeout = this.TimeOut;
                req.Method = "PUT";
                using (Stream fileStream = System.IO.File.OpenRead(ZipFilePath))
                {
                    // The length must be set before the request stream is opened, so the whole zip
                    // is sent with a fixed Content-Length.
                    req.ContentLength = fileStream.Length;
                    using (Stream reqStream = req.GetRequestStream())
                    {
                        fileStream.CopyTo(reqStream);
                    }
                }
                // GetResponse throws WebException for error status codes, so the else branch only
                // sees other non-200 responses.
                using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
                {
                    if (resp.StatusCode == HttpStatusCode.OK)
                    {
                        using (Stream respStream = resp.GetResponseStream())
                        {
                            scriptResult.ReadFromStream(respStream);
                        }
                    }
                    else
                    {
                        throw new Exception(resp.StatusDescription);
                    }
                }
            }
            else
            {
                throw new Exception("Zip script file not found.");
            }
        }

        /// <summary>
        /// IsMultipart must have the same value here as during Prepare, because Prepare builds the
        /// zip only when it is false.
        /// </summary>
        internal ScriptExecuteResult Upload(string vaultServiceURL)
        {
            ScriptExecuteResult scriptResult = new ScriptExecuteResult();
            try
            {
                if (IsMultipart)
                {
                    UploadMultipart(vaultServiceURL, scriptResult);
                }
                else
                {
                    UploadZip(vaultServiceURL, scriptResult);
                }
            }
            finally
            {
                // The working folder is removed after every attempt. Errors during deletion are
                // swallowed, so they never replace the upload's result or exception.
                if (Directory.Exists(BaseDataPath))
                {
                    try
                    {
                        ClearAttributes(BaseDataPath);
                        Directory.Delete(BaseDataPath, true);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            return scriptResult;
        }
    }
}
