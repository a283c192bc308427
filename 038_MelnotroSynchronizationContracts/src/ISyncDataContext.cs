/*
 * Disposable context exposing its entity sets, listed and keyed by string, plus saving.
 */
namespace Melnotro.Synchronization.Contracts
{
	using System;
	using System.Collections.Generic;
	using System.Data.Entity;

	public interface ISyncDataContext : IDisposable
	{
		IEnumerable<DbSet> DataSets { get; }

		Dictionary<string, DbSet> DataSet { get; }

		void SaveChanges();
	}
}
