/*
 * Shared Entity Framework 6 mapping for BaseEntity types in the Oracle layout. The constructor
 * runs before any derived constructor, sets Id as the key, and maps Id and the four audit
 * properties to required upper-case columns, with the GUID ones fixed at 36 characters.
 */
using System.Data.Entity.ModelConfiguration;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    internal abstract class BaseEntityOracleConfig<TEntityType> : EntityTypeConfiguration<TEntityType> where TEntityType : BaseEntity
    {
        public BaseEntityOracleConfig()
        {
            this.HasKey(item => item.Id);

            Property(item => item.Id).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("GUID");
            Property(item => item.CreatedBy).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("CREATEDBYGUID");
            Property(item => item.LastModifiedBy).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("LASTMODIFIEDBYGUID");
            Property(item => item.CreatedAt).IsRequired().HasColumnName("CREATEDAT");
            Property(item => item.LastModifiedAt).IsRequired().HasColumnName("LASTMODIFIEDAT");
        }
    }
}
