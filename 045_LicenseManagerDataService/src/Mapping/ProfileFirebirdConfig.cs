/*
 * Maps Profile to the IDS_PROFILE table in the Licenses schema for Firebird, with UserId as a
 * USERGUID string of up to 36 characters and the PROFILEENABLED flag.
 */
using System.Data.Entity.ModelConfiguration.Conventions;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping {

    internal sealed class ProfileFirebirdConfig : BaseEntityFirebirdConfig<Profile> {
        public ProfileFirebirdConfig() {
            Property(map => map.UserId).HasMaxLength(36).HasColumnName("USERGUID");
            Property(map => map.ProfileEnabled).HasColumnName("PROFILEENABLED");

            ToTable("IDS_PROFILE", "Licenses");
        }
    }
}
