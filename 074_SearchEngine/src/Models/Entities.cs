/*
 * Entity Framework context over a caller-supplied connection that exposes logged search requests
 * as the Requests set, mapped to the "Requests" table.
 */
using System.Data.Entity;
using System.Data.Common;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace SearchEngine.Models
{
    public class Entities : DbContext
    {
        public Entities(DbConnection existingConnection, bool contextOwnsConnection)
            : base(existingConnection, contextOwnsConnection)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            modelBuilder.Entity<SearchRequest>().ToTable("Requests");
        }
        public DbSet<SearchRequest> Requests { get; set; }
    }
}
