/*
 * Maps TblVcsRepository onto the VCS_REPOSITORY table. Guid and the two audit user columns are
 * fixed 36-character strings. IsExternal, the audit columns and the timestamps are required, and
 * the text fields get length limits that the database enforces on save.
 */
using System.Data.Entity.ModelConfiguration;
using Melnotro.DxpAppServer.VCSManagement.Classes;

namespace Melnotro.DxpAppServer.VCSManagement.Data
{
    public class TblVcsRepositoryMap : EntityTypeConfiguration<TblVcsRepository>
    {
        public TblVcsRepositoryMap()
        {
            // Primary Key
            this.HasKey(m => m.Guid);

            this.Property(m => m.Guid).HasMaxLength(36).IsFixedLength().HasColumnName("GUID");
            // IsFixedLength gives Hrid a fixed-width column of 160, unlike the variable-width Url
            // and Description.
            this.Property(m => m.Hrid).HasMaxLength(160).IsFixedLength().HasColumnName("HRID");
            this.Property(m => m.Url).HasMaxLength(256).HasColumnName("URL");
            this.Property(m => m.IsExternal).IsRequired().HasColumnName("ISEXTERNAL");

            this.Property(m => m.Description).HasMaxLength(256).HasColumnName("DESCRIPTION");
            // Both audit user columns are required. CreateRepository fills them with the same
            // creator guid.
            this.Property(m => m.CreatedByGuid).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("CREATEDBYGUID");
            this.Property(m => m.LastModifiedByGuid).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("LASTMODIFIEDBYGUID");
            this.Property(m => m.CreatedAt).IsRequired().HasColumnName("CREATEDAT");
            this.Property(m => m.LastModifiedAt).IsRequired().HasColumnName("LASTMODIFIEDAT");
            this.Property(m => m.Username).HasMaxLength(80).HasColumnName("USERNAME");
            // The database limits Password to 60 characters.
            this.Property(m => m.Password).HasMaxLength(60).HasColumnName("PASSWORD");

            this.MapTableExt("VCS_REPOSITORY");
        }
    }
}
