// Stand-in for Microsoft.Experimental.IO.LongPathDirectory (not served; the original calls Win32 for paths over
// MAX_PATH): the members 041 FileUtils calls, handed on to System.IO, which has no such limit under Mono.
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Experimental.IO
{
    public static class LongPathDirectory
    {
        public static void Create(string path)
        {
            Directory.CreateDirectory(path);
        }

        public static bool Exists(string path)
        {
            return Directory.Exists(path);
        }

        /// <summary>
        /// Deletes an empty directory.
        /// </summary>
        public static void Delete(string path)
        {
            Directory.Delete(path, false);
        }

        public static IEnumerable<string> EnumerateDirectories(string path)
        {
            return Directory.EnumerateDirectories(path);
        }

        public static IEnumerable<string> EnumerateDirectories(string path, string searchPattern)
        {
            return Directory.EnumerateDirectories(path, searchPattern);
        }

        public static IEnumerable<string> EnumerateFiles(string path)
        {
            return Directory.EnumerateFiles(path);
        }

        public static IEnumerable<string> EnumerateFiles(string path, string searchPattern)
        {
            return Directory.EnumerateFiles(path, searchPattern);
        }
    }
}
