/*
 * Entity Framework context that exposes the settings table over a supplied connection and disposes
 * that connection with itself; SettingsPairMap supplies the model.
 */
using System.Data.Common;
using System.Data.Entity;
using SettingsService.Data.Entities;
using SettingsService.Data.Mappings;

namespace SettingsService.Data
{
    public class DataContext : DbContext
    {
        public DataContext(DbConnection connection)
            : base(connection, contextOwnsConnection: true)
        {
            Configuration.ProxyCreationEnabled = false;
            // A null initializer keeps EF from creating or altering the schema.
            Database.SetInitializer<DataContext>(null);
        }

        public DbSet<SettingsPair> Settings { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            modelBuilder.Configurations.Add(new SettingsPairMap());
        }
    }
}
