using System;
using Melnotro.Installation.Classes;
using Melnotro.Installation.InstallationSchema;

namespace Melnotro.Installation
{
    /// <summary>
    /// An installer executable and the package description (schema) it carries.
    /// Open reads the description from the file; Save writes the (edited) description into a file.
    /// </summary>
    public class Installer : IDisposable
    {
        private byte[] executable;

        public Schema Schema { get; private set; }

        public string FileName { get; private set; }

        public void Open(string fileName)
        {
            SchemaFile.Read(fileName, out executable, out Schema schema);
            Schema = schema;
            FileName = fileName;
        }

        public void Save(string fileName)
        {
            if (Schema == null)
                throw new InvalidOperationException("No installer is open.");
            SchemaFile.Write(fileName, executable, Schema);
        }

        public void Dispose()
        {
            executable = null;
            Schema = null;
        }
    }
}
