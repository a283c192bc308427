// Stand-in for the Windchill server's Info*Engine SOAP service (not in the repository), as 031's IESoapServlet calls
// it: <EPDM.WindChill.URL>/Windchill/protocolAuth/servlet/SimpleTaskDispatcher, SOAP 1.1 RPC/literal in the namespace
// below, arrays as unqualified "item" elements, a business object as <ufid>, <typeIdentifier> and <properties> of
// <name>/<value> items (unqualified). Served: Query (criteria "name='x'", "masterReference=...", "usedBy=...", joined
// by '&'), Fetch, Create (a number, a master reference and the state INWORK when not given), Update (REPLACE sets the
// given properties, DELETE removes them), CheckOut (a working copy "<object id>:wc"), CheckIn (the copy becomes the
// next iteration), CancelCheckOut, Delete, GetIterationHistory, ExecuteTask (BeginTransaction, CommitTransaction and
// RollbackTransaction answer; each call is applied when made, so a rollback has nothing to undo; UpdateObjectState sets
// state.state), GetUploadHandles (an address under /Windchill/upload/ the file is posted to), AddContent, ListContent,
// DeleteContent. Other operations answer a fault.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Web;
using System.Xml.Linq;

namespace StandIns.Windchill
{
    public sealed class WindchillHandler : IHttpHandler
    {
        private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        private static readonly XNamespace Ns = "http://www.valbeza.com/infoengine/soap/rpc/message/com.valbeza.windchill.ws";

        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            string path = context.Request.AppRelativeCurrentExecutionFilePath.TrimStart('~', '/');
            if (context.Request.HttpMethod == "POST" && path.Equals("protocolAuth/servlet/SimpleTaskDispatcher", StringComparison.OrdinalIgnoreCase))
            {
                Answer(context);
            }
            else if ((context.Request.HttpMethod == "POST" || context.Request.HttpMethod == "PUT") && path.StartsWith("upload/", StringComparison.OrdinalIgnoreCase))
            {
                Upload(context, path.Substring(7));
            }
            else
            {
                context.Response.StatusCode = 404;
            }
        }

