using System;
using System.Collections.Generic;
using System.Diagnostics;
using Ionic.Zip;
using System.IO;
using Microsoft.Experimental.IO;
using Melnotro.Synchronization.DynamicData;
using System.Linq;

namespace Melnotro.Synchronization
{
    /// <summary>
    /// General purpose extension methods
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Equivalent of Linq.Enumerable.Any(source: IEnumerable[T]): Boolean{true:empty}.
        /// </summary>
        /// <typeparam name="T">Type of the elements in the specified enumerable object.</typeparam>
        /// <param name="source">The IEnumerable[T] to analize for emptyness.</param>
        /// <returns>True if the specified IEnumerable[T] is empty; otherwise false.</returns>
        public static Boolean Nothing<T>(this IEnumerable<T> source)
        {
            // Throws for a null source, as Any does.
            return !source.Any();
        }
        #region enum methods
        /// <summary>
        /// Parse a value and return the corresponding Enum constant
        /// </summary>
        /// <param name="value">the string to convert</param>
        /// <param name="defaultValue">the value to use if the conversion fails</param>
        public static T ToEnum<T>(this String value, T defaultValue)
            where T : struct
        {
            if (String.IsNullOrWhiteSpace(value))
                return defaultValue;

            T result;
            // Matching ignores case, and a numeric string parses even when no constant has that
            // value.
            if (!Enum.TryParse(value, true, out result))
                return defaultValue;

            return result;
        }
        #endregion
        /// <summary>
        /// Calculate the number of operations per second
        /// </summary>
        /// <param name="stopwatch">the watch containing the Elapsed time</param>
        /// <param name="operationCount">the number of operations</param>
        public static double Speed(this Stopwatch stopwatch, int operationCount)
        {
            double speed = stopwatch.Elapsed.TotalSeconds;
            // Returns -1 rather than dividing by a zero elapsed time. Example: 500 operations in 2
            // seconds give 250.
            return speed <= 0 ? -1 : operationCount / speed;
        }

        public static void ExtractToFolder(this ZipFile zipFile, string destinationFolder)
        {
            foreach (ZipEntry entry in zipFile)
            {
                // Zip entry names use forward slashes. They are converted so the path check and
                // Combine see the platform's separator.
                var relativePath = entry.FileName.Replace('/', Path.DirectorySeparatorChar);
                // An entry that would land outside the destination stops extraction with a
                // SyncException. Entries extracted before it stay on disk.
                if (!IsRelativeSubPath(relativePath))
                    throw new SyncException("Zip entry '{0}' is not located below the destination folder.", entry.FileName);
                var destinationPath = Path.Combine(destinationFolder, relativePath);
                if (entry.IsDirectory)
                {
                    FileUtils.CreateDirectory(destinationPath);
                }
                else
                {
                    // Parent folders are created first, since a file entry can appear without a
                    // matching directory entry.
                    FileUtils.CreateDirectory(FileUtils.GetDirectoryName(destinationPath));
                    // Write opens with FileMode.Create, so existing files are overwritten.
                    using (var outputStream = SyncFileStream.Write(destinationPath))
                    {
                        entry.Extract(outputStream);
                    }
                }
            }
        }

        private static Boolean IsRelativeSubPath(String path)
        {
            // Rooted names such as "C:\x" or "\x" are rejected outright.
            if (Path.IsPathRooted(path))
                return false;
            foreach (var segment in path.Split(Path.DirectorySeparatorChar))
            {
                // Rejects segments made only of dots and spaces that contain "..", such as ".." or
                // "...". Names such as "a..b" pass.
                if (segment.Contains("..") && segment.TrimEnd(' ', '.').Length == 0)
                    return false;
            }
            return true;
        }
    }
}
