/*
 * Configures how Entity Framework stores IDSSessionUsage in IDS_SESSIONUSAGE, keyed by a fixed
 * 36-character Guid. Only Guid and a required Features string of up to 512 characters are
 * configured here; any other properties fall back to Entity Framework conventions.
 */
using System;
using System.Data.OleDb;
using System.Data.Entity.ModelConfiguration;
using IDS.Classes;


namespace IDS.Data.Map
{
    public class SessionUsageMap : EntityTypeConfiguration<IDSSessionUsage>
    {
        public SessionUsageMap()
        {
            // Primary Key
            this.HasKey(item => item.Guid);

            // Properties
            this.Property(item => item.Guid)
                .HasMaxLength(36)
                .IsFixedLength()
                .IsRequired()
                .HasColumnName("GUID");

            this.Property(item => item.Features)
                .HasMaxLength(512)
                .IsRequired()
                .HasColumnName("FEATURES");


            // Table & Column Mappings
            this.MapTableExt("IDS_SESSIONUSAGE");
        }
    }
}
