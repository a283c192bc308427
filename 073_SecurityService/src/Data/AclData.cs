/*
 * Defines the Entity Framework model for access-control rows. DataContext exposes the AclData set
 * over a connection supplied by the caller. AclDataMap is registered in OnModelCreating and binds
 * each property to an upper-case column of the ACLDATA table. Its composite key on the object and
 * trustee GUIDs allows one row, and so one rights value, per object–trustee pair.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;

namespace SecurityService.Data
{
    public class DataContext: DbContext
    {
        /// <summary>
        /// Passing true makes the context own the connection, so disposing the context also
        /// disposes the connection.
        /// </summary>
        public DataContext(System.Data.Common.DbConnection connection)
            : base(connection, true)
        {
            // With proxies disabled, queries return plain AclData instances rather than runtime
            // subclasses, so there is no lazy loading or proxy-based change tracking.
            this.Configuration.ProxyCreationEnabled = false;
        }

        public DbSet<AclData> AclData { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            modelBuilder.Configurations.Add(new AclDataMap());
        }
    }


    public class AclData
    {
        public string ObjectGuid { get; set; }
        public string ObjectType { get; set; }
        public Int32 TrusteeType { get; set; }
        public string TrusteeGuid { get; set; }
        public Int32 AccessRights { get; set; }
        public DateTime LastModifiedAt { get; set; }
    }

    public class AclDataMap : EntityTypeConfiguration<AclData>
    {
        public AclDataMap()
        {
            this.HasKey(item => new { item.ObjectGuid, item.TrusteeGuid });
            this.Property(item => item.ObjectGuid).HasColumnName("OBJECTGUID");
            this.Property(item => item.ObjectType).HasColumnName("OBJECTTYPE");
            this.Property(item => item.TrusteeType).HasColumnName("TRUSTEETYPE");
            this.Property(item => item.TrusteeGuid).HasColumnName("TRUSTEEGUID");
            this.Property(item => item.AccessRights).HasColumnName("ACCESSRIGHTS");
            this.Property(item => item.LastModifiedAt).HasColumnName("LASTMODIFIEDAT");

            this.MapTableExt("ACLDATA");
        }
    }
}
