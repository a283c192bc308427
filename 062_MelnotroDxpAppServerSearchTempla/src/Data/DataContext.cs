/*
 * Entity Framework context over two tables: STS_TEMPLATE, keyed by GUID, and ACLDATA, keyed by the
 * pair of OBJECTGUID and TRUSTEEGUID. Callers build it on an existing DbConnection.
 * OnModelCreating registers TemplateMap and ACLDataMap, which set the keys, the column names and
 * the lengths, and bind each entity to its table through MapTableExt. The two entity classes are
 * plain property bags that travel both to and from the database and across the web service.
 */
using System.Data.Common;
using System.Data.Entity;
using Melnotro.DxpAppServer.SearchTemplatesService.Classes;

namespace Melnotro.DxpAppServer.SearchTemplatesService.Data
{
    public class DataContext : DbContext
    {
        /// <summary>
        /// Passing true makes the context own the connection, so disposing the context also
        /// disposes the connection and callers must not reuse it afterwards.
        /// </summary>
        public DataContext(DbConnection connection) : base(connection, true) 
        {
            // With proxy creation off, queries return exact STS_TEMPLATE and ACLDATA instances
            // rather than generated subclasses, and lazy loading through proxies cannot occur.
            Configuration.ProxyCreationEnabled = false;
        }

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            base.OnModelCreating(modelBuilder);

            // Without these registrations EF would fall back to its conventions, which find no key
            // for either entity because neither has an Id property.
            modelBuilder.Configurations.Add(new TemplateMap());
            modelBuilder.Configurations.Add(new ACLDataMap());
        }

        public DbSet<STS_TEMPLATE> Templates { get; set; }
        public DbSet<ACLDATA> ACL { get; set; }
    }

    /// <summary>
    /// FOLDERS, COMPONENTTYPES and PARAMETERS carry no length limit and are optional, so they may
    /// come back null.
    /// </summary>
    public class STS_TEMPLATE
    {
        public string GUID { get; set; }
        public string HRID { get; set; }
        public string CREATEDBYGUID { get; set; }
        public string SHORTCUT { get; set; }
        public int ACCESSTYPE { get; set; }
        public string FOLDERS { get; set; }
        public string COMPONENTTYPES { get; set; }
        public string PARAMETERS { get; set; }
    }

    /// <summary>
    /// Because of the composite key, each object can hold at most one entry per trustee, and adding
    /// a second entry for the same pair conflicts on the key.
    /// </summary>
    public class ACLDATA
    {
        public string OBJECTGUID { get; set; }
        public string OBJECTTYPE { get; set; }
        public int TRUSTEETYPE { get; set; }
        public string TRUSTEEGUID { get; set; }
        public int ACCESSRIGHTS { get; set; }
        public System.DateTime LASTMODIFIEDAT { get; set; }
    }

    public class TemplateMap : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<STS_TEMPLATE>
    {
        public TemplateMap()
        {
            // Primary Key
            HasKey(item => item.GUID);

            // Properties
            Property(item => item.GUID).IsFixedLength().HasMaxLength(36).HasColumnName("GUID");
            // IsFixedLength maps HRID, like GUID and CREATEDBYGUID, to a fixed-width column, while
            // SHORTCUT stays variable-length; both are capped at 160 characters.
            Property(item => item.HRID).IsFixedLength().HasMaxLength(160).IsOptional().HasColumnName("HRID");
            Property(item => item.CREATEDBYGUID).IsFixedLength().HasMaxLength(36).HasColumnName("CREATEDBYGUID");
            Property(item => item.SHORTCUT).IsOptional().HasMaxLength(160).HasColumnName("SHORTCUT");
            Property(item => item.ACCESSTYPE).IsRequired().HasColumnName("ACCESSTYPE");
            Property(item => item.FOLDERS).IsOptional().HasColumnName("FOLDERS");
            Property(item => item.COMPONENTTYPES).IsOptional().HasColumnName("COMPONENTTYPES");
            Property(item => item.PARAMETERS).IsOptional().HasColumnName("PARAMETERS");

            // Binds the entity to the STS_TEMPLATE table through the MapTableExt extension.
            this.MapTableExt("STS_TEMPLATE");
        }
    }

    public class ACLDataMap : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<ACLDATA>
    {
        /// <summary>
        /// Only the key and column names are configured here, so lengths and nullability follow EF
        /// conventions, and the two string key columns are required because they form the key.
        /// </summary>
        public ACLDataMap()
        {
            // Primary Key
            HasKey(item => new {item.OBJECTGUID, item.TRUSTEEGUID});

            // Properties
            Property(item => item.OBJECTGUID).HasColumnName("OBJECTGUID");
            Property(item => item.OBJECTTYPE).HasColumnName("OBJECTTYPE");
            Property(item => item.TRUSTEETYPE).HasColumnName("TRUSTEETYPE");
            Property(item => item.TRUSTEEGUID).HasColumnName("TRUSTEEGUID");
            Property(item => item.ACCESSRIGHTS).HasColumnName("ACCESSRIGHTS");
            Property(item => item.LASTMODIFIEDAT).HasColumnName("LASTMODIFIEDAT");

            //map table name
            this.MapTableExt("ACLDATA");
        }
    }
}
