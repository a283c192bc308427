/*
 * Parses a supplier's INI description of a database link: the connection string, the relative and
 * library database paths, and the column-to-parameter pairs from its FieldMap sections.
 * InitByIniDataStr fills the properties from that text. ReplaceConnectionStrings returns the text
 * with a new connection string in it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using IniParser.Parser;
using IniParser.Model;

namespace CatalogManagement.ViewModel
{
    public class SupplierFileInfo
    {
        public SupplierFileInfo()
        {
            // ConnectionStringWithoutPath and LibraryDatabasePath stay null until InitByIniDataStr
            // sets them.
            FieldMapping = new Dictionary<string, string>();
            this.Filename = string.Empty;
            this.ConnectionString = string.Empty;
            this.TempFilePath = string.Empty;
            this.DatabasePathRelative = string.Empty;
        }

        public string Filename { get; set; }
        public string TempFilePath { get; set; }
        public string ConnectionString { get; set; }
        public string DatabasePathRelative { get; set; }
        public string ConnectionStringWithoutPath { get; set; }
        public string LibraryDatabasePath { get; set; }
        public Dictionary<string, string> FieldMapping { get; set; }


        public void InitByIniDataStr(string iniDataStr)
        {
            // Empty text leaves every property as it was.
            if (string.IsNullOrEmpty(iniDataStr))
            {
                return;
            }

            IniDataParser parser = new IniDataParser();
            parser.Configuration.CommentChar = '#';
            IniData parsedData = parser.Parse(iniDataStr);

            ConnectionString = parsedData["DatabaseLinks"]["ConnectionString"];
            string tableName = string.Empty;

            // The INI file consists of sections with FieldMap in the name. Each section is there to
            // map the name of the column in the database to the desired name in the library.
            foreach (var section in parsedData.Sections.Where(s => s.SectionName.Contains("FieldMap")))
            {
                // Options holds pipe-separated name=value parts. For example,
                // FieldName=PartNo|ParameterName=Part Number adds FieldMapping["PartNo"] = "Part
                // Number". Only the first part containing each tag is used, and the value is the
                // text after the first '=' up to any second '='.
                tableName = section.Keys["Options"];
                if (!string.IsNullOrEmpty(tableName))
                {
                    var properties = tableName.Split(new string[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                    var fieldnameParameterNameTuple = properties.Where(a => a.Contains("FieldName") || a.Contains("ParameterName"));
                    var fieldNameStr = fieldnameParameterNameTuple.FirstOrDefault(a => a.Contains("FieldName"));
                    var parameterStr = fieldnameParameterNameTuple.FirstOrDefault(a => a.Contains("ParameterName"));
                    if (!string.IsNullOrEmpty(fieldNameStr) && !string.IsNullOrEmpty(parameterStr))
                    {
                        // FieldMapping is not cleared first, so a second call adds to earlier
                        // entries, and Add throws if a field name repeats.
                        FieldMapping.Add(fieldNameStr.Split(new string[] { "=" }, StringSplitOptions.RemoveEmptyEntries)[1],
                                                parameterStr.Split(new string[] { "=" }, StringSplitOptions.RemoveEmptyEntries)[1]);
                    }
                }
            }

            DatabasePathRelative = parsedData["DatabaseLinks"]["DatabasePathRelative"];
            LibraryDatabasePath = parsedData["DatabaseLinks"]["LibraryDatabasePath"];

            // For Provider=X;Data Source=parts.mdb;Mode=Read the path found is Data
            // Source=parts.mdb, which gives Provider=X;Data Source=[];Mode=Read. Without a ';'
            // after the tag nothing is found, and ConnectionStringWithoutPath keeps its previous
            // value.
            string absPath = GetPathFromConnectionString(this.ConnectionString);
            if (!string.IsNullOrEmpty(absPath))
            {
                this.ConnectionStringWithoutPath = this.ConnectionString.Replace(absPath, "Data Source=[]");
            }
        }


        public string ReplaceConnectionStrings(string iniDataStr, string connectionString)
        {
            IniDataParser parser = new IniDataParser();
            parser.Configuration.CommentChar = '#';
            IniData parsedData = parser.Parse(iniDataStr);

            // Only this key changes; the rest of the INI is reserialized as parsed.
            parsedData["DatabaseLinks"]["ConnectionString"] = connectionString;
            return parsedData.ToString();
        }

        private string GetPathFromConnectionString(string connectionString)
        {
            string path = string.Empty;
            // The search ignores case. The returned text includes the Data Source tag itself and
            // runs up to, but not including, the next semicolon.
            int dataSourceTagStart = connectionString.IndexOf("Data Source", StringComparison.InvariantCultureIgnoreCase);
            if (dataSourceTagStart >= 0)
            {
                int dataSourceTagEnd = connectionString.IndexOf(";", dataSourceTagStart, StringComparison.InvariantCultureIgnoreCase);
                if (dataSourceTagEnd > dataSourceTagStart)
                {
                    path = connectionString.Substring(dataSourceTagStart, dataSourceTagEnd - dataSourceTagStart);
                }
            }

            return path;
        }
    }
}
