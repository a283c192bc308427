namespace Melnotro.Synchronization.Contracts
{
	using Melnotro.Synchronization;
	using Melnotro.Synchronization.DynamicData;
	using System;
	using System.IO;
	using System.Runtime.Serialization;

	/// <summary>
	/// Represents a state of table data changes at a given version.
	/// </summary>
	[DataContract]
	public sealed class SyncDataContent : IDisposable
	{
		/// <summary>
		/// This manifest file sits in the data folder beside the batch files.
		/// </summary>
		const string DataFileName = "data.xml";

		string dataFolder;
		/// <summary>
		/// This is true only while the folder came from CreateTempDataFolder. Such a folder is
		/// deleted when it is replaced or when the instance is disposed.
		/// </summary>
		bool isTempDataFolder;
		bool disposed = false;

		/// <summary>
		/// Initializes a new instance of the SyncDataContent class.
		/// </summary>
		public SyncDataContent()
			: this(CreateTempDataFolder())
		{
			// The flag is set after the chained constructor. If it were set earlier, the
			// DataFolder setter there would delete the folder that was just created.
			this.isTempDataFolder = true;
		}

		/// <summary>
		/// These collections are serialized into the manifest. The batch data itself stays in
		/// separate files.
		/// </summary>
		[DataMember]
		readonly SyncDataTableBatchList<object> updatedData = new SyncDataTableBatchList<object>();
		[DataMember]
		readonly SyncDataTableBatchList<string> deletedData = new SyncDataTableBatchList<string>();

		/// <summary>
		/// Initializes a new instance of the SyncDataContent class.
		/// </summary>
		/// <param name="dataFolder">Specifies in which folder the synchronization-relevant data can be located.</param>
		public SyncDataContent(string dataFolder)
		{
			this.DataFolder = dataFolder;
		}

		/// <summary>Get the SyncDataTableBatchList instance which contains the updated data grouped by a table.</summary>
		public SyncDataTableBatchList<object> UpdatedData { get { return this.updatedData; } }

		/// <summary>Gets the SyncDataTableBatchList instance which contains the deleted data grouped by a table.</summary>
		public SyncDataTableBatchList<string> DeletedData { get { return this.deletedData; } }

		/// <summary>Gets a value indicating whether there is no synchronization-relevant data in the instance.</summary>
		public bool IsEmpty
		{
			get
			{
				// A table key whose batch list is empty does not count as data.
				if (this.updatedData.Any())
					return false;

				if (this.deletedData.Any())
					return false;

				return true;
			}
		}

		/// <summary>
		/// Gets the path of the data folder.
		///	The path is also provided to the specific SyncDataTableBatchList instances.
		/// </summary>
		public string DataFolder
		{
			get { return this.dataFolder; }
			private set
			{
				// This deletes a temporary folder that is being replaced, so its batches must
				// already have been moved out.
				ClearTempDataFolder();

				this.dataFolder = value;
				this.updatedData.DataFolder = this.dataFolder;
				this.deletedData.DataFolder = this.dataFolder;
			}
		}

		/// <summary>
		/// Loads a new instance of the SyncDataContent class from a folder.
		/// </summary>
		/// <param name="folder">
		/// The path of the folder, in which the synchronization-relevant data can be located.
		/// </param>
		/// <returns>
		/// A new instance of the SyncDataContent class, whose content 
		/// is loaded from the specified folder.
		/// </returns>
		public static SyncDataContent Load(string folder)
		{
			using (var stream = SyncFileStream.Read(Path.Combine(folder, DataFileName)))
			{
				var dataContent = FromStream(stream);
				// Deserialization restores only batch ids. Setting the folder points every batch
				// at files in it. Loaded content is never treated as temporary.
				dataContent.DataFolder = folder;

				return dataContent;
			}
		}

		/// <summary>Saves the synchronization-relevant data of this instance into the current data folder.</summary>
		public void Save()
		{
			Save(this.dataFolder);
		}

		/// <summary>
		/// Saves the synchronization-relevant data of this instance into files.
		/// </summary>
		/// <param name="folder">
		/// Specifies the path of the folder, where the synchronization-relevant data 
		/// is to be saved.This folder is used when the data is loaded from a file.
		/// <remarks>
		/// The path of the specified folder is provided for the SyncDataContent instance, 
		/// and all of its synchronization-relevant data instances.
		/// </remarks>
		/// </param>
		public void Save(string folder)
		{
			// The manifest is written first. If the target is the current folder, the batch files
			// are already in place.
			FileUtils.CreateDirectory(folder);

			using (var stream = SyncFileStream.Write(Path.Combine(folder, DataFileName)))
				ToStream(stream);

			if (this.dataFolder.Equals(folder, StringComparison.OrdinalIgnoreCase))
				return;

			// Batches in a temporary folder are moved. All other batches are copied, so the source
			// folder stays intact.
			this.updatedData.CopyBatchesTo(folder, deleteSource: this.isTempDataFolder);
			this.deletedData.CopyBatchesTo(folder, deleteSource: this.isTempDataFolder);
			// The folder is switched last. This also deletes the emptied temporary folder and
			// clears its flag.
			this.DataFolder = folder;
		}

		/// <summary>
		/// Determines whether the SyncDataContent instance contains any data. If not, it returns the value false.
		/// </summary>
		/// <returns>When the instance contains any synchronization relevant data, it returns the True Boolean value; when the instance contains 
		/// no synchronization relevant data, it returns the False Boolean value.</returns>
		public bool ContainsData()
		{
			return !this.IsEmpty;
		}

		/// <summary>
		/// Determines whether the SyncDataContent instance contains data in a table.
		/// </summary>
		/// <param name="tableName">Specifies the name of the table to be checked.</param>
		/// <returns>
		/// When the instance contains any synchroniztion related data in the table, it returns the 
		/// True Boolean value; when the SyncDataContent instance contains no synchronization related 
		/// data in the table, it returns the False Boolean value.
		/// </returns>
		public bool ContainsData(string tableName)
		{
			return this.updatedData.ContainsData(tableName) || this.deletedData.ContainsData(tableName);
		}

		private static string CreateTempDataFolder()
		{
			return FileUtils.CreateTempDirectory();
		}

		static SyncDataContent FromStream(Stream stream)
		{
			var serializer = new DataContractSerializer(typeof(SyncDataContent));
			return (SyncDataContent)serializer.ReadObject(stream);
		}

		void ToStream(Stream stream)
		{
			var serializer = new DataContractSerializer(typeof(SyncDataContent));
			serializer.WriteObject(stream, this);
		}

		void ClearTempDataFolder()
		{
			if (this.isTempDataFolder)
			{
				// A failed delete is ignored so that disposal never throws. The flag is cleared in
				// either case.
				try { FileUtils.DeleteDirectory(dataFolder, recursive: true); }
				catch { /* wasn't possible to delete */ }

				this.isTempDataFolder = false;
			}
		}

		public void Dispose()
		{
			// This guard makes Dispose and the finalizer run the cleanup at most once.
			if (!this.disposed)
			{
				this.disposed = true;
				this.Dispose(true);
				GC.SuppressFinalize(this);
			}
		}

		~SyncDataContent()
		{
			if (!this.disposed)
			{
				this.disposed = true;
				// The finalizer deletes only the temporary folder. No other resources are held.
				this.Dispose(false);
			}
		}

		void Dispose(bool disposing)
		{
			this.ClearTempDataFolder();
		}
	}
}
