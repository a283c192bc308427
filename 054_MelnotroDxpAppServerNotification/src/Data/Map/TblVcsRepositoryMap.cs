/*
 * Maps TblVcsRepository to the VCS_REPOSITORY table through an extension helper, with GUID as the
 * primary key.
 */
using System.Data.Entity.ModelConfiguration;
using Melnotro.DxpAppServer.NotificationsCommon;

namespace Melnotro.DxpAppServer.NotificationPlugins.VcsPlugin.Data.Map
{
    public class TblVcsRepositoryMap : EntityTypeConfiguration<TblVcsRepository>
    {
        public TblVcsRepositoryMap()
        {
            // Primary Key
            this.HasKey(m => m.Guid);

            // Properties
            this.Property(m => m.Guid).HasColumnName("GUID");

            // Makes GUID a required fixed-length column of 36 characters, the length of a GUID in
            // hyphenated text form. This repeats the column mapping above and adds those
            // constraints.
            this.Property(m => m.Guid)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(36)
                .HasColumnName("GUID");

            this.Property(m => m.Hrid)
                .IsRequired()
                .HasColumnName("HRID");

            this.Property(m => m.IsExternal)
                .IsRequired()
                .HasColumnName("ISEXTERNAL");

            // Table & Column Mappings
            Extensions.MapTableExt(this, "VCS_REPOSITORY");
        }
    }
}
