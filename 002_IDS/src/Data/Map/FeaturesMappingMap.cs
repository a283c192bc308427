/*
 * Configures Entity Framework to store IDSFeatureMapping in IDS_FEATUREMAPPING, with the user id
 * as the key.
 */
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration;
using IDS.Classes;
using IDS.Data;

namespace IDS.Data.Map
{
    public class FeaturesMappingMap : EntityTypeConfiguration<IDSFeatureMapping>
    {
        public FeaturesMappingMap()
        {
            // Keying on UserGuid allows at most one feature row per user.
            this.HasKey(item => item.UserGuid);

            #region EF5.0Comptible

            this.Property(item => item.UserGuid).HasMaxLength(36).IsFixedLength().IsRequired().HasColumnName("USERGUID");
            // Features is required and holds up to 512 characters.
            this.Property(item => item.Features).HasMaxLength(512).IsRequired().HasColumnName("FEATURES");
            #endregion EF5.0Comptible

            this.MapTableExt("IDS_FEATUREMAPPING");
        }
    }
}
