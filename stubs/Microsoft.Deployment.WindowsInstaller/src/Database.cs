// Stand-in for WiX DTF's Microsoft.Deployment.WindowsInstaller (Windows' msi.dll is not on this machine).
// An installer database here is an XML file: <msi><summary/><table name="T"><row><Column>value</Column></row></table>
// <stream name="file">base64</stream></msi>. The SQL the callers send (SELECT ... FROM ... WHERE, UPDATE ... SET ...
// WHERE, with ? parameters and AND-ed equality conditions) runs over those tables.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Microsoft.Deployment.WindowsInstaller
{
    public enum DatabaseOpenMode
    {
        ReadOnly,
        Transact,
        Direct,
        Create,
        CreateDirect,
    }

    public class InstallerException : Exception
    {
        public InstallerException(string message) : base(message) { }
    }

    public class Record : IDisposable
    {
        private readonly object[] fields;

        public Record(params object[] fields)
        {
            this.fields = fields ?? new object[0];
        }

        public int FieldCount => fields.Length;

        /// <summary>Fields are numbered from 1, as in MSI.</summary>
        public object this[int field]
        {
            // Field 0 becomes index -1 and throws IndexOutOfRangeException here, while DTF's
            // Record also accepts 0, its format-template field.
            get => fields[field - 1];
            set => fields[field - 1] = value;
        }

        public void Dispose() { }
    }

    public static class Installer
    {
        /// <summary>The file's MD5 as four 32-bit parts (the MsiFileHash table's form).</summary>
        public static void GetFileHash(string path, int[] hash)
        {
            byte[] md5;
            using (var algorithm = MD5.Create())
            using (var stream = File.OpenRead(path))
                md5 = algorithm.ComputeHash(stream);
            for (int i = 0; i < 4; i++)
                hash[i] = BitConverter.ToInt32(md5, i * 4);
        }
    }

    public class TableCollection
    {
        private readonly XElement root;

        internal TableCollection(XElement root)
        {
            this.root = root;
        }

        public bool Contains(string table) => root.Elements("table").Any(t => (string)t.Attribute("name") == table);
    }

    public class SummaryInfo
    {
        public string Author { get; set; }
        public int CharacterCount { get; set; }
        public short CodePage { get; set; }
        public string Comments { get; set; }
        public DateTime CreateTime { get; set; }
        public string CreatingApp { get; set; }
        public string Keywords { get; set; }
        public DateTime LastPrintTime { get; set; }
        public string LastSavedBy { get; set; }
        public DateTime LastSaveTime { get; set; }
        public int PageCount { get; set; }
        public int Security { get; set; }
        public string Subject { get; set; }
        public string Template { get; set; }
        public string Title { get; set; }
        public int WordCount { get; set; }

        internal void Load(XElement summary)
        {
            if (summary == null)
                return;
            foreach (var property in GetType().GetProperties())
            {
                var value = (string)summary.Element(property.Name);
                if (value != null)
                    property.SetValue(this, Convert.ChangeType(value, property.PropertyType, System.Globalization.CultureInfo.InvariantCulture));
            }
        }

        internal XElement ToXml()
        {
            return new XElement("summary", GetType().GetProperties()
                .Select(p => new XElement(p.Name, Convert.ToString(p.GetValue(this), System.Globalization.CultureInfo.InvariantCulture))));
        }
    }

    public class Database : IDisposable
    {
        private static readonly Regex SelectSql = new Regex(@"^\s*SELECT\s+(?<cols>.+?)\s+FROM\s+(?<table>\S+)(\s+WHERE\s+(?<where>.+))?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex UpdateSql = new Regex(@"^\s*UPDATE\s+(?<table>\S+)\s+SET\s+(?<set>.+?)(\s+WHERE\s+(?<where>.+))?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex Assignment = new Regex(@"^\s*(?<col>[`\w.]+)\s*=\s*(?<value>\?|'[^']*'|-?\d+)\s*$");

        private readonly XDocument document;
        private readonly DatabaseOpenMode mode;

        public Database(string filePath, DatabaseOpenMode mode)
        {
            FilePath = filePath;
            this.mode = mode;
            // Every open mode loads an existing XML file, so Create and CreateDirect fail when the
            // file is missing, where DTF would make a new database.
            document = XDocument.Load(filePath);
            if (document.Root == null || document.Root.Name != "msi")
                throw new InstallerException(string.Format("{0} is not an installer database.", filePath));
            SummaryInfo = new SummaryInfo();
            SummaryInfo.Load(document.Root.Element("summary"));
            Tables = new TableCollection(document.Root);
        }

        public string FilePath { get; }

        public SummaryInfo SummaryInfo { get; }

        public TableCollection Tables { get; }

        protected XElement Root => document.Root;

        public void Execute(string sql, Record record)
        {
            Run(sql, record == null ? new object[0] : Enumerable.Range(1, record.FieldCount).Select(i => record[i]).ToArray());
        }

        public void Execute(string sql, params object[] args)
        {
            Run(sql, args ?? new object[0]);
        }

        public IList<int> ExecuteIntegerQuery(string sql, params object[] args)
        {
            return Run(sql, args ?? new object[0]).Select(v => Convert.ToInt32(v, System.Globalization.CultureInfo.InvariantCulture)).ToList();
        }

        public IList<string> ExecuteStringQuery(string sql, params object[] args)
        {
            return Run(sql, args ?? new object[0]);
        }

        public void Commit()
        {
            if (mode == DatabaseOpenMode.ReadOnly)
                throw new InstallerException("The database is open read-only.");
            Root.Elements("summary").Remove();
            Root.AddFirst(SummaryInfo.ToXml());
            document.Save(FilePath);
        }

        public void Dispose() { }

        // Runs a SELECT (the selected columns of every matching row, row after row) or an UPDATE.
        private List<string> Run(string sql, object[] args)
        {
            var parameters = new Queue<object>(args);
            var result = new List<string>();
            Match match;
            if ((match = UpdateSql.Match(sql)).Success)
            {
                var table = Table(match.Groups["table"].Value);
                var assignments = SplitList(match.Groups["set"].Value).Select(a => Parse(a, parameters)).ToList();
                var conditions = Conditions(match.Groups["where"], parameters);
                // A column the table lacks is handled differently from MSI SQL, which rejects the
                // query. Here an UPDATE adds that column to each matching row, a SELECT gives null
                // for it, and a condition on it matches no row.
                foreach (var row in Rows(table, conditions))
                    foreach (var assignment in assignments)
                        row.SetElementValue(assignment.Key, assignment.Value);
            }
            else if ((match = SelectSql.Match(sql)).Success)
            {
                var table = Table(match.Groups["table"].Value);
                // A * in the column list is taken as a column literally named *, which gives null
                // for each row, where MSI SQL returns every column.
                var columns = SplitList(match.Groups["cols"].Value).Select(Column).ToList();
                var conditions = Conditions(match.Groups["where"], parameters);
                foreach (var row in Rows(table, conditions))
                    result.AddRange(columns.Select(c => (string)row.Element(c)));
            }
            else
                throw new InstallerException("Unsupported SQL: " + sql);
            return result;
        }

        private XElement Table(string name)
        {
            name = Column(name);
            var table = Root.Elements("table").FirstOrDefault(t => (string)t.Attribute("name") == name);
            if (table == null)
                throw new InstallerException(string.Format("Table {0} not found.", name));
            return table;
        }

        private static IEnumerable<XElement> Rows(XElement table, List<KeyValuePair<string, string>> conditions)
        {
            return table.Elements("row").Where(r => conditions.All(c => (string)r.Element(c.Key) == c.Value)).ToList();
        }

        private static List<KeyValuePair<string, string>> Conditions(Group where, Queue<object> parameters)
        {
            if (!where.Success)
                return new List<KeyValuePair<string, string>>();
            return Regex.Split(where.Value, @"\s+AND\s+", RegexOptions.IgnoreCase).Select(c => Parse(c, parameters)).ToList();
        }

        private static KeyValuePair<string, string> Parse(string text, Queue<object> parameters)
        {
            var match = Assignment.Match(text);
            if (!match.Success)
                throw new InstallerException("Unsupported SQL expression: " + text);
            string value = match.Groups["value"].Value;
            if (value == "?")
                value = Convert.ToString(parameters.Dequeue(), System.Globalization.CultureInfo.InvariantCulture);
            else if (value.StartsWith("'"))
                value = value.Substring(1, value.Length - 2);
            return new KeyValuePair<string, string>(Column(match.Groups["col"].Value), value);
        }

        private static IEnumerable<string> SplitList(string list) => list.Split(',').Select(s => s.Trim());

        // `Table`.`Column` or `Column` -> Column
        private static string Column(string name) => name.Split('.').Last().Trim().Trim('`');
    }
}
