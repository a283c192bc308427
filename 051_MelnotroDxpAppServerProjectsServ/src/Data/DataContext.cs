/*
 * Entity Framework context for the service. It wraps an externally created DbConnection, registers
 * every fluent mapping, and exposes one set per table.
 */
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace Melnotro.DxpAppServer.ProjectsService.Data
{

	public class DataContext : DbContext
	{
		/// <summary>
		/// Passing true means the context owns the connection and disposes it along with itself.
		/// Callers should therefore not reuse that connection afterwards.
		/// </summary>
		public DataContext(DbConnection connection)
			: base(connection, true)
		{
			// With proxies off, queries return plain entity instances. As a result, navigation
			// properties such as Parameters load only when included explicitly.
			Configuration.ProxyCreationEnabled = false;
		}

		protected override void OnModelCreating(DbModelBuilder modelBuilder)
		{
			base.OnModelCreating(modelBuilder);

			modelBuilder.Configurations.Add(new ProjectMap());
			modelBuilder.Configurations.Add(new ProjectParametersMap());
			modelBuilder.Configurations.Add(new CategoryMap());
			modelBuilder.Configurations.Add(new ACLDataMap());
			modelBuilder.Configurations.Add(new CategoryProjectMap());
		}

		public DbSet<PJS_PROJECT> Projects { get; set; }
		public DbSet<PJS_PROJECTPARAMETER> ProjectParameters { get; set; }
		public DbSet<PJS_CATEGORY> Categories { get; set; }
		public DbSet<ACLDATA> ACL { get; set; }
		public DbSet<CategoryProject> CategoryProjects { get; set; }
	}
}
