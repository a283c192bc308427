/*
 * Defines the EF6 context over the registry's tables and views, plus the license entity read from
 * a view. The context reuses a connection the caller supplies. OnModelCreating maps each entity to
 * a table or view in a schema chosen from the global app-server configuration. Products are mapped
 * twice: read through VW_PRODUCTS and written through TBL_PRODUCTS.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using Melnotro.NetConfiguration.Classes;

namespace DXPAppServerRegistry.Models
{
    public class ASR_License
    {
        [Key]
        public string ActivationCode { get; set; }
        public DateTime ExpiryDate { get; set; }
        public string OwnerAccountGUID { get; set; }
    }

    /// <summary>
    /// Database object
    /// </summary>
    public class Entities : DbContext
    {
        public DbSet<ASR_Category> TBL_Categories { get; set; }
        public DbSet<ASR_ProductResource> TBL_ProductResources { get; set; }
        public DbSet<ASR_Product> TBL_Products { get; set; }
        public DbSet<ASR_WriteProduct> TBL_WriteProducts { get; set; }
        public DbSet<ASR_ProductVersion> TBL_ProductVersions { get; set; }
        public DbSet<LIC_ProductMap> TBL_ProductMaps { get; set; }
        public DbSet<ASR_License> TBL_License { get; set; }
        public DbSet<ASR_ACLEntry> TBL_ProductsACL { get; set; }

        /// <summary>
        /// With contextOwnsConnection true, disposing the context also disposes the connection;
        /// with false the caller keeps it.
        /// </summary>
        public Entities(System.Data.Common.DbConnection existingConnection, bool contextOwnsConnection)
            : base(existingConnection, contextOwnsConnection)
        {
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // EF6 caches the built model per context type, so this runs once per application
            // domain. The schema read from configuration at that moment applies to every later
            // context.
            string schema = string.Empty;

            if (AppsServerConfigWrapper.Instance.DbType == Melnotro.NetConfiguration.Classes.DatabaseType.Firebird)
                schema = "dbo";
            else
                schema = AppsServerConfigWrapper.Instance.DbUserName.ToUpper();

            modelBuilder.Entity<ASR_Category>().ToTable("TBL_CATEGORIES", schema);
            modelBuilder.Entity<ASR_Product>().ToTable("VW_PRODUCTS", schema);
            modelBuilder.Entity<ASR_WriteProduct>().ToTable("TBL_PRODUCTS", schema);
            modelBuilder.Entity<ASR_ProductResource>().ToTable("TBL_PRODUCTRESOURCES", schema);
            modelBuilder.Entity<ASR_ProductVersion>().ToTable("TBL_PRODUCTVERSIONS", schema);
            modelBuilder.Entity<LIC_ProductMap>().ToTable("TBL_PRODUCTMAPS", schema);
            modelBuilder.Entity<ASR_License>().ToTable("VW_LICENSES", schema);
            modelBuilder.Entity<ASR_ACLEntry>().ToTable("VW_PRODUCTSACL", schema);
            // The ACL view is keyed by the pair of object and trustee GUIDs.
            modelBuilder.Entity<ASR_ACLEntry>().HasKey(t => new { t.ObjectGuid, t.TrusteeGuid });
        }
    }
}
