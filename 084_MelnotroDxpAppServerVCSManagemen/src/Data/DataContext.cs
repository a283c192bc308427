/*
 * Entity Framework context over repository, repository-user and IDS-user tables, with their
 * mappings, plus a project mapping, supplied by map classes.
 */
using System.Data.Common;
using System.Data.Entity;


namespace Melnotro.DxpAppServer.VCSManagement.Data
{
    public class DataContext : DbContext
    {
        /// <summary>
        /// Passing true makes the context own the given connection and dispose it. The null
        /// initializer stops Entity Framework from creating or checking the schema.
        /// </summary>
        public DataContext(DbConnection connection) : base(connection, true)
        {
            Configuration.ProxyCreationEnabled = false;
            Configuration.LazyLoadingEnabled = true;
            Database.SetInitializer<DataContext>(null);
        }

        public DbSet<TblVcsRepository> Repositories { get; set; }

        public DbSet<TblVcsRepositoryUser> RepositoryUsers { get; set; }

        public DbSet<TblIdsUser> Users { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            modelBuilder.Configurations.Add(new TblVcsRepositoryMap());
            modelBuilder.Configurations.Add(new TblVcsRepositoryUserMap());
            modelBuilder.Configurations.Add(new TblIdsUserMap());
            modelBuilder.Configurations.Add(new TblPjsProjectMap());
        }
    }
}
