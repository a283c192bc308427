/*
 * Entity Framework context over a caller-supplied connection, exposing the five tables and
 * registering each table's mapping class when the model is built.
 */
using System.Data.Common;
using System.Data.Entity;

namespace PELLELIX.Data
{
    public class DataContext:DbContext
    {
        /// <summary>
        /// Passing true makes the context own the connection, so disposing the context also
        /// disposes the connection.
        /// </summary>
        public DataContext(DbConnection connection)
            : base(connection, true)
        {
            // With proxies off, queries return plain Tbl instances rather than runtime subclasses.
            Configuration.ProxyCreationEnabled = false;
            // A null initializer stops EF from creating or checking the schema, so the tables must
            // already exist.
            Database.SetInitializer<DataContext>(null);
        }

        public DbSet<TblListener> Listeners { get; set; }
        public DbSet<TblSubscription> Subscriptions { get; set; }
        public DbSet<TblChannel> Channels { get; set; }
        public DbSet<TblEvent> Events { get; set; }
        public DbSet<TblClient> Clients { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            // Without these registrations, EF would fall back to its conventions for table and
            // column names.
            modelBuilder.Configurations.Add(new ListenersMap());
            modelBuilder.Configurations.Add(new SubscriptionsMap());
            modelBuilder.Configurations.Add(new ChannelsMap());
            modelBuilder.Configurations.Add(new EventsMap());
            modelBuilder.Configurations.Add(new ClientsMap());
        }
    }
}
