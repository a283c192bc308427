/*
 * Entity Framework context over a connection supplied by the caller, exposing threads and
 * comments.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.SqlClient;
using MySql.Data.MySqlClient;
using Melnotro.DxpAppServer.CommentsService.Data;
using System.Data.Common;

namespace Melnotro.DxpAppServer.CommentsService.Data
{
    public class DataContext : DbContext
    {
        /// <summary>
        /// Passing true makes the context own the connection and dispose it along with the context.
        /// </summary>
        public DataContext(DbConnection connection) 
            : base(connection, true)
        {
            // With proxies off, entities stay plain classes, so COMMENTS loads only through
            // Include.
            Configuration.ProxyCreationEnabled = false;
            // A null initializer means the schema is never created or migrated; the tables must
            // already exist.
            Database.SetInitializer((IDatabaseInitializer<DataContext>)null);
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);
            modelBuilder.Configurations.Add(new ComThreadMap());
            modelBuilder.Configurations.Add(new ComCommentMap());
        }

        public DbSet<COM_THREAD> Threads { get; set; }
        public DbSet<COM_COMMENT> Comments { get; set; }
    }
}
