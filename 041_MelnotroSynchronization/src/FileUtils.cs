namespace Melnotro.Synchronization
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO;
    using System.Reflection;
    using Microsoft.Experimental.IO;

    /// <summary>
    /// Maybe it is worth nothing that there was a brief exploration of support for long paths through calls to the native FindFirstFile API.
    /// For this purpose a .NET library (open source),  developed by Microsoft, was found and used (http://longpath.codeplex.com/).
    /// Please look for it on NuGet manager and install it whenever these utilities stop compiling.
    /// It has only two calls, one for directories and one for files, and it offers long path support through the following construct string: "@\\?\[pathtolongdir]"
    /// in all path parameters.
    /// </summary>
    public static class FileUtils
    {
        /// <summary>
        /// Both separators are treated alike when splitting or trimming paths.
        /// </summary>
        private static readonly Char[] FolderSeparators = new[] { '\\', '/' };

        #region Directory utilities
        /// <summary>
        /// Creates a new temporary local directory.
        /// </summary>
        /// <returns>The path of the newly created directory.</returns>
        public static String CreateTempDirectory()
        {
            // GetRandomFileName gives a fresh name, so each call yields a new folder under the
            // temp path.
            var tempFolder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            FileUtils.CreateDirectory(tempFolder);
            return tempFolder;
        }

        /// <summary>
        /// Copies the files at this level, then the subfolders depth-first. CopyFile is called with
        /// overwrite left false.
        /// </summary>
        public static void CopyDirectory(String sourcePath, String destPath, Boolean recursive = true)
        {
            if (!FileUtils.DirectoryExists(sourcePath))
            {
                throw new DirectoryNotFoundException("Source directory does not exist or could not be found: " + sourcePath);
            }

            // The destination and any missing parents are created before any file is copied.
            FileUtils.CreateDirectory(destPath);

            IEnumerable<String> files = FileUtils.GetFiles(sourcePath);
            foreach (String sourceFile in files)
            {
                FileUtils.CopyFile(sourceFile, Path.Combine(destPath, Path.GetFileName(sourceFile)));
            }

            IEnumerable<String> directories;
            if (recursive)
            {
                directories = FileUtils.GetDirectories(sourcePath);
                foreach (String directory in directories)
                {
                    // Trailing separators are trimmed so GetFileName returns the folder's own name
                    // rather than an empty string.
                    FileUtils.CopyDirectory(directory, Path.Combine(destPath, Path.GetFileName(directory.TrimEnd(FileUtils.FolderSeparators))), recursive);
                }
            }
        }

        /// <summary>
        /// Creates missing parents first, outermost first. An empty or whitespace path, or an
        /// existing directory, does nothing.
        /// </summary>
        public static void CreateDirectory(String path)
        {
            if (String.IsNullOrWhiteSpace(path))
            {
                return;
            }

            if (FileUtils.DirectoryExists(path))
            {
                return;
            }

            // Recursion stops at a folder that exists, or when GetDirectoryName returns "" for a
            // path without separators.
            FileUtils.CreateDirectory(FileUtils.GetDirectoryName(path));
            LongPathDirectory.Create(path);
        }

        public static Boolean DirectoryExists(String path)
        {
            return LongPathDirectory.Exists(path);
        }

        /// <summary>
        /// Deletes an existing empty directory.
        /// </summary>
        /// <param name="path">The directory path.</param>
        public static void DeleteDirectory(String path)
        {
            FileUtils.DeleteDirectory(path, false);
        }

        /// <summary>
        /// Deletes an existing directory.
        /// </summary>
        /// <param name="path">The directory path.</param>
        /// <param name="recursive">Specify true to delete all the content.</param>
        public static void DeleteDirectory(String path, Boolean recursive)
        {
            // A missing directory does nothing.
            if (!FileUtils.DirectoryExists(path))
            {
                return;
            }

            if (recursive)
            {
                // The contents go first, so the final delete only has to remove an empty
                // directory.
                FileUtils.EmptyDirectory(path);
            }

            LongPathDirectory.Delete(path);
        }

        /// <summary>
        /// Deletes all existing files and folders in a directory. Does nothing if the directory doesn't exist.
        /// </summary>
        /// <param name="path">The directory path.</param>
        public static void EmptyDirectory(String path)
        {
            if (!FileUtils.DirectoryExists(path))
            {
                return;
            }

            // Files are deleted before subfolders, and each subfolder is emptied recursively
            // before it is removed.
            IEnumerable<String> files = FileUtils.GetFiles(path);
            foreach (String file in files)
            {
                FileUtils.DeleteFile(file);
            }

            IEnumerable<String> folders = FileUtils.GetDirectories(path);
            foreach (String folder in folders)
            {
                FileUtils.DeleteDirectory(folder, true);
            }
        }

        public static IEnumerable<String> GetDirectories(String path)
        {
            return LongPathDirectory.EnumerateDirectories(path);
        }

        public static IEnumerable<String> GetDirectories(String path, String searchPattern)
        {
            return LongPathDirectory.EnumerateDirectories(path, searchPattern);
        }

        public static IEnumerable<String> GetDirectories(
            String path,
            String searchPattern,
            SearchOption searchOption
        )
        {
            // The pattern applies at every level, but recursion follows every subfolder whether or
            // not it matches. Results list the top level first, then each subtree in enumeration
            // order.
            IEnumerable<String> directories = LongPathDirectory.EnumerateDirectories(path, searchPattern);
            if (searchOption == SearchOption.AllDirectories)
            {
                IEnumerable<String> folders = LongPathDirectory.EnumerateDirectories(path);
                foreach (String folder in folders)
                {
                    // The subfolder walk runs when the method is called. Only the pattern matches
                    // are enumerated later, through the Concat chain.
                    directories = directories.Concat(FileUtils.GetDirectories(folder, searchPattern, searchOption));
                }
            }
            return directories;
        }

        #endregion
        #region File utilities
        /// <summary>
        /// Gets the path of this assembly.
        /// </summary>
        public static String AssemblyDirectory
        {
            get
            {
                // CodeBase is a URI. Unescaping turns sequences such as "%20" back into characters
                // so the result is a file path.
                String codeBase = Assembly.GetExecutingAssembly().CodeBase;
                UriBuilder uri = new UriBuilder(codeBase);
                String path = Uri.UnescapeDataString(uri.Path);
                return Path.GetDirectoryName(path);
            }
        }

        public static Boolean FileExists(String path)
        {
            return LongPathFile.Exists(path);
        }

        /// <summary>
        /// Deletes an existing file.
        /// </summary>
        /// <param name="path">The file path.</param>
        public static void DeleteFile(String path)
        {
            // A missing file does nothing.
            if (!FileUtils.FileExists(path))
            {
                return;
            }

            LongPathFile.Delete(path);
        }

        public static void CopyFile(String sourcePath, String destinationPath, Boolean overwrite = false)
        {
            LongPathFile.Copy(sourcePath, destinationPath, overwrite);
        }

        public static void MoveFile(String sourcePath, String destinationPath)
        {
            LongPathFile.Move(sourcePath, destinationPath);
        }

        public static FileStream OpenFile(String path, FileMode mode, FileAccess access)
        {
            return LongPathFile.Open(path, mode, access);
        }

        public static FileStream OpenFile(String path, FileMode mode, FileAccess access, FileShare share)
        {
            return LongPathFile.Open(path, mode, access, share);
        }

        public static FileStream OpenFile(String path, FileMode mode, FileAccess access, FileShare share, int bufferSize, FileOptions options)
        {
            return LongPathFile.Open(path, mode, access, share, bufferSize, options);
        }

        public static IEnumerable<String> GetFiles(String path)
        {
            return LongPathDirectory.EnumerateFiles(path);
        }

        public static IEnumerable<String> GetFiles(String path, String searchPattern)
        {
            return LongPathDirectory.EnumerateFiles(path, searchPattern);
        }

        public static IEnumerable<String> GetFiles(String path, String searchPattern, SearchOption searchOption)
        {
            // Same walk as GetDirectories: the pattern applies per level and every subfolder is
            // visited.
            IEnumerable<String> files = LongPathDirectory.EnumerateFiles(path, searchPattern);
            if (searchOption == SearchOption.AllDirectories)
            {
                IEnumerable<String> folders = LongPathDirectory.EnumerateDirectories(path);
                foreach (String folder in folders)
                {
                    files = files.Concat(FileUtils.GetFiles(folder, searchPattern, searchOption));
                }
            }
            return files;
        }

        public static Int64 GetFileSize(String path)
        {
            // The size is read from an opened stream. FileShare.Read lets other readers keep the
            // file open meanwhile.
            using (FileStream stream = FileUtils.OpenFile(path, FileMode.Open, FileAccess.Read, FileShare.Read))
            {
                return stream.Length;
            }
        }

        public static String GetDirectoryName(String path)
        {
            // Trailing separators are ignored and the result has none. Examples: "C:\a\b\" gives
            // "C:\a", "C:\a" gives "C:", and "a" gives "".
            Int32 index = path.TrimEnd(FileUtils.FolderSeparators).LastIndexOfAny(FileUtils.FolderSeparators);
            return index == -1 ? "" : path.Substring(0, index).TrimEnd(FileUtils.FolderSeparators);
        }
        #endregion
    }
}
