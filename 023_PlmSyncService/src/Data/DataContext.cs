/*
 * Entity Framework context over the PlmData table, built on a caller-supplied connection that it
 * also takes ownership of.
 */
using System.Data.Common;
using System.Data.Entity;
using PlmSyncService.Contracts;
using PlmSyncService.Data.Mappings;


namespace PlmSyncService.Data
{
    public class DataContext : DbContext
    {
        public DbSet<PlmData> PlmData { get; set; }

        public DataContext(DbConnection connection)
            : base(connection, true)
        {
            // Plain objects rather than proxies keep query results serializable, and the null
            // initializer stops EF from creating or checking the schema.
            Configuration.ProxyCreationEnabled = false;
            Database.SetInitializer<DataContext>(null);
        }        
        
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            modelBuilder.Configurations.Add(new PlmDataMap());

        }
    }
}
