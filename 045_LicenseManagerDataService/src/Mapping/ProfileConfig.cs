/*
 * Maps Profile to the Profile table, adding a UserGUID column of up to 36 characters and a
 * ProfileEnabled flag after BaseEntityConfig's own mappings. Neither column is marked required.
 */
namespace LicenseManager.DataService.Mapping
{
    using LicenseManager.DataService.Models;

    internal sealed class ProfileConfig : BaseEntityConfig<Profile>
	{
        protected override void Initialize()
        {
            base.Initialize();

            // Property settings
            this.Property(map => map.UserId)
                .HasMaxLength(36)
                .HasColumnName("UserGUID");

            this.Property(map => map.ProfileEnabled)
                .HasColumnName("ProfileEnabled");
        }

        protected override string GetTableName()
		{
            return "Profile";
        }
    }
}
