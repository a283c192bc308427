/*
 * Reads and writes installer files that append a serialized Schema and a fixed-size trailer to an
 * executable. Write lays down the executable, the XML, the XML length and Marker in that order.
 * Read checks Marker at the end of the file and uses the length just before it to find where the
 * XML starts. It then splits the file at that point.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Melnotro.Installation.InstallationSchema;

namespace Melnotro.Installation.Classes
{
    /// <summary>
    /// An installer file is the executable followed by its package description:
    /// [executable][schema XML, UTF-8][length of the XML, 8 bytes little endian][Marker, 8 bytes].
    /// </summary>
    public static class SchemaFile
    {
        /// <summary>
        /// These bytes end every file Write produces, and Read rejects any file that does not end
        /// with them.
        /// </summary>
        public static readonly byte[] Marker = Encoding.ASCII.GetBytes("MLNINSTS");

        /// <summary>
        /// Built once and shared by Read and Write.
        /// </summary>
        private static readonly XmlSerializer serializer = new XmlSerializer(typeof(Schema));

        public static void Read(string fileName, out byte[] executable, out Schema schema)
        {
            byte[] data = File.ReadAllBytes(fileName);
            // The trailer is 16 bytes: the 8-byte length plus the 8-byte Marker.
            int trailer = Marker.Length + 8;
            if (data.Length < trailer || !HasMarker(data))
                throw new InvalidDataException(string.Format("{0} is not an installer: it carries no package description.", fileName));
            // Example: a 1000-byte file with a 200-byte description has its length read at offset
            // 984. Start is 1000 - 16 - 200 = 784, so bytes 0-783 are the executable and 784-983
            // the XML.
            long length = BitConverter.ToInt64(data, data.Length - trailer);
            // Rejects negative lengths and lengths reaching past the file's start. After this
            // check the length is at most data.Length, so the int casts cannot overflow.
            if (length < 0 || length > data.Length - trailer)
                throw new InvalidDataException(string.Format("The package description of {0} is damaged.", fileName));
            int start = data.Length - trailer - (int)length;
            executable = new byte[start];
            Array.Copy(data, executable, start);
            using (var stream = new MemoryStream(data, start, (int)length))
                schema = (Schema)serializer.Deserialize(stream);
        }

        public static void Write(string fileName, byte[] executable, Schema schema)
        {
            byte[] xml;
            using (var stream = new MemoryStream())
            {
                serializer.Serialize(stream, schema);
                xml = stream.ToArray();
            }
            using (var file = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                // A null executable yields a file of description and trailer only, and Read then
                // returns a zero-length executable.
                if (executable != null)
                    file.Write(executable, 0, executable.Length);
                file.Write(xml, 0, xml.Length);
                // GetBytes writes in the host's byte order, which ToInt64 in Read reads back the
                // same way.
                file.Write(BitConverter.GetBytes((long)xml.Length), 0, 8);
                file.Write(Marker, 0, Marker.Length);
            }
        }

        private static bool HasMarker(byte[] data)
        {
            // Compares the file's last Marker.Length bytes. Read calls this only after checking
            // that the file is at least one trailer long.
            for (int i = 0; i < Marker.Length; i++)
                if (data[data.Length - Marker.Length + i] != Marker[i])
                    return false;
            return true;
        }
    }
}
