/*
 * Maps daily license statistics. There is one row per user, group, license and calendar day. The
 * table comes from the logical name LicenseStatisticDay, and the schema is the resolver's default.
 */
using System.ComponentModel.DataAnnotations.Schema;
using LicenseManager.DataService.Models;
namespace LicenseManager.DataService.Mapping
{
    internal class LicenseStatisticDayConfig : CommonBaseEntityConfig<LicenseStatisticPerDay>
    {
        protected override void Initialize()
        {
            // Composite key. Two usages of the same license by the same user in the same group on
            // one day share a key, so they must be stored as one aggregated row.
            this.HasKey(k => new { 
                k.UserGuid, 
                k.GroupGuid, 
                k.LicenseGuid, 
                k.Year, 
                k.Month, 
                k.Day 
            });

            // DatabaseGeneratedOption.None tells Entity Framework the database does not produce
            // these values, so the application must supply every key part on insert.
            this.Property(t => t.UserGuid)
                .HasMaxLength(36)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None)
                .HasColumnName("USERGUID");
            this.Property(t => t.GroupGuid)
                .HasMaxLength(36)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None)
                .HasColumnName("GROUPGUID");
            this.Property(t => t.LicenseGuid)
                .HasMaxLength(36)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None)
                .HasColumnName("LICENSEGUID");
            this.Property(t => t.Year)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None)
                .HasColumnName("YEAR");
            // Quarter and Week are marked the same way even though they are not part of the key.
            this.Property(t => t.Quarter)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None)
                .HasColumnName("QUARTER");
            this.Property(t => t.Month)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None)
                .HasColumnName("MONTH");
            this.Property(t => t.Week)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None)
                .HasColumnName("WEEK");
            this.Property(t => t.Day)
                .HasDatabaseGeneratedOption(DatabaseGeneratedOption.None)
                .HasColumnName("DAY");
            // The aggregate columns keep the default generation settings and have no length
            // limits.
            this.Property(t => t.UserCount).HasColumnName("USERCOUNT");
            this.Property(t => t.RecordDate).HasColumnName("RECORDDATE");
            this.Property(t => t.MinStartTime).HasColumnName("MINSTARTTIME");
            this.Property(t => t.MaxReturnTime).HasColumnName("MAXRETURNTIME");
            this.Property(t => t.SumUseTime).HasColumnName("SUMUSETIME");
        }

        protected override string GetTableName()
        {
            return this.GetTableName("LicenseStatisticDay");
        }
    }
}
