/*
 * Maps TblVcsRepositoryUser onto the VCS_REPOSITORY_USER table, with Guid as a fixed 36-character
 * key. Username is required and limited to 80 characters. The audit fields are required as in the
 * repository table.
 */
using System.Data.Entity.ModelConfiguration;
using Melnotro.DxpAppServer.VCSManagement.Classes;

namespace Melnotro.DxpAppServer.VCSManagement.Data
{
    public class TblVcsRepositoryUserMap : EntityTypeConfiguration<TblVcsRepositoryUser>
    {
        public TblVcsRepositoryUserMap()
        {
            // Primary Key
            this.HasKey(m => m.Guid);

            this.Property(m => m.Guid).HasMaxLength(36).IsFixedLength().HasColumnName("GUID");
            // This column carries the link used by TblVcsRepository.Users. It is not marked
            // required here, so the mapping allows a link row without a repository.
            this.Property(m => m.VcsRepositoryGuid).HasMaxLength(36).IsFixedLength().HasColumnName("VCS_REPOSITORY_GUID");
            this.Property(m => m.Username).HasMaxLength(80).IsRequired().HasColumnName("USERNAME");

            // Not required, so a link row can exist with no IDS user attached; IdsUser is then
            // null.
            this.Property(m => m.IdsUserGuid).HasMaxLength(36).IsFixedLength().HasColumnName("IDS_USER_GUID");

            this.Property(m => m.CreatedByGuid).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("CREATEDBYGUID");
            this.Property(m => m.LastModifiedByGuid).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("LASTMODIFIEDBYGUID");
            this.Property(m => m.CreatedAt).IsRequired().HasColumnName("CREATEDAT");
            this.Property(m => m.LastModifiedAt).IsRequired().HasColumnName("LASTMODIFIEDAT");

            this.MapTableExt("VCS_REPOSITORY_USER");
        }
    }
}
