namespace Melnotro.Synchronization.Contracts
{
	using Melnotro.Synchronization;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;

	/// <summary>
	/// Represents an dictionary of SyncDataBatchList object for each table.
	/// </summary>
	/// <typeparam name="T">Any serializable object type.</typeparam>
	[CollectionDataContract(ItemName = "tableDataBatches", KeyName = "tableName", ValueName = "dataBatches")]
	public sealed class SyncDataTableBatchList<T> : Dictionary<string, SyncDataBatchList<T>>
	{
		/// <summary>
		/// Batch lists created later take this folder. SyncDataContent keeps it up to date.
		/// </summary>
		string dataFolder;

		/// <summary>Sets the path to the data folder to which the data bacthes was assigned.</summary>
		public string DataFolder
		{
			set
			{
				dataFolder = value;

				foreach (var batches in Values)
					batches.DataFolder = dataFolder;
			}
		}

		/// <summary>
		/// For an unknown table, the getter creates and stores an empty list. Reading therefore
		/// never throws, but it does add a key.
		/// </summary>
		public new SyncDataBatchList<T> this[string tableName]
		{
			get { return GetBatches(tableName); }
			set { SetBatches(tableName, value); }
		}

		/// <summary>
		/// Specifies whether the current data batch list contains any data.
		/// </summary>
		/// <returns>True if contains data; otherwise false.</returns>
		public bool Any()
		{
			// Tables whose batch lists are empty do not count as data.
			if (Keys.Nothing())
				return false;

			return Values.Any(batch => batch.Any());
		}

		/// <summary>
		/// Specifies whether the current data batch list contains any data.
		/// </summary>
		/// <returns>True if contains data; otherwise false.</returns>
		public bool ContainsData()
		{
			return Any();
		}

		/// <summary>
		/// Specifies whether the current data batch list contains any data for a specific table.
		/// </summary>
		/// <param name="tableName">The name of the table to be checked.</param>
		/// <returns>True if contains data; otherwise false.</returns>
		public bool ContainsData(string tableName)
		{
			SyncDataBatchList<T> batchList;

			if (!TryGetValue(tableName, out batchList))
				return false;

			return batchList.Any();
		}

		/// <summary>
		/// Returns data batches for a specific data table.
		/// </summary>
		/// <param name="tableName">The name of the table to be checked.</param>
		/// <returns>Return a SyncDataBatchList object for the given data table.</returns>
		public SyncDataBatchList<T> GetBatches(string tableName)
		{
			return GetOrCreateBatches(tableName);
		}

		/// <summary>
		/// Sets data batches for a specific data table.
		/// </summary>
		/// <param name="tableName">The name of the table to be checked.</param>
		/// <param name="batches">A SyncDataBatchList object to be set.</param>
		public void SetBatches(string tableName, SyncDataBatchList<T> batches)
		{
			// This replaces any existing list for the table. The folder of the given list is not
			// reset here.
			base[tableName] = batches;
		}

		/// <summary>
		/// Specifies whether current data batch list contains any data for a specific table.
		/// </summary>
		/// <param name="tableName">The name of the table to be checked.</param>
		/// <returns>True if contains data; otherwise false.</returns>
		public bool BatchesExists(string tableName)
		{
			SyncDataBatchList<T> batchList;
			var doesExist = TryGetValue(tableName, out batchList);

			if (doesExist)
				doesExist = batchList.Any();

			return doesExist;
		}

		/// <summary>
		/// Create empty data batches in the current data batch list.
		/// </summary>
		/// <returns>Returns a new SyncDataBatchList object.</returns>
		public SyncDataBatchList<T> CreateBatches()
		{
			// Only SyncDataContent is aware of
			// the up-to-date state of the current data folder.
			return new SyncDataBatchList<T>(dataFolder);
		}

		/// <summary>
		/// Create empty data batches in the current data batch list for a specific table.
		/// </summary>
		/// <param name="tableName">The name of the table to be checked.</param>
		/// <returns>Returns a new SyncDataBatchList object.</returns>
		public SyncDataBatchList<T> CreateBatches(string tableName)
		{
			var batchList = CreateBatches();
			SetBatches(tableName, batchList);

			return batchList;
		}

		/// <summary>
		/// Specifies a callback method to create empty data batches in the current data batch list for a specific table.
		/// </summary>
		/// <param name="tableName">The name of the table to be checked.</param>
		/// <returns>Returns a new Lazy Initialized SyncDataBatchList object.</returns>
		public Lazy<SyncDataBatchList<T>> CreateBatchesLazy(string tableName)
		{
			// The entry is created only when Value is first read. At that point it replaces any
			// list added for the table in the meantime.
			return new Lazy<SyncDataBatchList<T>>(() => CreateBatches(tableName));
		}

		/// <summary>
		/// Returns if exists data batches for a specific table, otherwise it creates a batch list.
		/// </summary>
		/// <param name="tableName">The name of the table to be checked.</param>
		/// <returns>Returns a new SyncDataBatchList object.</returns>
		public SyncDataBatchList<T> GetOrCreateBatches(string tableName)
		{
			SyncDataBatchList<T> batchList;

			if (TryGetValue(tableName, out batchList))
				return batchList;

			return CreateBatches(tableName);
		}

		/// <summary>
		/// Copies all the batches in all the data batch lists in the current dictionary to another folder.
		/// </summary>
		/// <param name="folder">The destination folder.</param>
		/// <param name="deleteSource">Specifies whether the original files will be deleted after copying.</param>
		public void CopyBatchesTo(string folder, bool deleteSource = false)
		{
			// The folder is not changed here. The caller reassigns DataFolder afterwards.
			foreach (var batchList in Values)
				batchList.CopyBatchesTo(folder, deleteSource);
		}
	}
}
