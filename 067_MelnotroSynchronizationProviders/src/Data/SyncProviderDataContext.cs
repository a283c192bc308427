using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Melnotro.Synchronization.Validations.Data;
using Melnotro.Synchronization.DynamicData.Batch;
using Melnotro.Synchronization.DynamicData;
using Melnotro.Synchronization.Contracts;
using NLog;


namespace Melnotro.Synchronization.Providers.Data
{
	/// <summary>
	/// Reads and applies row changes for only the tables named at construction; the order of those
	/// names sets parent-before-child order for reads and updates, and it is reversed for deletes.
	/// </summary>
	internal sealed class SyncProviderDataContext : SyncDataContext, ISyncProviderDataContext
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SyncProviderDataContext" /> class.
		/// </summary>
		/// <param name="agentConfiguration">The agent configuration.</param>
		/// <param name="dataModel">The data model.</param>
		/// <param name="tableNames">The names of the tables handled by this context.</param>
		public SyncProviderDataContext(ISyncAgentConfiguration agentConfiguration, ISyncDataModel dataModel, IEnumerable<string> tableNames)
			: this(agentConfiguration, dataModel, tableNames, CancellationToken.None)
		{

		}

		public SyncProviderDataContext(ISyncAgentConfiguration agentConfiguration, ISyncDataModel dataModel, IEnumerable<string> tableNames, CancellationToken cancelToken)
			: base(agentConfiguration, dataModel)
		{
			// The host's live list is held, not copied, so tables registered after this context is
			// created are also walked here.
			this.tableNames = tableNames;
			this.batchSize  = agentConfiguration.DataBatchSize;
			this.cancelToken = cancelToken;
		} 

		#endregion

		
		/// <summary>
		/// Gets the database context.
		/// </summary>
		protected override DynamicDbContext GetContext()
		{
			// Each context gets its own database context built over this context's connection.
			return new SyncProviderDbContext(AgentConfiguration, DataModel, Connection);
		}
		
		
		private static readonly Logger logger = LogManager.GetCurrentClassLogger();		
		
		private readonly IEnumerable<string> tableNames;
		private readonly int batchSize;
		private readonly CancellationToken cancelToken;
		
		
		/// <summary>
		/// Gets the deleted data set.
		/// </summary>
		private DbSet<RplDeleted> DeletedDataSet
		{
			get { return Context.Set<RplDeleted>(); }
		}
		

		
		

		/// <summary>
		/// Gets the content of the data.
		/// </summary>
		/// <param name="fromVersion">Specifies the minimum data version (exclusive).</param>
		/// <param name="toVersion">Specifies the maximum data version (inclusive).</param>
		/// <returns>The updated and deleted data.</returns>
		public SyncDataContent GetData(long fromVersion, long toVersion)
		{
			var dataContent = new SyncDataContent();

			// get updated and deleted entities (client-specified order is indicative that
			// tables with foreign key constraints defined come after their parent tables).
			foreach (var tableName in tableNames)
			{
				logger.Trace("Get {0} table data", tableName);

				cancelToken.ThrowIfCancellationRequested();

				var dataSet = DataSet[tableName];

				// get updated entities ordered by their primary key
				var batches = dataContent.UpdatedData.CreateBatchesLazy(tableName);
				var updatedEntities = dataSet.AsNoTracking().VersionBetween(fromVersion, toVersion);
				
				IEnumerable<object> batch;

				var batchOffset = 0;
				var eleapsedTimer = new Stopwatch();

				// retrieve updated entities in batches, already sorted by primary key
				do
				{
					cancelToken.ThrowIfCancellationRequested();

					eleapsedTimer.Reset();
					eleapsedTimer.Start();
					
					try
					{
						// Offset is a batch index, not a row count, and it is advanced before the
						// next loop pass; the loop ends on the first empty batch.
						batch = updatedEntities.Batch(batchOffset++, batchSize);
					}
					finally
					{
						eleapsedTimer.Stop();
					}

					// Any() is evaluated again in the loop condition, so an empty result is
					// checked twice.
					if (batch.Any())
					{
						var entities = batch.ToArray(tableName);
						var speed = eleapsedTimer.Speed(entities.Length);
						
						logger.Trace("  {0} updated entities retrieved ({1:F2} ent/s)", entities.Length, speed);
						
						batches.Value.CreateBatch(entities);
					}

				} while (batch.Any());
				
				// skip deleted entities of the initial batch
				if (fromVersion > 0)
				{
					// get deleted entities ordered by descending version
					var deletedBatches = dataContent.DeletedData.CreateBatchesLazy(tableName);
					var deletedEntities = DeletedDataSet
						.AsNoTracking()
						.Where(obj => obj.TableName.Equals(tableName, StringComparison.OrdinalIgnoreCase))
						.VersionBetween(fromVersion, toVersion);
					
					IEnumerable<RplDeleted> deletedBatch;

					// The stopwatch is reused, but the offset must restart at zero for the deleted
					// query.
					batchOffset = 0;
					
					// retrieve deleted entities in batches, already sorted by version
					do
					{
						cancelToken.ThrowIfCancellationRequested();
						
						eleapsedTimer.Reset();
						eleapsedTimer.Start();
						
						try
						{
							deletedBatch = deletedEntities.Batch(batchOffset++, batchSize);
						}
						finally
						{
							eleapsedTimer.Stop();
						}
						
						if (deletedBatch.Any())
						{
							// Only the string row id is kept; DeleteData parses it back into key
							// values with the table's key properties.
							var entities = deletedBatch.Select(obj => obj.TableRowId).ToArray();
							var speed = eleapsedTimer.Speed(entities.Length);
							
							logger.Trace("  {0} deleted entities retrieved ({1:F2} ent/s)", entities.Length, speed);
							deletedBatches.Value.CreateBatch(entities); 
						}
						
					} while (deletedBatch.Any());
				}
				
				if (!dataContent.ContainsData(tableName))
				{
					logger.Trace("  (no new data found)");
				}
			}

			// return data
			return dataContent;
		}

