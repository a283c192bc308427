/*
 * Maps LicenseUsageView to LM_VLICENSEUSAGE in the given schema, with one row per usage record
 * giving the license, user and group ids and names and the start and return times. It derives
 * directly from EntityTypeConfiguration instead of a named-entity base, so it declares its own key
 * and every column itself.
 */
namespace LicenseManager.DataService.Mapping
{
    using System.Data.Entity.ModelConfiguration;

    using LicenseManager.DataService.Models;

    /// <summary>
    /// License usage view entity type configuration.
    /// </summary>
    internal sealed class LicenseUsageViewOracleConfig : EntityTypeConfiguration<LicenseUsageView>
    {
        public LicenseUsageViewOracleConfig(string schemaName)
        {
            // EF6 needs a key for every entity type, and Id, read from the GUID column, serves as
            // that key here.
            this.HasKey(v => v.Id);

            this.Property(t => t.Id)
                .IsRequired()
                .HasColumnName("GUID");

            this.Property(t => t.LicenseId)
                .IsRequired()
                .HasColumnName("LICENSEGUID");

            this.Property(t => t.ActivationCode)
                .IsRequired()
                .HasColumnName("ACTIVATIONCODE");

            this.Property(t => t.UserName)
                .IsRequired()
                .HasColumnName("USERNAME");

            this.Property(t => t.UserId)
                .IsRequired()
                .HasColumnName("USERGUID");

            this.Property(t => t.GroupName)
                .IsRequired()
                .HasColumnName("GROUPNAME");

            this.Property(t => t.GroupId)
                .IsRequired()
                .HasColumnName("GROUPGUID");

            this.Property(t => t.StartTime)
                .IsRequired()
                .HasColumnName("STARTTIME");

            // The property name and the column name differ (ReturnTime against RETURNEDTIME), so
            // HasColumnName is what links them.
            this.Property(t => t.ReturnTime)
                .IsRequired()
                .HasColumnName("RETURNEDTIME");

            this.ToTable("LM_VLICENSEUSAGE", schemaName);
        }
    }
}
