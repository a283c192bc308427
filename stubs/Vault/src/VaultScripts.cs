// Stand-in for the Vault server's script execution (<vault>/Services/ExecuteScript and ExecuteScriptAsync, called by
// 047's VaultScript/VaultClient from 024 and 055): a PUT of the script's folder as multipart form data, one part per
// file (the script ExecuteScript.xml and the data files named by their path). Each atomic group of the script runs in
// one transaction; its commands (the Operation of each: AddALU_Folders, AddALU_Items, AddALU_ItemRevisions,
// UpdateALU_Items, ReleaseALU_ItemRevisions) carry their records as 047 serializes them. The answer is the
// ExecuteScriptResult that 047's ScriptExecuteResult reads; an asynchronous run answers at once with its TaskGUID and
// keeps its result in ALU_ASYNCSCRIPTTASK for GetALU_AsyncScriptTask.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Xml.Serialization;
using Melnotro.NetConfiguration.Classes;
using Melnotro.Sdk.DxpAppServer.VaultServiceProxy;

namespace StandIns.Vault
{
    internal static class VaultScripts
    {
        /// <summary>The parts of a multipart/form-data body: (file name with '/' separators, or the part's name; content).</summary>
        public static List<KeyValuePair<string, byte[]>> ReadMultipart(byte[] body, string contentType)
        {
            var parts = new List<KeyValuePair<string, byte[]>>();
            string boundaryValue = contentType.Split(';').Select(p => p.Trim()).Where(p => p.StartsWith("boundary=", StringComparison.OrdinalIgnoreCase))
                .Select(p => p.Substring(9).Trim('"')).FirstOrDefault();
            if (boundaryValue == null)
            {
                throw new InvalidDataException("The script is not multipart form data.");
            }
            byte[] boundary = Encoding.ASCII.GetBytes("--" + boundaryValue);
            int start = IndexOf(body, boundary, 0);
            while (start >= 0)
            {
                int headersStart = start + boundary.Length + 2;
                int headersEnd = IndexOf(body, Encoding.ASCII.GetBytes("\r\n\r\n"), headersStart);
                int next = IndexOf(body, boundary, headersStart);
                if (headersEnd < 0 || next < 0)
                {
                    break;
                }
                string headers = Encoding.UTF8.GetString(body, headersStart, headersEnd - headersStart);
                int contentStart = headersEnd + 4;
                var content = new byte[next - 2 - contentStart];
                Array.Copy(body, contentStart, content, 0, content.Length);
                string name = Parameter(headers, "filename") ?? Parameter(headers, "name") ?? "";
                parts.Add(new KeyValuePair<string, byte[]>(name.Replace("\\\\", "\\").Replace('\\', '/'), content));
                start = next;
            }
            return parts;
        }