		/// <summary>
		/// Deletes the data from this data context.
		/// </summary>
		/// <param name="dataContent">Specifies the data to update.</param>
		/// <param name="initialContent">Indicates if the data is initialized from scratch.</param>
		public void DeleteData(SyncDataContent dataContent, bool initialContent)
		{
			// nothing to delete
			if (dataContent.IsEmpty)
			{
				return;
			}

			DisableAutoDetectChanges(() =>
			{
				// delete existing entities from depending tables
				foreach (var tableName in tableNames.Reverse())
				{
					logger.Trace("Delete {0} table data", tableName);

					// cancellation requested?
					cancelToken.ThrowIfCancellationRequested();

					var dataSet = DataSet[tableName];

					// get primary key (single or composite) properties
					var keyProperties = DataModel.GetEntityKeyProperties(dataSet.ElementType);

					var dataDeleted = false;

					// delete all data if data is initialized from scratch
					if (initialContent)
					{
						// delete all
						dataSet.DeleteAll();
						logger.Trace("  table cleared");
						dataDeleted = true;
					}
					// delete updated and deleted entities
					else
					{
						#region Delete Entities

						// delete all updated or deleted entities
						foreach (var batch in dataContent.DeletedData[tableName])
						{
							cancelToken.ThrowIfCancellationRequested();

							// convert string entity ids into dynamic arrays
							var ids = new HashSet<object[]>(
								batch
									.GetData()
									.Select(id => keyProperties.GetValuesFromString(id)),
								DynamicTypeCollectionComparer.Instance);

							if (ids.Any())
							{
								// delete entities from cache completely
								foreach (var updateBatch in dataContent.UpdatedData[tableName])
								{
									// remove deleted ids which also have been updated.
									// this operation would not be needed if the tables
									// had no column defined as foreign key which targeted
									// the deleted table primary key, but there isn't
									// any way to validate that in the model.
									ids.ExceptWith(updateBatch.GetData().Select(obj => keyProperties.GetValuesFromObject(obj)));
								}
								
								// delete entities by identifier
								if (ids.Any())
								{
									var result = dataSet.DeleteById(ids);
									logger.Trace("  {0} entities deleted ({1:F2} ent/s)", result.Count, result.Speed);
									dataDeleted = true; 
								}
							}
						}
						#endregion
					}

					if (!dataDeleted)
					{
						logger.Trace("  (no data to delete)");
					}
				}
			});
		}

		/// <summary>
		/// Updates the data from the provided data content.
		/// </summary>
		/// <param name="dataContent">Specifies the data to update.</param>
		public void UpdateData(SyncDataContent dataContent, bool initialContent)
		{
			// nothing to update
			if (dataContent.IsEmpty)
			{
				return;
			}

			DisableAutoDetectChanges(() =>
			{
				// update all data
				foreach (var tableName in tableNames)
				{
					logger.Trace("Update {0} table data", tableName);

					// cancellation requested?
					cancelToken.ThrowIfCancellationRequested();

					var dataSet = DataSet[tableName];
					var dataUpdated = false;

					// merge all updated entities
					foreach (var batch in dataContent.UpdatedData[tableName])
					{
						cancelToken.ThrowIfCancellationRequested();

						var updatedEntities = batch.GetData();

						if (updatedEntities.Any())
						{
							// A reload inserts into tables that DeleteData has already cleared; an
							// incremental run merges instead, so rows that already exist are
							// updated.
							var result = initialContent
								? dataSet.Insert(updatedEntities)
								: dataSet.Merge(updatedEntities);

							logger.Trace("  {0} entities updated ({1:F2} ent/s)", result.Count, result.Speed);
							dataUpdated = true;
						}
					}

					if (!dataUpdated)
					{
						logger.Trace("  (no data to update)");
					}
				}
			});
		}


		public IEnumerable<DbSet> DataSets
		{
			get
			{
				// Only the sets for this context's tables are exposed, matched case-insensitively
				// by entity type name.
				return base.DataSets.Where(
					dataSet => tableNames.Contains(dataSet.ElementType.Name, StringComparer.OrdinalIgnoreCase));
			}
		}
	}
}
