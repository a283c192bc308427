/*
 * File and folder operations built on TransactionFileManager. The explicit interface members
 * forward to the base methods, and the recursive helpers break their work into base per-file and
 * per-directory calls.
 */
namespace Melnotro.Synchronization.Contracts
{
	using Melnotro.Synchronization;
	using Melnotro.Synchronization.Transactions;
	using System.IO;

	public interface ISyncFileManager
	{
		void RegisterBackupFolder(string path);
		void CopyDirectory(string sourcePath, string destPath, bool recursive = true);
		void CreateDirectory(string path);
		void DeleteDirectory(string path);
		void DeleteDirectory(string path, bool recursive);
		void EmptyDirectory(string path);
		void DeleteFile(string path);
		void CopyFile(string sourcePath, string destinationPath);
		void MoveFile(string sourcePath, string destinationPath);
	}

	public sealed class SyncFileManager : TransactionFileManager, ISyncFileManager
	{
		/// <summary>
		/// A missing source throws before anything is created. Otherwise the files at this level
		/// are copied under their own names, and then, if recursive is set, each subfolder is
		/// copied into a same-named folder. For example, source/a/x.txt ends up as
		/// destPath/a/x.txt.
		/// </summary>
		public void CopyDirectory(string sourcePath, string destPath, bool recursive = true)
		{
			if (!FileUtils.DirectoryExists(sourcePath))
				throw new DirectoryNotFoundException("Source directory does not exist or could not be found: " + sourcePath);

			CreateDirectory(destPath);

			var files = FileUtils.GetFiles(sourcePath);

			foreach (var file in files)
				CopyFile(file, Path.Combine(destPath, Path.GetFileName(file)));

			if (recursive)
			{
				var directories = FileUtils.GetDirectories(sourcePath);

				foreach (var directory in directories)
					CopyDirectory(directory, Path.Combine(destPath, Path.GetFileName(directory)), recursive);
			}
		}

		/// <summary>
		/// When recursive is set, the contents are removed first, so the single-argument base
		/// delete is given an empty folder.
		/// </summary>
		public void DeleteDirectory(string path, bool recursive)
		{
			if (recursive)
				EmptyDirectory(path);

			DeleteDirectory(path);
		}

		/// <summary>
		/// A missing folder is ignored. Files are deleted first, and then each subfolder goes
		/// through DeleteDirectory(path, true), so emptying and deleting alternate all the way down
		/// the tree.
		/// </summary>
		public void EmptyDirectory(string path)
		{
			if (!FileUtils.DirectoryExists(path))
				return;

			var files = FileUtils.GetFiles(path);

			foreach (var file in files)
				DeleteFile(file);

			var directories = FileUtils.GetDirectories(path);

			foreach (var directory in directories)
				DeleteDirectory(directory, true);
		}

		/// <summary>
		/// These explicit members send interface calls to the base methods with the same names.
		/// </summary>
		void ISyncFileManager.RegisterBackupFolder(string path) { base.RegisterBackupFolder(path); }
		void ISyncFileManager.CreateDirectory(string path) { base.CreateDirectory(path); }
		void ISyncFileManager.DeleteDirectory(string path) { base.DeleteDirectory(path); }
		void ISyncFileManager.DeleteFile(string path) { base.DeleteFile(path); }
		void ISyncFileManager.CopyFile(string sourcePath, string destinationPath) { base.CopyFile(sourcePath, destinationPath); }
		void ISyncFileManager.MoveFile(string sourcePath, string destinationPath) { base.MoveFile(sourcePath, destinationPath); }
	}
}
