/*
 * Loads error texts keyed by numeric code from an errors.xml file. The file is found by starting
 * at the assembly's directory and walking up through its parents. The table is read once in the
 * constructor; Errors keeps one lazily created instance, so the file is read at most once.
 * GetError returns null when the file is absent, the parse fails or the code is not listed. That
 * null lets Errors.GetErrorByCode fall back to its built-in texts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using Melnotro.NetConfiguration.Classes;

namespace LicenseManager.Services.Core
{
    /// <summary>
    /// Чтение ошибок из xml файла.
    /// </summary>
    internal class FileErrorsReader : IErrorsReader
    {
        private const string FileName = "errors.xml";

        /// <summary>
        /// Null means no usable file was loaded; GetError then answers null for every code.
        /// </summary>
        private IDictionary<int, string> errors;

        private static string AssemblyDirectory()
        {
            // CodeBase is a file URI, so it is parsed and unescaped to get a local path; an
            // escaped space such as %20 becomes a real space.
            string codeBase = Assembly.GetExecutingAssembly().CodeBase;
            var uri = new UriBuilder(codeBase);
            string path = Uri.UnescapeDataString(uri.Path);
            // ReSharper disable AssignNullToNotNullAttribute
            return Path.GetDirectoryName(path);
            // ReSharper restore AssignNullToNotNullAttribute
        }

        /// <summary>
        /// Example: if errors.xml is not beside the DLL in bin, the next directory checked is bin's
        /// parent, usually the site root.
        /// </summary>
        private static string ErrorFilePath()
        {
            var dirInfo = new DirectoryInfo(AssemblyDirectory());
            string result = Path.Combine(dirInfo.FullName, FileName);
            // If no directory up to the root holds the file, the loop stops at the root and
            // returns a path that does not exist, which Init checks.
            while (!File.Exists(result))
            {
                dirInfo = dirInfo.Parent;
                if (dirInfo == null) break;
                result = Path.Combine(dirInfo.FullName, FileName);
            }

            return result;
        }

        private void Init()
        {
            // ReSharper disable PossibleNullReferenceException
            // ReSharper disable AssignNullToNotNullAttribute
            string filePath = ErrorFilePath();
            // ReSharper restore AssignNullToNotNullAttribute
            if (!File.Exists(filePath))
            {
                // A missing file is logged and leaves errors null, so every lookup uses the
                // defaults.
                NLogHelper.Error(string.Format("File with errors descriptions ({0}) not found. Use default messages.", FileName));
                return;
            }

            var doc = new XmlDocument();
            // With no resolver, loading does not fetch DTDs or external entities named by the
            // file.
            doc.XmlResolver = null;
            try
            {
                doc.Load(filePath);
                // The expected shape is an Errors root holding Error elements with code and text
                // attributes.
                XmlNodeList nodes = doc.SelectNodes("/Errors/Error");
                if (nodes == null)
                    return;

                // The dictionary is created only after the document loaded, so a load failure
                // leaves errors null.
                errors = new Dictionary<int, string>();
                foreach (XmlNode node in nodes)
                {
                    if (node.Attributes == null) continue;
                    // A missing attribute, a non-numeric code or a duplicate code throws here. All
                    // three land in the catch, which discards the whole table rather than keeping
                    // the entries read so far.
                    errors.Add(int.Parse(node.Attributes["code"].Value), node.Attributes["text"].Value);
                }
            }
            catch
            {
                // Resetting to null turns a partly read file into full fallback to defaults, never
                // a mix.
                errors = null;
                NLogHelper.Error(string.Format("Error when parsing file {0}", FileName));
            }
            // ReSharper restore PossibleNullReferenceException

        }

        public FileErrorsReader()
        {
            Init();
        }

        /// <summary>
        /// Возвращает описание ошибки по коду или Null если ошибка с таким кодом не объявлена. 
        /// </summary>
        /// <param name="code">Код ошибки</param>
        /// <returns>Описание ошибки</returns>
        public string GetError(int code)
        {
            if (errors == null)
                return null;

            string result;
            return errors.TryGetValue(code, out result) ? result : null;
        }

    }
}
