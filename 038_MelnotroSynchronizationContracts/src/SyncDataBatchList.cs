namespace Melnotro.Synchronization.Contracts
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Represents an collection of SyncDataBatch object.
	/// </summary>
	/// <typeparam name="T">Any serializable object type.</typeparam>
	public sealed class SyncDataBatchList<T> : List<SyncDataBatch<T>>
	{
		string dataFolder;

		public SyncDataBatchList()
		{
		}

		public SyncDataBatchList(string dataFolder)
		{
			this.dataFolder = dataFolder;
		}

		/// <summary>Sets the path to the data folder to which the data bacthes was assigned.</summary>
		public string DataFolder
		{
			// Existing batches get the new folder here. Batches created later get it from
			// CreateBatch.
			set { dataFolder = value; ForEach(batch => batch.DataFolder = dataFolder); }
		}

		/// <summary>
		/// Create an empty batch in the current batch list.
		/// </summary>
		/// <returns>Returns a newly created data batch.</returns>
		public SyncDataBatch<T> CreateBatch()
		{
			var batch = new SyncDataBatch<T>(dataFolder);
			Add(batch);

			return batch;
		}

		/// <summary>
		/// Create a batch in the current batch list, containing the given data.
		/// </summary>
		/// <param name="data">An IEnumerable to specify the data that will contained in the created batch.</param>
		/// <returns>Returns a newly created data batch.</returns>
		public SyncDataBatch<T> CreateBatch(IEnumerable<T> data)
		{
			// The batch is added to the list before its data is written, so a failing SetData
			// leaves an entry whose file may not exist.
			var batch = CreateBatch();
			batch.SetData(data);

			return batch;
		}

		/// <summary>
		/// Copies all the current data batches to another folder.
		/// </summary>
		/// <param name="folder">The destination folder.</param>
		/// <param name="deleteSource">Specifies whether the original files will be deleted after copying.</param>
		public void CopyBatchesTo(string folder, bool deleteSource = false)
		{
			// Processing stops at the first batch that fails. Batches before it are already copied
			// or moved.
			ForEach(batch => batch.CopyTo(folder, deleteSource));
		}
	}
}
