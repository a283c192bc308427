/*
 * Entity Framework context that runs over a connection the caller supplies and exposes one DbSet
 * per IDS entity. Passing true to the base constructor makes the context own that connection, so
 * disposing the context also disposes it. The mapping classes added in OnModelCreating set table
 * and column names, keys and lengths for each entity.
 */
using System.Data.Common;
using System.Data.Entity;
using IDS.Data.Map;

namespace IDS.Data
{
    /// <summary>
    /// Entity Framework native DataContext.
    /// </summary>
    public class DataContext : DbContext
    {
        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="connection"></param>
        public DataContext(DbConnection connection) : base(connection, true)
        {
            // With proxies off, queries return plain entity instances, so navigation properties
            // are not lazy-loaded and must be included explicitly in a query.
            Configuration.ProxyCreationEnabled = false;
            // A null initializer stops EF from creating, checking or migrating the database, so
            // the existing schema must already match the maps registered below.
            Database.SetInitializer<DataContext>(null);
        }

        public DbSet<IDSUser> Users { get; set; }

        public DbSet<IDSSessionLog> SessionLog { get; set; }

        public DbSet<IDSOrganisation> Organisations { get; set; }

        public DbSet<IDSGroup> Groups { get; set; }

        public DbSet<IDSGroupMembership> GroupMemberships { get; set; }

        public DbSet<IDSAdmin> Admins { get; set; }

        public DbSet<IDSEvent> Events { get; set; }

        public DbSet<IDSFeatureMapping> FeaturesMapping { get; set; }

        public DbSet<IDSSessionUsage> SessionUsage { get; set; }

        public DbSet<IDSDeployedApp> DeployedApps { get; set; }

        public DbSet<IDSSpace> Spaces { get; set; }

        public DbSet<IDSSpaceMembership> SpaceMemberships { get; set; }

        public DbSet<IDSMessage> Messages { get; set; }

        public DbSet<IDSTool> Tools { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            // Each map configures one entity set above, and the fourteen maps pair with the
            // fourteen DbSet properties; an entity with no map would fall back to EF naming
            // conventions.
            modelBuilder.Configurations.Add(new UsersMap());
            modelBuilder.Configurations.Add(new SessionLogMap());
            modelBuilder.Configurations.Add(new OrganisationsMap());
            modelBuilder.Configurations.Add(new GroupsMap());
            modelBuilder.Configurations.Add(new GroupMembershipsMap());
            modelBuilder.Configurations.Add(new AdminsMap());
            modelBuilder.Configurations.Add(new EventsMap());
            modelBuilder.Configurations.Add(new FeaturesMappingMap());
            modelBuilder.Configurations.Add(new SessionUsageMap());
            modelBuilder.Configurations.Add(new DeployedAppsMap());
            modelBuilder.Configurations.Add(new SpacesMap());
            modelBuilder.Configurations.Add(new SpaceMembershipMap());
            modelBuilder.Configurations.Add(new MessagesMap());
            modelBuilder.Configurations.Add(new ToolsMap());
        }
    }
}
