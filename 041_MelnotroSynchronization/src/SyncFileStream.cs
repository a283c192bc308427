/*
 * Opens files through FileUtils with one shared 64 KiB buffer size and FileShare.Read, so other
 * handles may read the open file but not write to it, and copies streams with the same buffer
 * size.
 */
using System;

namespace Melnotro.Synchronization
{
    using System.Collections.Generic;
    using System.IO;

    /// <summary>
    /// Used to set common settings throughout the code base for reading files.
    /// </summary>
    public static class SyncFileStream
    {
        public static FileStream Create(String fileName)
        {
            // CreateNew throws if the file already exists, whereas Write uses FileMode.Create,
            // which truncates an existing file.
            return FileUtils.OpenFile(fileName, FileMode.CreateNew, FileAccess.Write, FileShare.Read, (Int32)SyncFileStream.BufferSize, FileOptions.None);
        }

        public static FileStream Read(String fileName)
        {
            return FileUtils.OpenFile(fileName, FileMode.Open, FileAccess.Read, FileShare.Read, (Int32)SyncFileStream.BufferSize, FileOptions.None);
        }

        public static FileStream Read(String fileName, FileOptions options)
        {
            return FileUtils.OpenFile(fileName, FileMode.Open, FileAccess.Read, FileShare.Read, (Int32)SyncFileStream.BufferSize, options);
        }

        public static FileStream Write(String fileName)
        {
            return FileUtils.OpenFile(fileName, FileMode.Create, FileAccess.Write, FileShare.Read, (Int32)SyncFileStream.BufferSize, FileOptions.None);
        }

        public static FileStream Write(String fileName, FileOptions options)
        {
            return FileUtils.OpenFile(fileName, FileMode.Create, FileAccess.Write, FileShare.Read, (Int32)SyncFileStream.BufferSize, options);
        }

        public static void Copy(Stream source, Stream destination)
        {
            // CopyTo reads from the source's current position and writes at the destination's
            // current position until the source ends.
            source.CopyTo(destination, (int) SyncFileStream.BufferSize);
        }

        /// <summary>
        /// 65536 bytes, which is also the buffer size Copy uses.
        /// </summary>
        private const Int32 BufferSize = 65536;
    }
}
