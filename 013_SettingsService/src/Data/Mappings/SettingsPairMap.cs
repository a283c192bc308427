/*
 * Maps settings to table SYS_SETTINGS: a fixed-length key of up to 80 characters in PARAMNAME and
 * a required value of up to 1000 in PARAMVALUE.
 */
using System.Data.Entity.ModelConfiguration;
using SettingsService.Data.Entities;

namespace SettingsService.Data.Mappings
{
    public class SettingsPairMap : EntityTypeConfiguration<SettingsPair>
    {
        public SettingsPairMap()
        {
            // Name is the key, so saves upsert by name.
            HasKey(c => c.Name);

            Property(p => p.Name)
                .IsRequired()
                .IsFixedLength()
                .HasMaxLength(80)
                .HasColumnName("PARAMNAME");

            Property(p => p.Value)
                .IsRequired()
                .HasMaxLength(1000)
                .HasColumnName("PARAMVALUE");


            this.MapTableExt("SYS_SETTINGS");
        }
    }
}
