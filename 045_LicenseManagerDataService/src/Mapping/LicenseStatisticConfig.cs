/*
 * Maps LicenseStatistic for Entity Framework 6 with a composite key instead of a single Id.
 * Initialize names the five key parts and their columns, turns off database generation for them
 * and for QUARTER, and maps the aggregate columns. GetTableName passes LicenseStatistic to the
 * inherited overload.
 */
using System.Data.Entity.ModelConfiguration;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    internal class LicenseStatisticConfig : CommonBaseEntityConfig<LicenseStatistic>
    {
        protected override void Initialize()
        {
            // The key order is user, group, license, year, month, and DbSet.Find expects its
            // arguments in the same order. For example, two rows for the same user, group and
            // license in months 3 and 4 of one year differ only in Month.
            HasKey(k => new
            {
                k.UserGuid,
                k.GroupGuid,
                k.LicenseGuid,
                k.Year,
                k.Month
            });
            Property(t => t.UserGuid).HasMaxLength(36)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)
                .HasColumnName("USERGUID");
            Property(t => t.GroupGuid).HasMaxLength(36)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)
                .HasColumnName("GROUPGUID");
            Property(t => t.LicenseGuid).HasMaxLength(36)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)
                .HasColumnName("LICENSEGUID");
            Property(t => t.Year)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)
                .HasColumnName("YEAR");
            // Quarter is outside the key, so it cannot tell apart two rows with the same user,
            // group, license, year and month.
            Property(t => t.Quarter)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)
                .HasColumnName("QUARTER");
            Property(t => t.Month)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)
                .HasColumnName("MONTH");
            Property(t => t.MinStartTime).HasColumnName("MINSTARTTIME");
            Property(t => t.MaxReturnTime).HasColumnName("MAXRETURNTIME");
            Property(t => t.SumUseTime).HasColumnName("SUMUSETIME");
            Property(t => t.CountDays).HasColumnName("COUNTDAYS");
            Property(t => t.DaysMask).HasColumnName("DAYSMASK");
        }

        protected override string GetTableName()
        {
            return GetTableName("LicenseStatistic");
        }
    }
}