        private void Answer(HttpContext context)
        {
            XElement reply;
            string operation = "";
            try
            {
                XElement call = XDocument.Load(context.Request.InputStream).Root.Element(Soap + "Body").Elements().First();
                operation = call.Name.LocalName;
                string baseUrl = context.Request.Url.GetLeftPart(UriPartial.Authority) + context.Request.ApplicationPath.TrimEnd('/');
                XElement result = WindchillStore.Use(data => Run(data, operation, call, baseUrl), operation != "Fetch" && operation != "Query"
                    && operation != "ListContent" && operation != "GetIterationHistory");
                reply = new XElement(Ns + (operation + "Response"), new XAttribute(XNamespace.Xmlns + "ie", Ns), result);
            }
            catch (Exception ex)
            {
                context.Response.StatusCode = 500;
                reply = new XElement(Soap + "Fault", new XElement("faultcode", "soap:Server"), new XElement("faultstring", ex.Message));
            }
            context.Response.ContentType = "text/xml; charset=utf-8";
            var envelope = new XDocument(new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap), new XElement(Soap + "Body", reply)));
            context.Response.Write(envelope.Declaration + envelope.ToString(SaveOptions.DisableFormatting));
        }

        #region Reading and writing

        private static XElement Parameter(XElement call, string name)
        {
            return call.Elements().FirstOrDefault(e => e.Name.LocalName == name);
        }

        private static List<string> Strings(XElement call, string name)
        {
            XElement list = Parameter(call, name);
            return list == null ? new List<string>() : list.Elements().Select(e => e.Value).ToList();
        }

        private static List<WcProperty> Properties(XElement list)
        {
            return list == null ? new List<WcProperty>() : list.Elements().Select(p => new WcProperty
            {
                Name = (string)p.Elements().FirstOrDefault(e => e.Name.LocalName == "name"),
                Value = (string)p.Elements().FirstOrDefault(e => e.Name.LocalName == "value")
            }).ToList();
        }

        private static List<WcObject> Objects(XElement call, string name)
        {
            XElement list = Parameter(call, name);
            return list == null ? new List<WcObject>() : list.Elements().Select(o => new WcObject
            {
                Ufid = (string)o.Elements().FirstOrDefault(e => e.Name.LocalName == "ufid"),
                TypeIdentifier = (string)o.Elements().FirstOrDefault(e => e.Name.LocalName == "typeIdentifier"),
                Properties = Properties(o.Elements().FirstOrDefault(e => e.Name.LocalName == "properties"))
            }).ToList();
        }

        /// <summary>An object with the asked properties (a name may list several, comma-separated; none asks for all).</summary>
        private static XElement Item(WcObject o, IEnumerable<string> propertyNames)
        {
            var names = (propertyNames ?? new string[0]).SelectMany(n => (n ?? "").Split(',')).Select(n => n.Trim()).Where(n => n != "" && n != "*").ToList();
            var properties = names.Count == 0 ? o.Properties : o.Properties.Where(p => names.Contains(p.Name)).ToList();
            return new XElement("item", new XElement("ufid", o.Ufid), new XElement("typeIdentifier", o.TypeIdentifier),
                new XElement("properties", properties.Select(p => new XElement("item", new XElement("name", p.Name), new XElement("value", p.Value ?? "")))));
        }

        private static XElement Return(IEnumerable<WcObject> objects, IEnumerable<string> propertyNames)
        {
            return new XElement("return", objects.Select(o => Item(o, propertyNames)));
        }

        #endregion

        #region Operations

        private static string BaseType(string typeIdentifier)
        {
            string type = typeIdentifier ?? "";
            return type.StartsWith("WCTYPE|") ? type.Substring(7) : type;
        }

        private static string ObjectId(string ufid)
        {
            int i = (ufid ?? "").LastIndexOf(':');
            return i < 0 ? ufid : ufid.Substring(0, i);
        }

        private static WcObject Find(WcData data, string ufid)
        {
            return data.Objects.FirstOrDefault(o => o.Ufid == ufid) ?? throw new ArgumentException("Object '" + ufid + "' not found.");
        }

        /// <summary>The checked-in object a ufid names (itself, or the object its working copy was made from).</summary>
        private static WcObject Original(WcData data, string ufid)
        {
            WcObject o = Find(data, ufid);
            return o.WorkingCopyOf == null ? o : Find(data, o.WorkingCopyOf);
        }

        private static bool Matches(WcObject o, string criteria)
        {
            foreach (string condition in (criteria ?? "").Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int i = condition.IndexOf('=');
                if (i < 0)
                {
                    throw new ArgumentException("Criteria not understood: " + condition);
                }
                string name = condition.Substring(0, i).Trim();
                string value = condition.Substring(i + 1).Trim().Trim('\'');
                if ((o.Get(name) ?? "") != value)
                {
                    return false;
                }
            }
            return true;
        }

        private static XElement Run(WcData data, string operation, XElement call, string baseUrl)
        {
            List<string> names = Strings(call, "propertyNames");
            switch (operation)
            {
                case "Query":
                    string type = BaseType((string)Parameter(call, "typeIdentifier"));
                    string container = (string)Parameter(call, "containerUfid");
                    return Return(data.Objects.Where(o => o.WorkingCopyOf == null && o.HolderUfid == null && BaseType(o.TypeIdentifier) == type
                        && (string.IsNullOrEmpty(container) || o.Get("containerReference") == container)
                        && Matches(o, (string)Parameter(call, "criteria"))).ToList(), names);
                case "Fetch":
                    return Return(Strings(call, "ufids").Select(u => data.Objects.FirstOrDefault(o => o.Ufid == u)).Where(o => o != null).ToList(), names);
                case "Create":
                    var created = new List<WcObject>();
                    foreach (WcObject o in Objects(call, "objects"))
                    {
                        int number = ++data.LastNumber;
                        o.Ufid = string.Format(CultureInfo.InvariantCulture, "OR:{0}:{1}:windchill", BaseType(o.TypeIdentifier), number);
                        if (o.Get("number") == null) o.Set("number", number.ToString("D10", CultureInfo.InvariantCulture));
                        if (o.Get("masterReference") == null) o.Set("masterReference", string.Format(CultureInfo.InvariantCulture, "OR:{0}Master:{1}", BaseType(o.TypeIdentifier), number));
                        if (o.Get("state.state") == null) o.Set("state.state", "INWORK");
                        o.Set("iteration", "1");
                        data.Objects.Add(o);
                        created.Add(o);
                    }
                    return Return(created, null);
                case "Update":
                    string modification = ((string)Parameter(call, "modification") ?? "REPLACE").ToUpperInvariant();
                    var updated = new List<WcObject>();
                    foreach (WcObject given in Objects(call, "objects"))
                    {
                        WcObject o = Find(data, given.Ufid);
                        foreach (WcProperty p in given.Properties)
                        {
                            if (modification == "DELETE") o.Properties.RemoveAll(x => x.Name == p.Name);
                            else o.Set(p.Name, p.Value);
                        }
                        updated.Add(o);
                    }
                    return Return(updated, names);
                case "CheckOut":
                    var copies = new List<WcObject>();
                    foreach (string ufid in Strings(call, "ufids"))
                    {
                        WcObject o = Original(data, ufid);
                        if (data.Objects.Any(x => x.WorkingCopyOf == o.Ufid))
                        {
                            throw new InvalidOperationException("Object '" + o.Ufid + "' is checked out already.");
                        }
                        var copy = new WcObject { Ufid = ObjectId(o.Ufid) + ":wc", TypeIdentifier = o.TypeIdentifier, WorkingCopyOf = o.Ufid,
                            Properties = o.Properties.Select(p => new WcProperty { Name = p.Name, Value = p.Value }).ToList() };
                        data.Objects.Add(copy);
                        copies.Add(copy);
                    }
                    return Return(copies, names);
                case "CheckIn":
                case "CancelCheckOut":
                    var originals = new List<WcObject>();
                    foreach (string ufid in Strings(call, "ufids"))
                    {
                        WcObject o = Original(data, ufid);
                        WcObject copy = data.Objects.FirstOrDefault(x => x.WorkingCopyOf == o.Ufid) ?? throw new InvalidOperationException("Object '" + o.Ufid + "' is not checked out.");
                        if (operation == "CheckIn")
                        {
                            o.Iterations.Add(new WcIteration { Properties = o.Properties });
                            o.Properties = copy.Properties;
                            o.Set("iteration", (o.Iterations.Count + 1).ToString(CultureInfo.InvariantCulture));
                        }
                        data.Objects.Remove(copy);
                        originals.Add(o);
                    }
                    return Return(originals, names);
                case "Delete":
                    var deleted = new List<WcObject>();
                    foreach (string ufid in Strings(call, "ufids"))
                    {
                        WcObject o = Find(data, ufid);
                        data.Objects.RemoveAll(x => x == o || x.WorkingCopyOf == o.Ufid || x.HolderUfid == o.Ufid);
                        deleted.Add(o);
                    }
                    return Return(deleted, names);
                case "GetIterationHistory":
                    return Return(Strings(call, "ufids").Select(u => Original(data, u)).SelectMany(o =>
                        o.Iterations.Select(i => new WcObject { Ufid = o.Ufid, TypeIdentifier = o.TypeIdentifier, Properties = i.Properties }).Concat(new[] { o })).ToList(), names);
                case "ExecuteTask":
                    return ExecuteTask(data, (string)Parameter(call, "uri"), Properties(Parameter(call, "params")));
                case "GetUploadHandles":
                    var handles = new XElement("return");
                    foreach (string file in Strings(call, "filenames"))
                    {
                        string token = Guid.NewGuid().ToString("N");
                        data.Uploads.Add(new WcProperty { Name = token, Value = file });
                        handles.Add(new XElement("item", new XElement("url", baseUrl + "/upload/" + token), new XElement("method", "POST")));
                    }
                    return handles;
                case "AddContent":
                    string holder = Find(data, (string)Parameter(call, "contentHolderUfid")).Ufid;
                    bool added = true;
                    foreach (XElement handle in (Parameter(call, "handles") ?? new XElement("handles")).Elements())
                    {
                        string url = (string)handle.Elements().FirstOrDefault(e => e.Name.LocalName == "url") ?? "";
                        WcProperty upload = data.Uploads.FirstOrDefault(u => url.EndsWith("/upload/" + u.Name));
                        string file = upload == null ? null : Path.Combine(WindchillStore.Folder, "content", upload.Name);
                        if (file == null || !File.Exists(file))
                        {
                            added = false;
                            continue;
                        }
                        data.Uploads.Remove(upload);
                        var content = new WcObject { Ufid = string.Format(CultureInfo.InvariantCulture, "OR:wt.content.ApplicationData:{0}:windchill", ++data.LastNumber),
                            TypeIdentifier = "wt.content.ApplicationData", HolderUfid = holder, File = file };
                        content.Set("name", upload.Value);
                        data.Objects.Add(content);
                    }
                    return new XElement("return", added ? "true" : "false");
                case "ListContent":
                    string listed = (string)Parameter(call, "holderUfid");
                    return Return(data.Objects.Where(o => o.HolderUfid == listed).ToList(), names);
                case "DeleteContent":
                    string from = (string)Parameter(call, "contentHolderUfid");
                    bool removed = true;
                    foreach (string ufid in Strings(call, "ufids"))
                    {
                        WcObject content = data.Objects.FirstOrDefault(o => o.Ufid == ufid && o.HolderUfid == from);
                        removed &= content != null && data.Objects.Remove(content);
                        if (content != null && File.Exists(content.File)) File.Delete(content.File);
                    }
                    return new XElement("return", removed ? "true" : "false");
                default:
                    throw new NotSupportedException(operation + " is not served by the Windchill stand-in: 031 does not call it.");
            }
        }

        private static XElement ExecuteTask(WcData data, string uri, List<WcProperty> parameters)
        {
            switch (Path.GetFileName(uri ?? ""))
            {
                case "BeginTransaction.xml":
                    var session = new WcObject { Ufid = "", TypeIdentifier = "transaction" };
                    session.Set("SESSION_ID", Guid.NewGuid().ToString("N"));
                    session.Set("INSTANCE", "windchill");
                    return Return(new[] { session }, null);
                case "CommitTransaction.xml":
                case "RollbackTransaction.xml":
                    return new XElement("return");
                case "UpdateObjectState.xml":
                    string objectRef = parameters.Where(p => p.Name == "object_ref").Select(p => p.Value).FirstOrDefault();
                    WcObject o = data.Objects.FirstOrDefault(x => x.WorkingCopyOf == null && ObjectId(x.Ufid) == objectRef) ?? throw new ArgumentException("Object '" + objectRef + "' not found.");
                    o.Set("state.state", parameters.Where(p => p.Name == "state").Select(p => p.Value).FirstOrDefault());
                    return Return(new[] { o }, null);
                default:
                    throw new NotSupportedException("Task '" + uri + "' is not served by the Windchill stand-in.");
            }
        }

        /// <summary>Keeps a file posted to an upload handle (a form upload's file part, or the body as it is).</summary>
        private static void Upload(HttpContext context, string token)
        {
            if (!WindchillStore.Use(data => data.Uploads.Any(u => u.Name == token), false))
            {
                context.Response.StatusCode = 404;
                return;
            }
            Directory.CreateDirectory(Path.Combine(WindchillStore.Folder, "content"));
            string path = Path.Combine(WindchillStore.Folder, "content", Path.GetFileName(token));
            if (context.Request.Files.Count > 0)
            {
                context.Request.Files[0].SaveAs(path);
            }
            else
            {
                using (FileStream file = File.Create(path))
                {
                    context.Request.InputStream.CopyTo(file);
                }
            }
        }

        #endregion
    }
}
