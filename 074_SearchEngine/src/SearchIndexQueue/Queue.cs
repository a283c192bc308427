/*
 * Implements a timed plugin that pulls index update messages from the PELLELIX event service over
 * SOAP and applies them to the search Manager. Init reads the configuration, works out the service
 * URL, creates the SOAP client and registers the channel and the listener. Each Action call runs
 * under actionLock and first repeats any registration that has not yet succeeded. It then reads up
 * to poolSize events and hands each item on the configured channel, as a JSON PELLELIXDocument, to
 * the Manager, which adds or deletes a document or closes or deletes an index. Handled ids are
 * collected and acknowledged in one ProcessEvents call, and they are kept until a call returns
 * without a fault. Terminate clears the client and manager, so later Action calls do nothing.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using SearchEngine;
using System.IO;
using System.Net;
using System.Web;
using System.Web.Script.Serialization;
using Melnotro.NetConfiguration.Classes;

//
//   This SearchEngine Plugin implements an interface to the SearchIndex Queue of
//   the event data service (PELLELIX).  It registers an event channel and a listener,
//   reads the messages of the channel and ACKs every message that was handled.
//
namespace SearchIndexQueue
{
    /// <summary>
    /// Document from PELLELIX
    /// </summary>
    public class PELLELIXDocument : Dictionary<string, string>
    {
        /// <summary>
        /// Cache built on the first read of SearchFields; later changes to the dictionary are not
        /// reflected in it.
        /// </summary>
        private Dictionary<string, string> searchFields;

        /// <summary>
        /// Reads the comma-separated names in the "SearchFields" entry and maps each name to the
        /// entry of that name. With SearchFields "Title,Text" and Text "a &amp;amp; b", Text maps
        /// to "a &amp; b", because only Text is HTML-decoded. Names are not trimmed. A missing
        /// SearchFields entry makes Split throw, and a repeated name makes Add throw.
        /// </summary>
        private void BuildSearchFields()
        {
            searchFields = new Dictionary<string, string>();
            string fieldNames = GetField("SearchFields");
            foreach (string fieldName in fieldNames.Split(','))
            {
                searchFields.Add(fieldName, fieldName.Equals("Text") ? HttpUtility.HtmlDecode(GetField(fieldName)) : GetField(fieldName));
            }

        }
        /// <summary>
        /// Gives null for a missing key instead of throwing, so every property above can return
        /// null.
        /// </summary>
        private string GetField(string key)
        {
            string result;
            this.TryGetValue(key, out result);
            return result;
        }

        /// <summary>
        /// Type of object to generate
        /// </summary>
        public string ObjectType { get { return GetField("ObjectType"); } }
        /// <summary>
        /// Index name to update
        /// </summary>
        public string SearchIndexName { get { return GetField("SearchIndexName"); } }
        /// <summary>
        /// Name of method to invoke
        /// </summary>
        public string MethodName { get { return GetField("MethodName"); } }
        /// <summary>
        /// Name of field that is key for the document
        /// </summary>
        public string KeyField { get { return GetField("KeyField"); } }
        /// <summary>
        /// Document fields to index
        /// </summary>
        public Dictionary<string, string> SearchFields
        {
            get
            {
                if (searchFields == null)
                {
                    BuildSearchFields();
                }
                return searchFields;
            }
        }
    }

    /// <summary>
    /// Holds connection settings, registration state and pending acknowledgments between timer
    /// calls; every member that touches them takes actionLock.
    /// </summary>
    public class Queue : ISearchEnginePlugin
    {
        /// <summary>
        /// The $domain placeholder is replaced in Init, from either the ini profile or the
        /// DomainName setting.
        /// </summary>
        private const string EDSURL = "http://pellelix.$domain/?cls=soap";

        private static Melnotro.NetConfiguration.Classes.AppsServerConfig appConfig = Melnotro.NetConfiguration.Classes.AppsServerConfigWrapper.Instance;

        private string channelName;
        private string listenerName;
        private string computerName;
        private string appId;
        private string appName;
        private string pellelixUrl;
        /// <summary>
        /// Sent as MessageCount on each read; it stays 0 when EventPoolSize is missing or not a
        /// number.
        /// </summary>
        private int poolSize;
        /// <summary>
        /// Each flag stays true once its registration succeeds, so CheckRegistration stops calling
        /// the service.
        /// </summary>
        private bool registerEventChannelOK = false;
        private bool registerEventListenerOK = false;

        //  This is the thread lock.  We only allow one operation on the 
        //  event DB at a time.
        private object actionLock = new object();

        /// <summary>
        /// Null before Init and after Terminate; Action checks it before any call.
        /// </summary>
        private SOAPClient client = null;

        private Manager manager = null;
        /// <summary>
        /// Ids of items already handled but not yet acknowledged; NotifyEvent keeps out duplicates.
        /// </summary>
        private List<string> notifyEventIds = new List<string>();

        /// <summary>
        /// Returns the root element of a new document. Callers reach the whole request through
        /// OwnerDocument, which Invoke serializes.
        /// </summary>
        private XmlElement NewDoc(string rootElement)
        {
            var doc = new XmlDocument();
            var element = doc.CreateElement(rootElement);
            doc.AppendChild(element);

            return element;
        }

        /// <summary>
        /// Returns the new child so that further nodes can be nested under it.
        /// </summary>
        private XmlElement AddNode(XmlElement root, string name)
        {
            var node = root.OwnerDocument.CreateElement(name);
            root.AppendChild(node);
            return node;
        }

        /// <summary>
        /// Unlike the overload above, this returns the parent, not the new node, so the result is
        /// not meant for nesting.
        /// </summary>
        private XmlElement AddNode(XmlElement root, string name, string value)
        {
            var node = root.OwnerDocument.CreateElement(name);
            node.InnerText = value;
            root.AppendChild(node);
            return root;
        }

        /// <summary>
        /// Turns every search field into a TextType field and changes CRLF line ends to LF, so
        /// "a\r\nb" is indexed as "a\nb". A null field value throws here.
        /// </summary>
        private Document BuildIndexDoc(PELLELIXDocument doc)
        {
            List<DocumentField> documentFields = new List<DocumentField>();
            foreach (KeyValuePair<string, string> item in doc.SearchFields)
            {
                documentFields.Add(new DocumentField(item.Key, item.Value.Replace("\r\n","\n"), FieldType.TextType));
            }
            Document result = new Document();
            result.Fields = documentFields.ToArray();
            return result;
        }

        /// <summary>
        /// Parses the message body as JSON into a dictionary. Messages with an empty
        /// SearchIndexName are ignored, object type and method names are compared
        /// case-insensitively, and unknown names do nothing.
        /// </summary>
        private void DeliverDocument(string docbody)
        {
            var serializer = new JavaScriptSerializer();
            PELLELIXDocument doc = (PELLELIXDocument)serializer.Deserialize<PELLELIXDocument>(docbody);
            if (!string.IsNullOrEmpty(doc.SearchIndexName))
            {
                // A missing ObjectType or MethodName throws NullReferenceException; ProcessPELLELIXItem
                // catches and logs it.
                switch (doc.ObjectType.ToLower())
                {
                    case "indexdocument":
                        switch (doc.MethodName.ToLower())
                        {
                            case "adddocument":
                                this.manager.AddDocument(doc.SearchIndexName, BuildIndexDoc(doc));
                                break;
                            case "deletedocument":
                                // Passes the value of the KeyField entry as the key of the
                                // document to remove.
                                this.manager.RemoveDocument(doc.SearchIndexName, doc.KeyField);
                                break;
                            case "closeindex":
                                this.manager.CloseIndex(doc.SearchIndexName);
                                break;
                            case "deleteindex":
                                this.manager.DeleteIndex(doc.SearchIndexName);
                                break;
                        }

                        break;
                }
            }


        }
        private void NotifyEvent(string id)
        {
            if (!notifyEventIds.Contains(id))
            {
                notifyEventIds.Add(id);
            }

        }

        /// <summary>
        /// Picks the content, id and channel children by case-insensitive name and ignores any
        /// other children; a repeated child overwrites the earlier value.
        /// </summary>
        private void ProcessPELLELIXItem(XmlNode item)
        {
            string content = "";
            string id = "";
            string channel = "";
            foreach (XmlNode field in item)
            {
                switch (field.Name.ToLower())
                {
                    case "content":
                        content = field.InnerXml;
                        break;
                    case "id":
                        id = field.InnerXml;
                        break;
                    case "channel":
                        channel = field.InnerXml;
                        break;
                }

            }
            //verify channel
            if (channel == channelName && content != "")
            {
                try
                {
                    // A failed delivery is only logged, and the id is still queued for
                    // acknowledgment below, so the message is not read again.
                    DeliverDocument(content);
                }
                catch (Exception ex)
                {
                    manager.LogMessage("SearchIndexQueue delivery of message " + id + " failed: " + ex.Message);
                    manager.LogMessage("StackTrace: " + ex.StackTrace);
                }
                if (id != "")
                {
                    NotifyEvent(id);
                }
            }
        }

        /// <summary>
        /// Only children named item inside each Messages element are processed.
        /// </summary>
        private void ProcessPELLELIXMessages(XmlNodeList messages)
        {
            foreach (XmlNode msg in messages)
            {
                foreach (XmlNode item in msg.ChildNodes)
                {
                    if (item.Name.ToLower() == "item")
                    {
                        ProcessPELLELIXItem(item);
                    }
                }
            }
        }

        /// <summary>
        /// Asks the listener for up to poolSize messages. A response that holds a
        /// SOAP-ENV:FaultCode element, matched by that exact prefixed name, is skipped entirely.
        /// </summary>
        private void ReadEvents()
        {
            //create a request and send request

            var requestRoot = NewDoc("ReadEvents");

            AddNode(requestRoot, "MessageCount", poolSize.ToString());
            AddNode(requestRoot, "ListenerName", listenerName);
            AddNode(requestRoot, "XAppId", appId);
            AddNode(requestRoot, "XAppName", appName);
            AddNode(requestRoot, "ComputerName", computerName);

            //get answer

            var docResult = client.Invoke(requestRoot);

            if (docResult.GetElementsByTagName("SOAP-ENV:FaultCode").Count < 1)
            {
                ProcessPELLELIXMessages(docResult.GetElementsByTagName("Messages"));
            }
        }

        /// <summary>
        /// Sends all pending ids in one ProcessEvents request. The list is cleared only on a
        /// response without a fault, so after a fault or an exception the same ids are sent again
        /// on the next cycle.
        /// </summary>
        private void FlushEvents()
        {
            if (notifyEventIds.Count > 0)
            {
                //create a request and send request

                var requestRoot = NewDoc("ProcessEvents");

                var messageIds = AddNode(requestRoot, "MessageIds");

                foreach (string key in notifyEventIds)
                {
                    AddNode(messageIds, "item", key);
                }

                var docResult = client.Invoke(requestRoot);
                if (docResult.GetElementsByTagName("SOAP-ENV:FaultCode").Count < 1)
                {
                    notifyEventIds.Clear();
                }
            }
        }

        /// <summary>
        /// Success means the response contains no SOAP-ENV:FaultCode element; RegisterEventListener
        /// uses the same test.
        /// </summary>
        private bool RegisterEventChannel()
        {
            //create a request and send request

            var requestRoot = NewDoc("RegisterEventChannel");

            AddNode(requestRoot, "ChannelName", channelName);

            var docResult = client.Invoke(requestRoot);
            return docResult.GetElementsByTagName("SOAP-ENV:FaultCode").Count < 1; ;
        }

        private bool RegisterEventListener()
        {
            //create a request and send request

            var requestRoot = NewDoc("RegisterEventListener");

            AddNode(requestRoot, "ListenerName", listenerName);
            var channelNames = AddNode(requestRoot, "ChannelNames");
            AddNode(channelNames, "item", channelName);

            var docResult = client.Invoke(requestRoot);
            return docResult.GetElementsByTagName("SOAP-ENV:FaultCode").Count < 1;
        }

        /// <summary>
        /// The listener is tried only after the channel has registered. While either flag is false,
        /// the listener is registered again on each call, and the channel only until it first
        /// succeeds.
        /// </summary>
        private bool CheckRegistration()
        {
            // These are single-fire operations that simply
            // needs to succeed once per cycle.
            if (!registerEventChannelOK || !registerEventListenerOK)
            {
                if (!registerEventChannelOK)
                {
                    //register channel
                    registerEventChannelOK = RegisterEventChannel();
                }
                //register listener
                registerEventListenerOK = registerEventChannelOK && RegisterEventListener();
            }
            return (registerEventChannelOK && registerEventListenerOK);
        }

        /// <summary>
        /// Runs under actionLock so it cannot overlap an Action call. The URL comes from the app
        /// server config first, then from the ini profile's domain line, and last from DomainName.
        /// </summary>
        public bool Init(System.Collections.Hashtable config, Manager searchManager)
        {
            bool result;

            lock (actionLock)
            {
                channelName = config["ChannelName"] as string;
                computerName = System.Environment.MachineName;
                // The machine name is prefixed to the listener name, so machine SRV1 with
                // ListenerName search gives SRV1-search.
                listenerName = computerName + "-" + config["ListenerName"];
                Int32.TryParse(config["EventPoolSize"] as string, out poolSize);
                appId = config["XAppId"] as string;
                appName = config["XAppName"] as string;

                string profile = config["ProfileName"] as string;

                pellelixUrl = "";

                if (!string.IsNullOrEmpty(appConfig.PellelixServiceUrl))
                {
                    pellelixUrl = appConfig.PellelixServiceUrl;
                }
                else
                {
                    //Older way of configuring the PELLELIX HTTP endpoint.
                    if (File.Exists(@"C:\Cynovio\System\LocalCredentials.ini"))
                    {
                        if (string.IsNullOrEmpty(profile))
                        {
                            profile = "MelnotroLive";
                        }

                        // Section names are compared in lower case, so "[MelnotroLive]" matches
                        // "[melnotrolive]".
                        profile = ("[" + profile + "]").ToLower();
                        bool inProfile = false;

                        // Scans for the line that matches the section header, ignoring case, and
                        // then takes the first domain= line before the next section. A line
                        // domain=corp replaces $domain in EDSURL with corp. Only carriage returns
                        // are removed, so a header line with spaces does not match.
                        var lines = new List<string>(System.IO.File.ReadAllText(@"C:\Cynovio\System\LocalCredentials.ini").Split('\n'));
                        foreach (string line in lines)
                        {
                            string strippedLine = line.Replace("\r", "");
                            if (!inProfile)
                            {
                                inProfile = (strippedLine.ToLower() == profile);
                            }
                            else
                            {
                                if (strippedLine.StartsWith("["))
                                {
                                    //gotten to next profile
                                    break;
                                }
                                else if (strippedLine.ToLower().StartsWith("domain="))
                                {
                                    pellelixUrl = EDSURL.Replace("$domain", strippedLine.Substring("domain=".Length));
                                    break;
                                }
                            }
                        }
                    }
                }
                if (pellelixUrl == "")
                {
                    //Fallback that usually isn't correct, profile should fix it.
                    pellelixUrl = EDSURL.Replace("$domain", config["DomainName"] as string);
                }

                // Logs through searchManager, because the manager field is not set until the next
                // line.
                searchManager.LogMessage(this.InfoString());

                manager = searchManager;

                //create client
                client = new SOAPClient(pellelixUrl);

                // Cleared so that a repeated Init registers the channel again; the listener flag
                // is recomputed inside CheckRegistration.
                registerEventChannelOK = false;
                result = CheckRegistration();
            }
            return result;
        }

        public string InfoString()
        {
            return string.Format(@"<channel>{0}</channel> <PCName>{1}</PCName> <Listener>{2}</Listener> <AppID>{3}</AppID> <PELLELIX>{4}</PELLELIX>",
                channelName, computerName, listenerName, appId, pellelixUrl);
        }

        /// <summary>
        /// The lock keeps timer callbacks from overlapping. ReadEvents runs before FlushEvents so
        /// that ids read in this cycle are acknowledged in the same cycle. Exceptions are logged
        /// and swallowed, so pending ids wait for the next call.
        /// </summary>
        public void Action(object state)
        {
            //this is the working process
            lock (actionLock)
            {
                try
                {
                    if (client != null && CheckRegistration())
                    {
                        ReadEvents();
                        FlushEvents();
                    }
                }
                catch (Exception ex)
                {
                    manager.LogMessage("SearchIndexQueue Action failed: " + ex.Message);
                    manager.LogMessage("StackTrace: " + ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Taking the lock waits for any running Action call to finish before the client and
        /// manager are cleared.
        /// </summary>
        public void Terminate()
        {
            //stop the engine, and release as many resources as possible.
            lock (actionLock)
            {
                client = null;
                manager = null;
            }
        }
    }
    internal class SOAPClient : WebClient
    {
        private Uri url;
        public SOAPClient(string url)
            : base()
        {
            this.url = new Uri(url);
        }

        /// <summary>
        /// Wraps the request document in a SOAP envelope whose header carries the current session
        /// id. The root element name is sent as SOAPAction, for example ReadEvents. The body is
        /// posted, and the response is parsed with no XmlResolver. A response that is not XML makes
        /// LoadXml throw.
        /// </summary>
        public XmlDocument Invoke(XmlElement xmlbody)
        {
            // Replaced on every call, so no header is carried over from an earlier request.
            this.Headers = new WebHeaderCollection();

            this.Headers.Add("Content-Type", "text/xml; charset=utf-8");
            this.Headers.Add("SOAPAction", xmlbody.Name);
            this.Headers.Add("Accept-Encoding", "gzip, deflate");

            string header1 = @"<?xml version=""1.0"" encoding=""utf-8""?>
<SOAP-ENV:Envelope xmlns:xsd=""http://www.w3.org/2001/XMLSchema"" xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance""
xmlns:SOAP-ENV=""http://schemas.xmlsoap.org/soap/envelope/"">
<SOAP-ENV:Header><SessionID>" + Melnotro.DxpAppServer.NotificationsCommon.SessionValidator.GetSessionId() + @"</SessionID></SOAP-ENV:Header>
<SOAP-ENV:Body xmlns=""http://tempuri.org/"">
";
            string header2 = "</SOAP-ENV:Body></SOAP-ENV:Envelope>";
            string body = UploadString(url, header1 + xmlbody.OwnerDocument.InnerXml + header2);
            var resDoc = new XmlDocument();
            resDoc.XmlResolver = null;
            resDoc.LoadXml(body);
            return resDoc;
        }
        protected override WebRequest GetWebRequest(Uri address)
        {
            HttpWebRequest request = (HttpWebRequest)base.GetWebRequest(address);
            // 300000 ms is a five-minute timeout. Automatic decompression handles the gzip and
            // deflate encodings that Invoke accepts.
            request.Timeout = 300000;
            request.AutomaticDecompression = DecompressionMethods.Deflate | DecompressionMethods.GZip;

            return request;
        }
    }
}
