/*
 * Maps TblPjsProject onto the PJS_PROJECT table, with Guid as a fixed 36-character key.
 */
using System.Data.Entity.ModelConfiguration;
using Melnotro.DxpAppServer.VCSManagement.Classes;

namespace Melnotro.DxpAppServer.VCSManagement.Data
{
    public class TblPjsProjectMap : EntityTypeConfiguration<TblPjsProject>
    {
        public TblPjsProjectMap()
        {
            // Primary Key
            this.HasKey(m => m.Guid);

            this.Property(m => m.Guid).HasMaxLength(36).IsFixedLength().HasColumnName("GUID");
            this.Property(m => m.Hrid).IsRequired().HasColumnName("HRID");
            // RepositoryGuid is the column behind TblVcsRepository.Projects. Because it is
            // required, every project row must name a repository.
            this.Property(m => m.RepositoryGuid).IsRequired().HasColumnName("REPOSITORYGUID");
            this.Property(m => m.IsActive).IsRequired().HasColumnName("ISACTIVE");

            this.MapTableExt("PJS_PROJECT");
        }
    }
}
