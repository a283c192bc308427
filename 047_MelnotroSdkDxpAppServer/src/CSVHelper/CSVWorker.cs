/*
 * Loads comma-separated files into lists of objects whose public, writable string properties match
 * the column names. The first non-empty line is the header, and each column maps
 * case-insensitively to a property; an unknown column aborts the read. Each later non-empty line
 * must have as many fields as the header, and its values are assigned to the mapped properties in
 * column order. Properties marked Required reject empty values. Every failure becomes an Exception
 * naming the file, and the whole file is read before anything is returned.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Common;

namespace CSVHelper
{
    public class CSVWorker
    {
        private const char Delimiter = ',';

        private const string ErrHeaderCorrupted = "Header is corrupted";
        private const string ErrInFile = "Error in file";
        private const string ErrUnknownColumn = "Unknown column";
        private const string ErrInvalidData = "Invalid data";

        private class ObjectProperty
        {
            public string Name { get; set; }

            public bool Required { get; set; }
        }

        /// <summary>
        /// Only string properties with a setter qualify, so columns naming properties of any other
        /// type are reported as unknown; the result is lazy and is materialised with ToArray by the
        /// caller.
        /// </summary>
        private static IEnumerable<ObjectProperty> GetProperties<T>()
        {
            var properties = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);
            return properties
                .Where(p => p.PropertyType == typeof (string) && p.CanWrite)
                .Select(p => new ObjectProperty
                    {
                        Name = p.Name,
                        Required = Attribute.IsDefined(p, typeof(Required))
                    });
        }

        /// <summary>
        /// Throws a bare Exception for an empty required value; ReadObject replaces it with a
        /// message naming the file and line.
        /// </summary>
        private static void SetProperty(object obj, ObjectProperty property, string propertyValue)
        {
            if (property.Required && string.IsNullOrEmpty(propertyValue))
                throw new Exception();

            var pi = obj.GetType().GetProperty(property.Name);
            pi.SetValue(obj, propertyValue, null);
        }

        /// <summary>
        /// Skips leading blank lines; returns null when the file has no non-empty line, which the
        /// caller treats as a corrupted header.
        /// </summary>
        private static string[] ReadHeader(StreamReader reader)
        {
            while (!reader.EndOfStream)
            {
                var line = reader.ReadLine();
                if (!string.IsNullOrEmpty(line))
                    return line.Split(Delimiter);
            }

            return null;
        }

        private static IEnumerable<T> ReadObject<T>(string fileName) where T : new ()
        {
            var fName = Path.GetFileName(fileName);
            if (!File.Exists(fileName))
                throw new Exception(string.Format("File {0} not found", fName));

            var res = new List<T>();

            using (var reader = new StreamReader(File.OpenRead(fileName)))
            {
                var header = ReadHeader(reader);
                if(header == null || header.Length == 0)
                    throw new Exception(string.Format("{0} {1}: {2}", ErrInFile, fName, ErrHeaderCorrupted));

                // Required is enforced only for properties that have a column; a required property
                // missing from the header stays null.
                var properties = GetProperties<T>().ToArray();
                var curProperties = new List<ObjectProperty>();
                foreach (var columnName in header)
                {
                    var curName = columnName;
                    // Matching ignores case, so "rolename" maps to RoleName; with a header
                    // "RoleName,rolename" both columns hit the same property and the second value
                    // overwrites the first.
                    var prop = properties.FirstOrDefault(s => string.Equals(s.Name, curName, StringComparison.CurrentCultureIgnoreCase));
                    if (prop == null)
                        throw new Exception(string.Format("{0} {1}: {2} '{3}'", ErrInFile, fName, ErrUnknownColumn, curName));

                    curProperties.Add(prop);
                }

                while (!reader.EndOfStream)
                {
                    var line = reader.ReadLine();
                    if (string.IsNullOrEmpty(line))
                        continue;

                    // Plain Split with no quote handling: a value containing a comma adds a field
                    // and the line is rejected.
                    var values = line.Split(Delimiter);
                    // Example: with a three-column header, "a,b" gives 2 values and "a,b,c," gives
                    // 4, and both throw.
                    if(values.Length != header.Length)
                       throw new Exception(string.Format("{0} {1}: {2} '{3}'", ErrInFile, fName, ErrInvalidData, line));

                    var obj = new T();
                    for (int i = 0; i < values.Length; i++)
                    {
                        try
                        {
                            SetProperty(obj, curProperties[i], values[i]);
                        }
                        catch (Exception)
                        {
                            // Any failure while setting, including the empty-required check, is
                            // reported with the full line text; the inner exception is dropped.
                            throw new Exception(string.Format("{0} {1}: {2} '{3}'", ErrInFile, fName, ErrInvalidData, line));
                        }
                    }
                    res.Add(obj);
                }
            }

            return res;
        }

        public IEnumerable<Role> ReadRoles(string fileName)
        {
            return ReadObject<Role>(fileName);
        }

        public IEnumerable<User> ReadUsers(string fileName)
        {
            return ReadObject<User>(fileName);
        }
        
        public IEnumerable<UserRole> ReadUsersRoles(string fileName)
        {
            return ReadObject<UserRole>(fileName);
        }
    }
}
