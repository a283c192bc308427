// Stand-in for the Windchill server's object store: business objects (type, properties), their working copies while
// checked out, their iterations and their content files, kept in <DataPath>/Windchill/objects.xml and, for content,
// <DataPath>/Windchill/content/, read and written whole under one lock.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Melnotro.NetConfiguration.Classes;

namespace StandIns.Windchill
{
    public sealed class WcProperty
    {
        public string Name { get; set; }
        public string Value { get; set; }
    }

    public sealed class WcObject
    {
        public string Ufid { get; set; }
        public string TypeIdentifier { get; set; }
        public List<WcProperty> Properties { get; set; } = new List<WcProperty>();
        /// <summary>Set on a working copy: the ufid of the object it was checked out from.</summary>
        public string WorkingCopyOf { get; set; }
        /// <summary>Set on content: the ufid of the object that holds it, and its file.</summary>
        public string HolderUfid { get; set; }
        public string File { get; set; }
        /// <summary>The properties of each iteration checked in before the current one.</summary>
        public List<WcIteration> Iterations { get; set; } = new List<WcIteration>();

        public string Get(string name)
        {
            return Properties.Where(p => p.Name == name).Select(p => p.Value).FirstOrDefault();
        }

        public void Set(string name, string value)
        {
            Properties.RemoveAll(p => p.Name == name);
            Properties.Add(new WcProperty { Name = name, Value = value });
        }
    }

    public sealed class WcIteration
    {
        public List<WcProperty> Properties { get; set; } = new List<WcProperty>();
    }

    public sealed class WcData
    {
        public int LastNumber { get; set; }
        public List<WcObject> Objects { get; set; } = new List<WcObject>();
        /// <summary>Upload handles given out and not used yet: token, file name.</summary>
        public List<WcProperty> Uploads { get; set; } = new List<WcProperty>();
    }

    internal static class WindchillStore
    {
        private static readonly object Lock = new object();

        public static string Folder
        {
            get { return AppsServerConfigWrapper.Instance.GetDataPath("Windchill"); }
        }

        public static T Use<T>(Func<WcData, T> use, bool change)
        {
            lock (Lock)
            {
                string path = Path.Combine(Folder, "objects.xml");
                var serializer = new XmlSerializer(typeof(WcData));
                WcData data = new WcData();
                if (File.Exists(path))
                {
                    using (FileStream file = File.OpenRead(path))
                    {
                        data = (WcData)serializer.Deserialize(file);
                    }
                }
                T result = use(data);
                if (change)
                {
                    Directory.CreateDirectory(Folder);
                    using (FileStream file = File.Create(path + ".new"))
                    {
                        serializer.Serialize(file, data);
                    }
                    File.Copy(path + ".new", path, true);
                    File.Delete(path + ".new");
                }
                return result;
            }
        }
    }
}
