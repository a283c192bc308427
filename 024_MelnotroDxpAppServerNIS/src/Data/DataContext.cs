/*
 * Entity Framework context over the NIS tables and the shared settings table. The main constructor
 * gets a connection of the configured engine and hands ownership of it to the context. It then
 * binds the three sets and wraps the settings set in a Settings helper, read and written by
 * parameter name. OnModelCreating maps each entity to its existing table and columns explicitly.
 * Callers create one context per operation and must call SaveChanges to persist staged changes.
 */
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Melnotro.DxpAppServer.NIS.AutoUpdate;
using Melnotro.NetConfiguration.Classes;

namespace Melnotro.DxpAppServer.NIS.Data
{
    internal class DataContext : DbContext
    {
        static DataContext()
        {
            // The tables are made by Schema/NIS.sql, not by EF.
            Database.SetInitializer<DataContext>(null);
        }

        /// <summary>
        /// Passing true hands the connection to the context, which disposes it along with itself.
        /// </summary>
        public DataContext(string connectionString)
            : base(CreateConnection(connectionString), true)
        {
            AutoUpdateProducts = this.Set<AutoUpdateProduct>();

            // The raw set stays private; all settings access goes through Settings, which supplies
            // defaults for missing names.
            settings = this.Set<SettingsPair>();
            Settings = new Settings(settings);

            DeploymentConfigurations = this.Set<DeploymentConfiguration>();
        }

        /// <summary>
        /// Uses the connection string named DataContext from configuration; Settings is assigned
        /// only in the other constructor, so it is null on contexts made this way.
        /// </summary>
        public DataContext() : base("name=DataContext")
        {

        }

        /// <summary>A connection of the configured database engine (LocalVault.ini) to connectionString.</summary>
        private static DbConnection CreateConnection(string connectionString)
        {
            // The configuration supplies a connection object of the right engine type; only its
            // connection string is replaced.
            DbConnection connection = AppsServerConfigWrapper.Instance.CreateConnection(false);
            connection.ConnectionString = connectionString;
            return connection;
        }

        /// <summary>The tables of Schema/NIS.sql; NIS's settings are the App Server's, the Settings service's SYS_SETTINGS (013).</summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Conventions.Remove<PluralizingTableNameConvention>();

            var autoUpdateProduct = modelBuilder.Entity<AutoUpdateProduct>().ToTable("NIS_AUTOUPDATEPRODUCTS");
            // One row per product HRID; SetAutoUpdateProduct looks a row up before adding, so the
            // key is never duplicated by it.
            autoUpdateProduct.HasKey(p => p.ProductHRID);
            autoUpdateProduct.Property(p => p.ProductHRID).HasColumnName("PRODUCTHRID").HasMaxLength(255);

            var settingsPair = modelBuilder.Entity<SettingsPair>().ToTable("SYS_SETTINGS");
            // PARAMNAME is the key, so Find by name in DataHelper is a primary-key lookup; names
            // are limited to 80 characters and values to 1000 in the model.
            settingsPair.HasKey(p => p.Name);
            settingsPair.Property(p => p.Name).HasColumnName("PARAMNAME").HasMaxLength(80);
            settingsPair.Property(p => p.Value).HasColumnName("PARAMVALUE").HasMaxLength(1000);

            var configuration = modelBuilder.Entity<DeploymentConfiguration>().ToTable("NIS_DEPLOYMENTCONFIGURATIONS");
            configuration.HasKey(c => c.GUID);
            // GUID columns are 36 characters, the length of a hyphenated GUID string.
            configuration.Property(c => c.GUID).HasColumnName("GUID").HasMaxLength(36);
            configuration.Property(c => c.Name).HasColumnName("NAME").HasMaxLength(255);
            configuration.Property(c => c.Description).HasColumnName("DESCRIPTION");
            configuration.Property(c => c.CreatedByGuid).HasColumnName("CREATEDBYGUID").HasMaxLength(36);
            configuration.Property(c => c.CreatedAt).HasColumnName("CREATEDAT");
            configuration.Property(c => c.ProductGuid).HasColumnName("PRODUCTGUID").HasMaxLength(36);
            configuration.Property(c => c.ProductVersionGuid).HasColumnName("PRODUCTVERSIONGUID").HasMaxLength(36);
            // Holds the latest-version flag as a number, 0 or 1, because the entity stores the
            // bool as a short.
            configuration.Property(c => c.LastVersion).HasColumnName("LASTVERSION");
            configuration.Property(c => c.VaultRevisionGuid).HasColumnName("VAULTREVISIONGUID").HasMaxLength(36);
            configuration.Property(c => c.MsiVaultRevisionGuid).HasColumnName("MSIVAULTREVISIONGUID").HasMaxLength(36);
            configuration.Property(c => c.InstallConfig).HasColumnName("INSTALLCONFIG");
        }

        internal DbSet<AutoUpdateProduct> AutoUpdateProducts         { get; set; }
        private  DbSet<SettingsPair>      settings                   { get; set; }
        internal DbSet<DeploymentConfiguration> DeploymentConfigurations { get; set; }

        public readonly Settings Settings;
    }
}
