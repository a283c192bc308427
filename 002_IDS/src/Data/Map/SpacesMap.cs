/*
 * Configures how Entity Framework stores IDSSpace in IDS_SPACE, keyed by a fixed 36-character
 * Guid. A space refers to its parent space, organisation and group only through GUID strings; none
 * of them is required, and no navigation property is configured. Besides Guid, only CreatedAt is
 * marked required. Active, IsPublic and LastModifiedAt are non-nullable on IDSSpace, so their
 * columns are non-null anyway.
 */
using System;
using System.Data.OleDb;
using System.Data.Entity.ModelConfiguration;
using IDS.Classes;

namespace IDS.Data.Map
{
    public class SpacesMap : EntityTypeConfiguration<IDSSpace>
    {
        public SpacesMap()
        {
            this.HasKey(item => item.Guid);
            
            this.Property(item => item.Guid)
                .HasMaxLength(36)
                .IsFixedLength()
                .IsRequired()
                .HasColumnName("GUID");

            // HRID is optional here, but IDSSpace's getter turns a null column into an empty
            // string when read.
            this.Property(item => item.Hrid)
                .HasMaxLength(160)
                .HasColumnName("HRID");

            this.Property(item => item.CreatedByGuid)
                .HasMaxLength(36)
                .IsFixedLength()
                .HasColumnName("CREATEDBYGUID");

            this.Property(item => item.LastModifiedByGuid)
                .HasMaxLength(36)
                .IsFixedLength()
                .HasColumnName("LASTMODIFIEDBYGUID");

            this.Property(item => item.CreatedAt)
                .IsRequired()
                .HasColumnName("CREATEDAT");

            this.Property(item => item.LastModifiedAt)
                .HasColumnName("LASTMODIFIEDAT");

            this.Property(item => item.Name)
                .HasMaxLength(160)
                .HasColumnName("NAME");

            this.Property(item => item.IsPublic)
                .HasColumnName("ISPUBLIC");

            this.Property(item => item.Domain)
                .HasMaxLength(255)
                .HasColumnName("DOMAIN");

            // ParentSpaceGuid has the same fixed 36-character form as the Guid key.
            this.Property(item => item.ParentSpaceGuid)
                .HasMaxLength(36)
                .IsFixedLength()
                .HasColumnName("PARENTSPACEGUID");

            this.Property(item => item.Active)
                .HasColumnName("ACTIVE");

            this.Property(item => item.OrganisationGuid)
                .HasMaxLength(36)
                .IsFixedLength()
                .HasColumnName("ORGANISATIONGUID");

            this.Property(item => item.GroupGuid)
                .HasMaxLength(36)
                .IsFixedLength()
                .HasColumnName("GROUPGUID");

            // DEFAULTLANGUAGE allows 10 characters, the same limit as LANGUAGE in ToolsMap.
            this.Property(item => item.DefaultLanguage)
                .HasMaxLength(10)
                .HasColumnName("DEFAULTLANGUAGE");

            // PARAMETERS has no length limit and is not required, so it gets the provider's
            // default string column.
            this.Property(item => item.Parameters)
                .HasColumnName("PARAMETERS");

            this.MapTableExt("IDS_SPACE");
        }
    }
}
