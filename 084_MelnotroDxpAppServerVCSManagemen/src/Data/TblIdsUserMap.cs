/*
 * Configures how Entity Framework maps TblIdsUser onto the IDS_USER table. Guid is the key, and
 * UserName and Active are required. The other properties keep their defaults apart from the column
 * names.
 */
using System.Data.Entity.ModelConfiguration;
using Melnotro.DxpAppServer.VCSManagement.Classes;

namespace Melnotro.DxpAppServer.VCSManagement.Data
{
    public class TblIdsUserMap : EntityTypeConfiguration<TblIdsUser>
    {
        public TblIdsUserMap()
        {
            // Primary Key
            this.HasKey(m => m.Guid);

            // 36 characters is the length of the hyphenated string form of a Guid.
            this.Property(m => m.Guid).HasMaxLength(36).IsFixedLength().HasColumnName("GUID");
            this.Property(m => m.UserName).IsRequired().HasColumnName("USERNAME");
            this.Property(m => m.FirstName).HasColumnName("FIRSTNAME");
            this.Property(m => m.LastName).HasColumnName("LASTNAME");
            this.Property(m => m.Active).IsRequired().HasColumnName("ACTIVE");

            this.MapTableExt("IDS_USER");
        }
    }
}
