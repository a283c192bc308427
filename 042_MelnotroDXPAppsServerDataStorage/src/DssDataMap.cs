/*
 * Fluent mapping of DssData onto the DSS_DATA table, with upper-case column names and GUID as the
 * key.
 */
using System.Data.Entity.ModelConfiguration;

namespace Melnotro.DXPAppsServer.DataStorageService
{
    public class DssDataMap : EntityTypeConfiguration<DssData>
    {
        public DssDataMap()
        {
            HasKey(item => item.GUID);
            // Thirty-six fixed characters fit the hyphenated GUID text form: 32 hex digits plus 4
            // hyphens.
            Property(item => item.GUID)
              .HasMaxLength(36)
              .IsFixedLength()
              .HasColumnName("GUID");

            Property(item => item.CreatedByGUID)
              .IsRequired()
              .HasMaxLength(36)
              .IsFixedLength()
              .HasColumnName("CREATEDBYGUID");

            Property(item => item.CreatedAt)
              .IsRequired()
              .HasColumnName("CREATEDAT");

            Property(item => item.LastModifiedByGUID)
              .IsRequired()
              .HasMaxLength(36)
              .IsFixedLength()
              .HasColumnName("LASTMODIFIEDBYGUID");

            Property(item => item.LastModifiedAt)
              .IsRequired()
              .HasColumnName("LASTMODIFIEDAT");

            // Data has no length limit or IsRequired set here, so null is allowed.
            Property(item => item.Data)
              .HasColumnName("DATA");


            // On Oracle the table goes under the schema named by the upper-cased database user;
            // otherwise the default schema applies.
            this.MapTableExt("DSS_DATA");
        }
    }
}
