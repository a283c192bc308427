/*
 * Maps PlmData onto the PLM_DATA table: InnerId is the key, every property is required, and the
 * string columns are fixed length.
 */
using PlmSyncService.Contracts;

namespace PlmSyncService.Data.Mappings
{
    public class PlmDataMap : System.Data.Entity.ModelConfiguration.EntityTypeConfiguration<PlmData>
    {
        public PlmDataMap()
        {
            HasKey(p => p.InnerId);
            Property(p => p.InnerId)
                .IsRequired()
                .HasMaxLength(36)
                .IsFixedLength()
                .HasColumnName("INNERID");

            // ExternalId is fixed-length 512, the widest column; InnerId and CreatedBy are both
            // 36.
            Property(p => p.ExternalId)
                .IsRequired()
                .HasMaxLength(512)
                .IsFixedLength()
                .HasColumnName("EXTERNALID");

            Property(p => p.Created)
                .IsRequired()
                .HasColumnName("CREATEDAT");

            Property(m => m.CreatedBy)
                .IsRequired()
                .HasMaxLength(36)
                .IsFixedLength()
                .HasColumnName("CREATEDBYGUID");

            // The table name goes through MapTableExt so that the schema follows the configured
            // database type.
            this.MapTableExt("PLM_DATA");
        }
    }
}
