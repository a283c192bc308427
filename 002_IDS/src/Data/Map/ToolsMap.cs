/*
 * Configures how Entity Framework stores IDSTool in IDS_Tool, keyed by Guid. Every column except
 * PARAMETERS is marked required, so a tool needs a name, URL, category, space GUID and language
 * before it can be saved.
 */
using System;
using System.Data.OleDb;
using System.Data.Entity.ModelConfiguration;
using IDS.Classes;

namespace IDS.Data.Map
{
    public class ToolsMap : EntityTypeConfiguration<IDSTool>
    {
        public ToolsMap()
        {
            this.HasKey(item => item.Guid);

            this.Property(item => item.Guid)
                .HasMaxLength(36)
                .IsFixedLength()
                .IsRequired()
                .HasColumnName("GUID");

            // HRID is required here, though SpacesMap leaves it optional. IDSTool's getter returns
            // an empty string for null, so the property is never null when Entity Framework reads
            // it to save.
            this.Property(item => item.Hrid)
                .HasMaxLength(160)
                .IsRequired()
                .HasColumnName("HRID");

            this.Property(item => item.CreatedByGuid)
                .HasMaxLength(36)
                .IsFixedLength()
                .IsRequired()
                .HasColumnName("CREATEDBYGUID");

            this.Property(item => item.LastModifiedByGuid)
                .HasMaxLength(36)
                .IsFixedLength()
                .IsRequired()
                .HasColumnName("LASTMODIFIEDBYGUID");

            this.Property(item => item.CreatedAt)
                .IsRequired()
                .HasColumnName("CREATEDAT");

            this.Property(item => item.LastModifiedAt)
                .IsRequired()
                .HasColumnName("LASTMODIFIEDAT");


            this.Property(item => item.Name)
                .HasMaxLength(160)
                .IsRequired()
                .HasColumnName("NAME");

            this.Property(item => item.Url)
                .HasMaxLength(255)
                .IsRequired()
                .HasColumnName("URL");

            this.Property(item => item.Category)
                .HasMaxLength(255)
                .IsRequired()
                .HasColumnName("CATEGORY");

            // SpaceGuid has HasMaxLength(36) but no IsFixedLength, unlike SpaceGuid in
            // SpaceMembershipMap, so tool rows store it as a variable-length string of up to 36
            // characters.
            this.Property(item => item.SpaceGuid)
                .HasMaxLength(36)
                .IsRequired()
                .HasColumnName("SPACEGUID");

            // Order is an int, so values such as 2 and 10 compare numerically, with 2 before 10,
            // rather than as text.
            this.Property(item => item.Order)
                .IsRequired()
                .HasColumnName("ORDER");

            this.Property(item => item.Active)
                .IsRequired()
                .HasColumnName("ACTIVE");

            this.Property(item => item.Visibility)
                .IsRequired()
                .HasColumnName("VISIBILITY");

            // LANGUAGE allows 10 characters, the same limit as DEFAULTLANGUAGE in SpacesMap, and
            // must be non-null.
            this.Property(item => item.Language)
                .HasMaxLength(10)
                .IsRequired()
                .HasColumnName("LANGUAGE");

            this.Property(item => item.IsFooterItem)
                .IsRequired()
                .HasColumnName("ISFOOTERITEM");

            this.Property(item => item.Parameters)
                .HasColumnName("PARAMETERS");

            this.MapTableExt("IDS_Tool");
        }
    }
}
