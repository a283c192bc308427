using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using Melnotro.DxpAppServer.NIS.AutoUpdate;

namespace Melnotro.DxpAppServer.NIS.Data
{
    internal class DataContext : DbContext
    {
        public DataContext(string connectionString)
            : base(connectionString)
        {
            AutoUpdateProducts = this.Set<AutoUpdateProduct>();

            settings = this.Set<SettingsPair>();
            Settings = new Settings(settings);

            DeploymentConfigurations = this.Set<DeploymentConfiguration>();
        }

        public DataContext() : base("name=DataContext")
        {

        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }

        internal DbSet<AutoUpdateProduct> AutoUpdateProducts         { get; set; }
        private  DbSet<SettingsPair>      settings                   { get; set; }
        internal DbSet<DeploymentConfiguration> DeploymentConfigurations { get; set; }

        public readonly Settings Settings;
    }
}
