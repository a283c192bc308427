namespace Melnotro.Synchronization.Contracts
{
	using Melnotro.Synchronization.DynamicData;
	using Newtonsoft.Json;
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.IO.Compression;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;

	/// <summary>
	/// Represents a batch serializable object for an array of .NET object.
	/// </summary>
	/// <typeparam name="T">Any serializable object type.</typeparam>
	[DataContract(Name = "batch")]
	public sealed class SyncDataBatch<T>
	{
		/// <summary>
		/// Only the id is serialized. The folder must be reattached through DataFolder after
		/// loading, because the file path is built from the folder and the id.
		/// </summary>
		[DataMember]
		string id;
		string dataFolder;

		public SyncDataBatch(string dataFolder)
		{
			// A new GUID for each batch keeps file names unique when many batches share one
			// folder.
			this.id = Guid.NewGuid().ToString();
			this.dataFolder = dataFolder;
		}

		/// <summary>Gets the ID of the current data batch.</summary>
		public string Id { get { return id; } }

		/// <summary>Sets the path to the data folder to which the batch was assigned.</summary>
		public string DataFolder { set { this.dataFolder = value; } }

		/// <summary>Gets the data file that assigned to the current batch.</summary>
		public string DataFile { get { return GetDataFile(dataFolder); } }

		/// <summary>
		/// Gets the data that contained in the current batch.
		/// </summary>
		/// <returns>
		/// An IEnumerable containing the data of the current batch.
		/// </returns>
		public IEnumerable<T> GetData()
		{
			// The stream is disposed only after Deserialize returns, so the whole sequence is read
			// before the file is closed.
			using (var stream = SyncFileStream.Read(DataFile))
				return FromStream(stream);
		}

		/// <summary>
		/// Sets the data that will contained in the current batch.
		/// </summary>
		/// <param name="data">An IEnumerable to secify the data that will contained in the current batch.</param>
		public void SetData(IEnumerable<T> data)
		{
			using (var stream = SyncFileStream.Write(DataFile))
				ToStream(stream, data);
		}

		/// <summary>
		/// Copies the current data batch to another folder.
		/// </summary>
		/// <param name="folder">The destination folder.</param>
		/// <param name="deleteSource">Specifies whether the original file will be deleted after copying.</param>
		public void CopyTo(string folder, bool deleteSource = false)
		{
			var targetFile = GetDataFile(folder);

			// With deleteSource the file is moved instead of copied. In both cases this batch
			// keeps its old folder, so the caller must reassign DataFolder.
			if (deleteSource)
			{
				FileUtils.MoveFile(DataFile, targetFile);
				return;
			}

			FileUtils.CopyFile(DataFile, targetFile, false);
		}

		private static IEnumerable<T> FromStream(Stream stream)
		{
			// Reading and writing use the same shared binder, so dynamic entity types resolve the
			// same way in both directions.
			var formatter = new BinaryFormatter { Binder = DynamicTypeManager.Instance.SerializationBinder };
			return (IEnumerable<T>)formatter.Deserialize(stream);
		}

		private static void ToStream(Stream stream, IEnumerable<T> data)
		{
			var formatter = new BinaryFormatter { Binder = DynamicTypeManager.Instance.SerializationBinder };
			formatter.Serialize(stream, data);
		}

		private static IEnumerable<T> FromString(string data)
		{
			return JsonConvert.DeserializeObject<IEnumerable<T>>(data, GetJsonSerializerSettings());
		}

		private static string ToString(IEnumerable<T> data)
		{
			return JsonConvert.SerializeObject(data, GetJsonSerializerSettings());
		}

		private static JsonSerializerSettings GetJsonSerializerSettings()
		{
			return new JsonSerializerSettings
			{
				MissingMemberHandling = MissingMemberHandling.Ignore,
				ObjectCreationHandling = ObjectCreationHandling.Replace,
				TypeNameHandling = TypeNameHandling.All,
				Binder = DynamicTypeManager.Instance.SerializationBinder
			};
		}

		/// <summary>
		/// The file name is the batch id plus ".batch". For example, folder "C:\sync" gives
		/// "C:\sync\&lt;id&gt;.batch".
		/// </summary>
		string GetDataFile(string folder)
		{
			return Path.Combine(folder, Id + ".batch");
		}
	}
}