        private static string Parameter(string headers, string name)
        {
            foreach (string piece in headers.Split(new[] { ';', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Trim()))
            {
                if (piece.StartsWith(name + "=", StringComparison.OrdinalIgnoreCase))
                {
                    return piece.Substring(name.Length + 1).Trim('"');
                }
            }
            return null;
        }

        private static int IndexOf(byte[] data, byte[] pattern, int from)
        {
            for (int i = from; i <= data.Length - pattern.Length; i++)
            {
                int j = 0;
                while (j < pattern.Length && data[i + j] == pattern[j])
                {
                    j++;
                }
                if (j == pattern.Length)
                {
                    return i;
                }
            }
            return -1;
        }

        private static byte[] ScriptOf(List<KeyValuePair<string, byte[]>> parts)
        {
            KeyValuePair<string, byte[]> script = parts.FirstOrDefault(p => p.Key == "ExecuteScript.xml" || p.Key.EndsWith("/ExecuteScript.xml"));
            if (script.Value == null)
            {
                throw new InvalidDataException("The script has no ExecuteScript.xml.");
            }
            return script.Value;
        }

        public static string Execute(List<KeyValuePair<string, byte[]>> parts)
        {
            return Run(XDocument.Load(new MemoryStream(ScriptOf(parts))), parts, "").ToString();
        }

        /// <summary>Starts the script in the background and answers with the task that will hold its result.</summary>
        public static string ExecuteAsync(List<KeyValuePair<string, byte[]>> parts, string session)
        {
            XDocument script = XDocument.Load(new MemoryStream(ScriptOf(parts)));
            var task = new ALU_AsyncScriptTask { HRID = "ExecuteScript", Status = TAsyncTaskStatus.TAsyncTaskStatus_Scheduled };
            using (DbConnection connection = VaultStore.Open())
            using (DbTransaction transaction = connection.BeginTransaction())
            {
                VaultStore.Insert(connection, transaction, task);
                transaction.Commit();
            }
            string fallbackSession = session;
            Task.Run(() =>
            {
                XDocument result;
                try
                {
                    result = Run(script, parts, task.GUID, fallbackSession);
                }
                catch (Exception ex)
                {
                    result = Result(false, ex.Message, task.GUID, new XElement("AtomicGroups"));
                }
                task.Status = TAsyncTaskStatus.TAsyncTaskStatus_Finished;
                task.ScriptResult = result.ToString();
                using (DbConnection connection = VaultStore.Open())
                using (DbTransaction transaction = connection.BeginTransaction())
                {
                    VaultStore.Update(connection, transaction, task);
                    transaction.Commit();
                }
            });
            return Result(true, "", task.GUID, new XElement("AtomicGroups")).ToString();
        }

        private static XDocument Result(bool success, string message, string taskGuid, XElement groups)
        {
            return new XDocument(new XElement("ExecuteScriptResult",
                new XElement("Success", success ? "true" : "false"), new XElement("Message", message ?? ""), new XElement("TaskGUID", taskGuid), groups));
        }

        private static XDocument Run(XDocument script, List<KeyValuePair<string, byte[]>> parts, string taskGuid, string fallbackSession = null)
        {
            string session = (string)script.Root.Element("SessionHandle");
            if (string.IsNullOrEmpty(session))
            {
                session = fallbackSession;
            }
            if (string.IsNullOrEmpty(session))
            {
                return Result(false, "Invalid session.", taskGuid, new XElement("AtomicGroups"));
            }
            var groups = new XElement("AtomicGroups");
            bool success = true;
            foreach (XElement group in (script.Root.Element("AtomicGroups") ?? new XElement("AtomicGroups")).Elements())
            {
                XElement groupResult = RunGroup(group, parts, session);
                success &= (string)groupResult.Element("Success") == "true";
                groups.Add(groupResult);
            }
            return Result(success, success ? "" : "The script failed.", taskGuid, groups);
        }

        /// <summary>Runs one atomic group: all its commands are kept, or none when one fails.</summary>
        private static XElement RunGroup(XElement group, List<KeyValuePair<string, byte[]>> parts, string session)
        {
            var commands = new XElement("Commands");
            var events = new List<string>();
            var storeAfterCommit = new List<Action>();
            bool success = true;
            string message = "";
            try
            {
                using (DbConnection connection = VaultStore.Open())
                using (DbTransaction transaction = connection.BeginTransaction())
                {
                    var edit = new VaultEdit(connection, transaction, session, events);
                    foreach (XElement command in (group.Element("Commands") ?? new XElement("Commands")).Elements())
                    {
                        string operation = (string)command.Element("Operation");
                        var results = new XElement("Results");
                        bool commandSuccess = true;
                        foreach (XElement record in (command.Element("Records") ?? new XElement("Records")).Elements())
                        {
                            string guid;
                            string error = RunRecord(edit, operation, record, parts, storeAfterCommit, out guid);
                            commandSuccess &= error == null;
                            results.Add(new XElement("item", new XElement("Success", error == null ? "true" : "false"), new XElement("Message", error ?? ""), new XElement("GUID", guid ?? "")));
                        }
                        success &= commandSuccess;
                        commands.Add(new XElement("item", new XElement("Operation", operation),
                            new XElement("MethodResult", new XElement("Success", commandSuccess ? "true" : "false"), new XElement("Message", commandSuccess ? "" : "The command failed."), results)));
                    }
                    if (success)
                    {
                        transaction.Commit();
                    }
                    else
                    {
                        transaction.Rollback();
                        message = "The group failed; nothing of it was kept.";
                    }
                }
                if (success)
                {
                    storeAfterCommit.ForEach(store => store());
                    VaultEvents.Post(session, events);
                }
            }
            catch (Exception ex)
            {
                success = false;
                message = ex.Message;
            }
            return new XElement("item", new XElement("Success", success ? "true" : "false"), new XElement("Message", message),
                new XElement("HRID", (string)group.Element("HRID") ?? ""), commands);
        }

        private static T Read<T>(XElement record)
        {
            return (T)new XmlSerializer(typeof(T)).Deserialize(record.CreateReader());
        }

        private static string RunRecord(VaultEdit edit, string operation, XElement record, List<KeyValuePair<string, byte[]>> parts, List<Action> storeAfterCommit, out string guid)
        {
            guid = null;
            switch (operation)
            {
                case "AddALU_Folders":
                    var folder = Read<ALU_Folder>(record);
                    guid = folder.GUID;
                    return edit.AddFolder(folder);
                case "AddALU_Items":
                    var item = Read<ALU_Item>(record);
                    guid = item.GUID;
                    return edit.AddItem(item);
                case "AddALU_ItemRevisions":
                    var revision = Read<ALU_ItemRevision>(record);
                    guid = revision.GUID;
                    return edit.AddRevision(revision);
                case "UpdateALU_Items":
                    var update = Read<ALU_Item>(record);
                    guid = update.GUID;
                    return edit.Update(update);
                case "ReleaseALU_ItemRevisions":
                    guid = (string)record.Element("ItemRevisionGUID");
                    string dataFolder = ((string)record.Element("DataFolder") ?? "").Replace('\\', '/').Trim('/');
                    var links = (record.Element("ItemRevisionLinks") ?? new XElement("x")).Elements().Select(Read<ALU_ItemRevisionLink>).ToList();
                    ALU_ItemRevision revisionUpdate = (record.Element("UpdateItemRevision") ?? new XElement("x")).Elements().Select(Read<ALU_ItemRevision>).FirstOrDefault();
                    return edit.Release(guid, revisionUpdate, links, g => storeAfterCommit.Add(() => VaultFiles.StoreRevisionData(g, DataFiles(parts, dataFolder))),
                        (string)record.Element("ReleaseNote"));
                default:
                    return "The operation '" + operation + "' is not served by the Vault stand-in.";
            }
        }

        /// <summary>
        /// The data files a release names: its DataFolder is a path relative to the script's folder, of one file (kept by
        /// its name) or of a folder (its files kept by their path below it). The parts are matched by the end of their path.
        /// </summary>
        private static IEnumerable<KeyValuePair<string, byte[]>> DataFiles(List<KeyValuePair<string, byte[]>> parts, string dataFolder)
        {
            if (dataFolder == "")
            {
                yield break;
            }
            foreach (KeyValuePair<string, byte[]> part in parts)
            {
                string path = "/" + part.Key.TrimStart('/');
                if (path.EndsWith("/" + dataFolder))
                {
                    yield return new KeyValuePair<string, byte[]>(Path.GetFileName(dataFolder), part.Value);
                }
                else if (path.Contains("/" + dataFolder + "/"))
                {
                    yield return new KeyValuePair<string, byte[]>(path.Substring(path.LastIndexOf("/" + dataFolder + "/") + dataFolder.Length + 2), part.Value);
                }
            }
        }
    }
}
