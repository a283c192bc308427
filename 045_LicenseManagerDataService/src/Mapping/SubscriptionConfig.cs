/*
 * Maps Subscription to the Subscription table, adding the license, product and account GUIDs, an
 * active flag, effective and end dates and a user count. Only LicenseGUID is required, so every
 * subscription row must point at a license. The other columns follow their property types for
 * nullability.
 */
namespace LicenseManager.DataService.Mapping
{
    using LicenseManager.DataService.Models;

    internal sealed class SubscriptionConfig : NamedEntityConfig<Subscription>
    {
        protected override void Initialize()
        {
            base.Initialize();

            this.Property(t => t.LicenseGuid)
                .IsRequired()
                .HasMaxLength(36)
                .HasColumnName("LicenseGUID");

            this.Property(t => t.ProductGuid)
                .HasMaxLength(36)
                .HasColumnName("ProductGUID");

            this.Property(t => t.AccountGuid)
                .HasMaxLength(36)
                .HasColumnName("AccountGUID");

            this.Property(t => t.IsActive)
                .HasColumnName("IsActive");

            this.Property(t => t.EffectiveDate)
                .HasColumnName("EffectiveDate");

            this.Property(t => t.EndDate)
                .HasColumnName("EndDate");

            this.Property(t => t.UserCount)
                .HasColumnName("UserCount");
        }

        protected override string GetTableName()
        {
            return "Subscription";
        }
    }
}
