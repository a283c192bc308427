/*
 * Keeps a process-wide registry of named search indices, saves their schemas to Config.xml under
 * the configured base path, and runs the configured background plugins. The single instance is
 * created by the static initializer, and its constructor reads the config file into the concurrent
 * dictionary of Index objects. Adding or deleting an index, or a document add that grows a schema,
 * rewrites the whole file from that dictionary under syncRoot. Public document and query calls
 * look up an index by name through GetIndex and hand the work to it. Query, QueryEx and MultiQuery
 * first let LoadPlugins restart the plugins, and afterwards record the query through the database
 * context. Plugins run from one dedicated thread, which queues each plugin's Action on the thread
 * pool every pluginThreadTimeout milliseconds until the terminate event is set.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Xml;
using System.IO;
using System.Collections;
using Lucene.Net.Store;
using Lucene.Net.Search;
using Lucene.Net.Analysis;
using Lucene.Net.Index;
using Lucene.Net.Documents;
using Lucene.Net.QueryParsers;
using System.Configuration;
using SearchEngine.Models;
using Melnotro.NetConfiguration.Classes;

namespace SearchEngine
{ 
    public class Manager
    {
        /// <summary>
        /// Element and attribute names shared by ReadConfigFile and SaveConfig, so a file written
        /// by one can be read by the other. ReadConfigFile's XPath strings spell out the same
        /// element names literally, so renaming a constant here affects only attribute lookups and
        /// writing.
        /// </summary>
        internal static class ConfigNames
        {
            public const string IndicesNode = "indices";

            public const string IndexNode = "index";
            public const string IndexNameAttribute = "Name";
            public const string IndexAppTypesAttribute = "AppTypes";
            public const string LogEnabledAttribute = "Log";        //Optional attribute to pin change log enabled per index

            public const string SchemaNode = "schema";
            public const string FieldsNode = "fields";
            public const string FieldNode = "field";

            public const string FieldNameAttribute = "name";
            public const string IsKeyAttribute = "IsKey";
            public const string FieldTypeAttribute = "type";
            public const string FieldStoreAttribute = "store";
            public const string FieldIndexAttribute = "index";
            public const string FieldVectorAttribute = "vector";
        }

        // added to support static create
        private static Manager instance = new Manager();

        /// <summary>
        /// Root folder for Config.xml and for one subfolder per index, as combined by
        /// GetConfigFileName and GetIndexPath.
        /// </summary>
        private string basePath;
        /// <summary>
        /// Serializes reads and writes of Config.xml. The dictionary itself is concurrent and is
        /// not guarded by this lock.
        /// </summary>
        private object syncRoot = new object();
        /// <summary>
        /// Name-to-index registry. TryAdd and TryRemove keep duplicate names out, and the first
        /// entry added under a name wins.
        /// </summary>
        private ConcurrentDictionary<string, Index> indices = new ConcurrentDictionary<string, Index>();
        private DBConfig dbConfiguration;

        public const string LocalCredentialsIniFileName = @"C:\Cynovio\System\LocalCredentials.ini";
        
        //Disable service thread begin
        private List<ISearchEnginePlugin> plugins = new List<ISearchEnginePlugin>();
        /// <summary>
        /// Two hours: LoadPlugins(false) reloads once this much time has passed since
        /// pluginLastReloadStamp.
        /// </summary>
        private TimeSpan pluginReloadInterval = new TimeSpan(2, 0, 0);
        /// <summary>
        /// Starts at DateTime.MinValue, so before any load the elapsed time always exceeds the
        /// reload interval.
        /// </summary>
        private DateTime pluginLastReloadStamp = new DateTime();
        private Thread pluginThread = null;
        /// <summary>
        /// Signalled means stop: PluginAction keeps looping only while WaitOne times out, which
        /// happens while the event is reset. It starts signalled, which matches the state where no
        /// thread is running.
        /// </summary>
        private ManualResetEvent pluginThreadTerminateEvent = new ManualResetEvent(true);
        /// <summary>
        /// Milliseconds between plugin rounds. The constructor replaces it from config and raises
        /// it to at least 100.
        /// </summary>
        private int pluginThreadTimeout = 30000;
        /// <summary>
        /// Guards LoadPlugins so that only one caller at a time stops, rebuilds and restarts the
        /// plugin set.
        /// </summary>
        private Object pluginReloadLock = new Object();
        //Disable service thread end

        private Manager()
        {
            basePath = AppsServerConfigWrapper.Instance.IndexBasePath;
            // TryParse writes 0 on failure and so overrides the 30000 default. The clamp below
            // then applies: "abc" becomes 0 and then 100, "50" becomes 100, and "5000" stays 5000.
            Int32.TryParse(AppsServerConfigWrapper.Instance.PluginSleepInterval, out pluginThreadTimeout);
            if (pluginThreadTimeout < 100)
                pluginThreadTimeout = 100;
            // The config is read before LoadPlugins runs, so the index registry is filled before
            // any plugin is handed this manager in Init.
            ReadConfig();

            dbConfiguration = new DBConfig();

            // Forced load. The stop step finds no thread yet and returns at once, then active
            // plugins are created and their thread is started.
            LoadPlugins(true);
        }

        private string GetConfigFileName()
        {
            return Path.Combine(basePath, "Config.xml");
        }

        /*
         * Get index method.
         * 
        **/
        public Index GetIndex(string indexName)
        {
            Index index;

            // Unknown names throw ArgumentException rather than returning null, so callers can use
            // the result directly. A null name makes the dictionary lookup throw
            // ArgumentNullException.
            if (!indices.TryGetValue(indexName, out index))
                throw new ArgumentException(string.Format("Invalid index name '{0}'", indexName));

            return index;
        }

        public SchemaField SchemaFieldByFieldName(string indexName, string fieldName) {
            Index index = GetIndex(indexName);
            // Exact, case-sensitive name match. Returns null when the index has no such field,
            // while an unknown index throws from GetIndex.
            return index.Schema.Fields.FirstOrDefault(x => x.Name == fieldName);
        }

        private string GetIndexPath(string indexName)
        {
            return Path.Combine(basePath, indexName);
        }
        
        /*
         * Get instance of searhengine.
         * 
        **/
        public static Manager Instance
        {
            // The instance comes from a static field initializer, so the constructor's config read
            // and plugin start happen when the class is first used.
            get { return instance; }
        }

        private void ReadConfig()
        {
            // Creates the base folder if it is missing, so a first run still starts with an empty
            // registry instead of failing.
            System.IO.Directory.CreateDirectory(basePath);
            lock (syncRoot)
            {
                ReadConfigFile(GetConfigFileName());
            }
        }

        //Disable service methods begin
        public void LogMessage(String msg)
        {
            NLogHelper.Info(msg);
        }

        public void LogMessage(Exception e)
        {
            // Query parse errors are dropped without logging; every other exception is written in
            // full.
            if (!(e is ParseException)) {
                NLogHelper.Info(e.ToString());
            }
        }

        private void PluginAction()
        {
            // Runs one round immediately, then another each time WaitOne times out after
            // pluginThreadTimeout ms; a signalled event ends the loop. A round only queues work,
            // so slow plugin actions can overlap with later rounds.
            do
            {
                foreach (ISearchEnginePlugin plugin in plugins)
                {
                    ThreadPool.QueueUserWorkItem(plugin.Action);
                }
            } while (!pluginThreadTerminateEvent.WaitOne(pluginThreadTimeout)); //If "wait" returns false => it's a timeout. Continue the loop.
        }

        /// <summary>
        /// Moves the plugin thread toward the wanted state. Starting resets the event and starts
        /// the thread; stopping sets the event so PluginAction exits. It then polls IsAlive about
        /// once per millisecond for up to maxTimeout rounds, aborting a thread that will not stop.
        /// Stopping also terminates and clears the plugins and drops the thread. It returns true if
        /// the state was reached before the counter ran out. With no thread it returns true for a
        /// stop and false for a start.
        /// </summary>
        private bool WaitForPluginThread(Boolean goAlive, int maxTimeout = 3000)
        {
            if (goAlive)
                pluginThreadTerminateEvent.Reset(); //Makes "wait" to return false until we make this signalled
            else
                pluginThreadTerminateEvent.Set(); //Makes "wait" to return true until we make this non-signalled

            if (pluginThread != null)
            {
                if (goAlive)
                {
                    pluginThread.Start();
                }
                try
                {
                    int timeout = maxTimeout;
                    // goAlive XOR IsAlive stays true until the thread is in the wanted state. A
                    // start waits for IsAlive to become true, and a stop waits for it to become
                    // false.
                    while (goAlive ^ pluginThread.IsAlive)
                    {
                        Thread.Sleep(1);
                        // Post-decrement: with maxTimeout 3000 this fires only after about 3000
                        // one-millisecond sleeps. It leaves timeout at -1, so the method returns
                        // false.
                        if ((timeout--) < 1)
                        {
                            if (goAlive)
                                break;
                            else
                            {
                                pluginThread.Abort();
                                break;
                            }
                        }
                    }

                    // Runs both after a normal stop and after an abort, so a stop request on an
                    // existing thread also terminates and clears the plugins.
                    if (!goAlive)
                    {
                        foreach (ISearchEnginePlugin plugin in plugins)
                        {
                            plugin.Terminate();
                            LogMessage("Plugin [" + plugin.ToString() + "] was terminated.");
                        }
                        plugins.Clear();
                        pluginThread = null;
                    }

                    return timeout >= 1;
                }
                catch (Exception ex)
                {
                    NLogHelper.Error(ex);
                    return false;
                }
            }
            else
                return !goAlive;
        }

        /// <summary>
        /// Stops any running plugins and re-reads the comma-separated "plugins" app setting. It
        /// creates each active plugin of a known type and starts a new plugin thread if any were
        /// created. With force false it reloads only when two hours have passed or the thread is
        /// missing or dead, so query calls can use it as a cheap health check. It returns an XML
        /// fragment with the plugin count and one &lt;plugin&gt; element per plugin created in this
        /// call.
        /// </summary>
        public string LoadPlugins(Boolean force = true)
        {
            String pluginMessageList = "";
            Boolean reload = force;
            if (!force)
            {
                TimeSpan diff = DateTime.Now - pluginLastReloadStamp;
                // For example, if the last reload was at 10:00 and it is now 12:30, 2h30 is more
                // than 2h and a reload happens. At 11:00 the thread state alone decides.
                reload = diff > pluginReloadInterval;

                // When no plugin is active the thread stays null, so every non-forced call takes
                // this path and reloads.
                if (!reload)
                    reload = pluginThread == null || !pluginThread.IsAlive;
            }

            if (reload)
            {
                bool lockWasTaken = false;
                try
                {
                    // Passing lockWasTaken lets the finally block release the lock only if it was
                    // actually acquired.
                    System.Threading.Monitor.Enter(pluginReloadLock, ref lockWasTaken);

                    // The old thread is stopped and its plugins cleared before the list is
                    // rebuilt, so the new set replaces the running one instead of adding to it.
                    WaitForPluginThread(false);

                    String pluginsString = ConfigurationManager.AppSettings["plugins"];
                    if (pluginsString != null && pluginsString.Length > 0)
                    {
                        String[] plugNamesAray = pluginsString.Split(',');
                        foreach (String pluginsName in plugNamesAray)
                        {
                            try
                            {
                                // Each name refers to a config section read as a Hashtable, and a
                                // missing section or a section of another type is skipped. An
                                // exception for one plugin is logged and does not stop the others.
                                Hashtable hashTable = ConfigurationManager.GetSection(pluginsName.Trim()) as Hashtable;
                                if (hashTable != null)
                                {
                                    string pluginType = hashTable["type"] as string;
                                    Boolean pluginActive;
                                    // A missing or unparsable "Active" value leaves pluginActive
                                    // false, so the plugin is skipped.
                                    Boolean.TryParse(hashTable["Active"] as string, out pluginActive);

                                    if (pluginActive)
                                    {
                                        ISearchEnginePlugin plugin = null;
                                        // Only the type "searchindexqueue", compared
                                        // case-insensitively, creates a plugin; any other type is
                                        // ignored. A missing "type" throws here and is caught
                                        // below.
                                        switch (pluginType.ToLower())
                                        {
                                            case "searchindexqueue":
                                                plugin = new SearchIndexQueue.Queue();
                                                break;
                                            default:
                                                break;
                                        }
                                        if (plugin != null)
                                        {
                                            // Init receives the section values and this manager
                                            // before the plugin joins the list that PluginAction
                                            // iterates.
                                            plugin.Init(hashTable, this);
                                            plugins.Add(plugin);
                                            pluginMessageList += "<plugin>" + plugin.InfoString() + "</plugin>";
                                            LogMessage("Plugin [" + plugin.ToString() + "] was created and added to pool.");
                                        }
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                NLogHelper.Error(ex);
                            }
                        }
                    }

                    // The thread is created only when at least one plugin is active; otherwise
                    // pluginThread stays null.
                    if (plugins.Count > 0)
                    {
                        pluginThreadTerminateEvent.Reset(); //Makes "wait" to return false until we make this signalled
                        pluginThread = new Thread(new ThreadStart(PluginAction));
                        WaitForPluginThread(true);
                    }

                    pluginLastReloadStamp = DateTime.Now;
                }
                finally
                {
                    if (lockWasTaken)
                    {
                        System.Threading.Monitor.Exit(pluginReloadLock);
                    }
                }
            }
            // The count covers the whole list after this call, but the <plugin> entries cover only
            // plugins created now. A call that did not reload therefore returns the count with no
            // entries.
            return "<plugins count=\"" + plugins.Count.ToString() + "\"/>" + pluginMessageList;
        }
        //Disable service methods end

        /*
         * Add index method.
         * 
        **/
        public bool AddIndex(string indexName, Schema schema, bool logEnabled, string appTypes = "")
        {
            // Null or empty names throw InvalidOperationException before anything is created.
            ValidateIndexName(indexName);

            Index index = new Index(indexName, GetIndexPath(indexName), schema, logEnabled, appTypes);

            // A duplicate name returns false without saving or initializing, and the Index object
            // just built is discarded.
            bool result = indices.TryAdd(indexName, index);

            if (result)
            {
                // The config is written before Initialize(true), so the new index is already in
                // Config.xml even if initialization throws.
                SaveChanges();
                index.Initialize(true);
            }

            return result;
        }

        public void AddDocument(string indexName, Document document)
        {
            // An empty name is ignored without error, unlike GetIndex, which throws for unknown
            // names.
            if (String.IsNullOrEmpty(indexName))
                return;
            
            Index index = GetIndex(indexName);

            // Field count before the add, since Index.AddDocument can extend the schema. For
            // example, 5 fields before and 6 after means a new field was added, which triggers a
            // config rewrite.
            int schemaCount = index.Schema.Fields.Length;

            index.AddDocument(document);

            if (index.Schema.Fields.Length > schemaCount)
            {
                SaveChanges();
            }
        }

        public void AddDocuments(string indexName, Document[] documents)
        {
            if (String.IsNullOrEmpty(indexName))
                return;

            Index index = GetIndex(indexName);

            int schemaCount = index.Schema.Fields.Length;

            index.AddDocuments(documents);

            // Same schema-growth check as AddDocument, done once for the whole batch.
            if (index.Schema.Fields.Length > schemaCount)
            {
                SaveChanges();
            }
        }

        /// <summary>
        /// Replaces documents by key. It collects each document's value of the fixed id field,
        /// removes all documents with those keys, then adds all the documents. A document without
        /// that field contributes no key but is still added.
        /// </summary>
        public void UpdateDocuments(string indexName, Document[] documents)
        {
            List<String> documentIDs = new List<String>();
            foreach (var doc in documents)
            {
                foreach (var field in doc.Fields)
                {
                    // Exact, case-sensitive name match. Only the first matching field of each
                    // document is used.
                    if (field.Name.Equals("IdC623975962814A5FAAD7FA1CD85DA0DB"))
                    {
                        documentIDs.Add(field.Value);
                        break;
                    }
                }
            }
            
            RemoveDocuments(indexName, documentIDs);
            AddDocuments(indexName, documents);
        }

        public bool CheckFieldValueExists(string indexName, DocumentField filter)
        {
            Index index = GetIndex(indexName);
            return index.CheckFieldValueExists(filter);
        }

        public void CloseIndex(string indexName)
        {
            ValidateIndexName(indexName);
            Index index = GetIndex(indexName);
            index.Close();
        }

        /// <summary>
        /// The index leaves the registry before its data is deleted, so lookups fail from that
        /// point on, and Config.xml is then rewritten without it. Unknown names return false.
        /// </summary>
        public bool DeleteIndex(string indexName)
        {
            Index index;

            if (indices.TryRemove(indexName, out index))
            {
                index.DeleteIndex();
                SaveChanges();
                return true;
            }

            return false;
        }

        public int DocumentCount(string indexName)
        {
            Index index = GetIndex(indexName);

            return index.DocumentCount();
        }

        public bool IndexExists(string indexName)
        {
            return indices.ContainsKey(indexName);
        }

        /// <summary>
        /// LoadPlugins(false) runs first as a plugin health check. The query is logged to the
        /// database only after the index returns a response, so a query that throws is not logged.
        /// </summary>
        public void Query(string indexName, QueryRequestClass request, out QueryResponseClass response)
        {
            LoadPlugins(false);
            Index index = GetIndex(indexName);
            index.Query(request, out response);

            LogQueryToDB(request.Query, new string[] { indexName }, request.AppName, request.UserGUID);
        }

        /// <summary>
        /// Like Query, but the condition tree is first converted into a Lucene query, and nothing
        /// is logged to the database.
        /// </summary>
        public void QueryRaw(string indexName, SearchCondition rawQuery, SortSearchField[] sortFields, int offset, int pageSize, out QueryResponseClass response)
        {
            LoadPlugins(false);
            Index index = GetIndex(indexName);
            index.RawQuery(rawQuery.ToQuery(indexName), sortFields, offset, pageSize, out response);
        }

        /// <summary>
        /// Every name is resolved before searching, so one unknown name throws ArgumentException
        /// and no search runs. An empty array fails when indices[0] is read. The local array hides
        /// the field of the same name.
        /// </summary>
        public void MultiQuery(string[] indexNames, QueryRequestClass request, out QueryResponseClass response)
        {
            LoadPlugins(false);
            Index[] indices = new Index[indexNames.Length];
            for (int i = 0; i < indexNames.Length; ++i)
            {
                indices[i] = GetIndex(indexNames[i]);
            }

            //Use the fist index to make the search request
            indices[0].MultiQuery(indices, request, out response);

            // Logs one request row per index name.
            LogQueryToDB(request.Query, indexNames, request.AppName, request.UserGUID);
        }

        public void QueryEx(string indexName, QueryRequestClass request, out QueryResponseClass response)
        {
            LoadPlugins(false);
            Index index = GetIndex(indexName);
            index.QueryEx(request, out response);

            LogQueryToDB(request.Query, new string[] { indexName }, request.AppName, request.UserGUID);
        }

        public void RemoveDocument(string indexName, string keyFieldValue)
        {
            Index index = GetIndex(indexName);

            index.RemoveDocument(keyFieldValue);
        }

        /// <summary>
        /// Deletes documents whose key field equals any of the given values, OR-ing strict-match
        /// clauses in batches. It throws if the schema has no key field. Because count starts at 0,
        /// the first key is flushed alone and then every 1000 keys go together. For example, 2500
        /// keys are sent as 1, 1000, 1000 and a final 499.
        /// </summary>
        public void RemoveDocuments(string indexName, List<string> keyFieldValues)
        {
            Index index = GetIndex(indexName);

            string keyFieldName = index.Schema.Fields.First(f => f.IsKey).Name;
            SearchConditionBooleanQuery bQuery = new SearchConditionBooleanQuery();
            Int32 count = 0;
            foreach (string keyFieldValue in keyFieldValues)
            {
                SearchConditionBooleanQueryItem bqi = new SearchConditionBooleanQueryItem();
                // SHOULD clauses make a batch match a document that has any one of its keys.
                bqi.Occur = SearchConditionOccur.SHOULD;
                bqi.Item = new SearchConditionStrictQuery(keyFieldName, keyFieldValue);
                bQuery.Items.Add(bqi);

                //Flush queries to file system every 1000 docs
                if ((count % 1000) == 0)
                {
                    index.RemoveDocuments(bQuery.ToQuery(indexName));
                    bQuery.Items.Clear();
                }
                ++count;
            }
            // Sends the last partial batch. An empty key list sends nothing.
            if (bQuery.Items.Count > 0)
            {
                index.RemoveDocuments(bQuery.ToQuery(indexName));
            }
        }

        public void FetchAllParameters(string indexName, QueryRequestClass request, out QueryResponseClass response)
        {
            Index index = GetIndex(indexName);
            index.FetchAllParameters(request, out response);
        }

        public string FlushCache(string indexName)
        {
            Index index = GetIndex(indexName);
            return index.FlushCache();
        }

        /// <summary>
        /// Loads every &lt;index&gt; under the root &lt;indices&gt; element, reads its schema
        /// fields and registers it; a missing file leaves the registry empty. A missing required
        /// attribute or an unknown enum name throws, and the error surfaces from the constructor.
        /// </summary>
        private void ReadConfigFile(string configFileName)
        {
            if (!File.Exists(configFileName))
                return;

            using (FileStream stream = new FileStream(configFileName, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                // Read schemas
                XmlDocument doc = new XmlDocument();
                // With no resolver, external resources referenced by the XML are not resolved
                // while loading.
                doc.XmlResolver = null;
                doc.Load(stream);

                // Index schema
                foreach (XmlNode indexNode in doc.SelectNodes(@"indices/index"))
                {
                    string indexName = indexNode.Attributes[ConfigNames.IndexNameAttribute].Value;
                    string indexAppTypes = "";
                    if (indexNode.Attributes[ConfigNames.IndexAppTypesAttribute] != null)
                    {
                        indexAppTypes = indexNode.Attributes[ConfigNames.IndexAppTypesAttribute].Value;
                    }
                    // Enabled only for the exact values "1" or "true", so "True" or "yes" leave
                    // logging off. SaveConfig writes "1".
                    Boolean changeLogEnabled = indexNode.Attributes[ConfigNames.LogEnabledAttribute] != null;
                    if(changeLogEnabled)
                        changeLogEnabled = indexNode.Attributes[ConfigNames.LogEnabledAttribute].Value.Equals("1") || indexNode.Attributes[ConfigNames.LogEnabledAttribute].Value.Equals("true");

                    Schema indexSchema = new Schema();
                    List<SchemaField> indexSchemaFields = new List<SchemaField>();

                    // Fields
                    foreach (XmlNode fieldNode in indexNode.SelectNodes(@"schema/fields/field"))
                    {
                        SchemaField indexSchemaField = ReadField(fieldNode);
                        indexSchemaFields.Add(indexSchemaField);
                    }

                    indexSchema.Fields = indexSchemaFields.ToArray();

                    Index index = new Index(indexName, GetIndexPath(indexName), indexSchema, changeLogEnabled, indexAppTypes);

                    // If a name appears more than once in the file, the first entry is kept; later
                    // ones are neither registered nor initialized.
                    if (indices.TryAdd(indexName, index))
                    {
                        // Indices loaded here are initialized with false, whereas AddIndex passes
                        // true for new ones.
                        index.Initialize(false);
                    }
                }
            }
        }

        /// <summary>
        /// IsKey is optional and parsed case-insensitively; SaveConfig writes "True". Name, type,
        /// store, index and vector are required. The enum values must match member names exactly,
        /// for example "TextType", because Enum.Parse is case-sensitive here.
        /// </summary>
        private SchemaField ReadField(XmlNode fieldNode)
        {
            string fieldName = fieldNode.Attributes[ConfigNames.FieldNameAttribute].Value;

            var isKeyAttribute = fieldNode.Attributes[ConfigNames.IsKeyAttribute];
            
            bool isKey = false; 
            if(isKeyAttribute != null)
                isKey = bool.Parse(isKeyAttribute.Value);

            FieldType fieldType = (FieldType)Enum.Parse(typeof (FieldType), fieldNode.Attributes[ConfigNames.FieldTypeAttribute].Value);
            FieldStore fieldStore = (FieldStore)Enum.Parse(typeof(FieldStore), fieldNode.Attributes[ConfigNames.FieldStoreAttribute].Value);
            FieldIndex fieldIndex = (FieldIndex)Enum.Parse(typeof(FieldIndex), fieldNode.Attributes[ConfigNames.FieldIndexAttribute].Value);
            FieldTermVector fieldTermVector = (FieldTermVector)Enum.Parse(typeof(FieldTermVector), fieldNode.Attributes[ConfigNames.FieldVectorAttribute].Value);

            SchemaField field = new SchemaField(fieldName, isKey, fieldType, fieldStore, fieldIndex, fieldTermVector);
            return field;
        }

        /// <summary>
        /// Rewrites the whole file under syncRoot so that concurrent saves do not write over each
        /// other.
        /// </summary>
        private void SaveChanges()
        {
            lock (syncRoot)
            {
                SaveConfig(GetConfigFileName());
            }
        }

        private void ValidateIndexName(string indexName)
        {
            // Throws InvalidOperationException here, while GetIndex reports unknown names with
            // ArgumentException.
            if (indexName.IsStringNullOrEmpty())
                throw new InvalidOperationException(string.Format("Invalid index name '{0}'", indexName));
        }

        /// <summary>
        /// Builds a new document from the current registry and overwrites the file. An index no
        /// longer in the dictionary therefore disappears from the file at the next save.
        /// </summary>
        private void SaveConfig(string fileName)
        {
            XmlDocument doc = new XmlDocument();

            // Indices config node
            XmlNode indicesNode = doc.AppendChild(doc.CreateElement(ConfigNames.IndicesNode));

            foreach (KeyValuePair<string, Index> indexKeyValue in indices)
            {
                XmlNode indexNode = doc.CreateElement(ConfigNames.IndexNode);

                // index name attribute
                XmlAttribute indexNameAttribute = doc.CreateAttribute("Name");
                indexNameAttribute.Value = indexKeyValue.Key;
                indexNode.Attributes.Append(indexNameAttribute);

                // App types are joined with commas and written only when there are any. An index
                // without app types gets no attribute and reads back as an empty string.
                if (indexKeyValue.Value.AppTypes != null && indexKeyValue.Value.AppTypes.Length > 0)
                {
                    // index AppTypes attribute
                    indexNameAttribute = doc.CreateAttribute(ConfigNames.IndexAppTypesAttribute);
                    indexNameAttribute.Value = string.Join(",", indexKeyValue.Value.AppTypes);
                    indexNode.Attributes.Append(indexNameAttribute);
                }

                // log enabled index attribute
                if (indexKeyValue.Value.LogEnabled)
                {
                    XmlAttribute logEnabledNameAttribute = doc.CreateAttribute(ConfigNames.LogEnabledAttribute);
                    logEnabledNameAttribute.Value = "1";
                    indexNode.Attributes.Append(logEnabledNameAttribute);
                }

                // schema node
                XmlNode schemaNode = doc.CreateElement(ConfigNames.SchemaNode);
                indexNode.AppendChild(schemaNode);

                XmlNode schemaFieldsNode = doc.CreateElement(ConfigNames.FieldsNode);
                schemaNode.AppendChild(schemaFieldsNode);

                foreach (SchemaField field in indexKeyValue.Value.Schema.Fields)
                {
                    XmlNode schemaFieldNode = doc.CreateElement(ConfigNames.FieldNode);

                    XmlAttribute fieldNameAttribute = doc.CreateAttribute(ConfigNames.FieldNameAttribute);
                    fieldNameAttribute.Value = field.Name;
                    schemaFieldNode.Attributes.Append(fieldNameAttribute);

                    // IsKey is written only for key fields, and ReadField defaults a missing
                    // attribute to false.
                    if (field.IsKey) {
                        XmlAttribute fieldIsKeyAttribute = doc.CreateAttribute(ConfigNames.IsKeyAttribute);
                        fieldIsKeyAttribute.Value = field.IsKey.ToString();
                        schemaFieldNode.Attributes.Append(fieldIsKeyAttribute);
                    }

                    XmlAttribute fieldTypeAttribute = doc.CreateAttribute(ConfigNames.FieldTypeAttribute);
                    fieldTypeAttribute.Value = field.FieldType.ToString();
                    schemaFieldNode.Attributes.Append(fieldTypeAttribute);

                    XmlAttribute fieldStoreAttribute = doc.CreateAttribute(ConfigNames.FieldStoreAttribute);
                    fieldStoreAttribute.Value = field.Store.ToString();
                    schemaFieldNode.Attributes.Append(fieldStoreAttribute);

                    XmlAttribute fieldIndexAttribute = doc.CreateAttribute(ConfigNames.FieldIndexAttribute);
                    fieldIndexAttribute.Value = field.Index.ToString();
                    schemaFieldNode.Attributes.Append(fieldIndexAttribute);

                    XmlAttribute fieldVectorAttribute = doc.CreateAttribute(ConfigNames.FieldVectorAttribute);
                    fieldVectorAttribute.Value = field.Vector.ToString();
                    schemaFieldNode.Attributes.Append(fieldVectorAttribute);

                    schemaFieldsNode.AppendChild(schemaFieldNode);
                }

                indicesNode.AppendChild(indexNode);
            }

            // XmlDocument.Save replaces any existing file at this path.
            doc.Save(fileName);
        }
        
        /// <summary>
        /// Writes one row per index name and commits them in a single SaveChanges. Any failure,
        /// from creating the connection to the insert, is only logged, so the query result still
        /// reaches the caller. A null or empty index list logs nothing.
        /// </summary>
        private void LogQueryToDB(string query, string[] indexNames, string appName, string userGUID)
        {
            try
            {
                if (indexNames == null || (indexNames.Length == 0))
                    return;

                Entities entities = dbConfiguration.CreateNewEntities();

                foreach (string name in indexNames)
                {
                    entities.Requests.Add(new SearchRequest()
                    {
                        CreatedAt = DateTime.UtcNow,
                        IndexName = name,
                        Query = query,
                        AppName = appName,
                        UserGUID = userGUID
                    });
                }
                entities.SaveChanges();
            }
            catch (Exception ex)
            {
                LogMessage("Can\'t log request to the database: " + ex.ToString());
            }
        }
    }
}
