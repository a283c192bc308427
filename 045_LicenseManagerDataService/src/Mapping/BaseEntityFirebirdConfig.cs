/*
 * Shared Entity Framework mapping for Firebird entities: each subclass constructor runs after this
 * one, so every entity it configures already has the GUID primary key and the four audit columns.
 */
using System.Data.Entity.ModelConfiguration;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    internal abstract class BaseEntityFirebirdConfig<TEntityType> : EntityTypeConfiguration<TEntityType> where TEntityType : BaseEntity
    {
        #region constructors and destructors

        public BaseEntityFirebirdConfig()
        {
            HasKey(item => item.Id);
            // GUID text is stored at a fixed length of 36 characters, which holds 32 hex digits
            // plus 4 hyphens.
            Property(item => item.Id).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("GUID");

            Property(item => item.CreatedBy).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("CREATEDBYGUID");
            Property(item => item.LastModifiedBy).IsRequired().HasMaxLength(36).IsFixedLength().HasColumnName("LASTMODIFIEDBYGUID");

            Property(item => item.CreatedAt).IsRequired().HasColumnName("CREATEDAT");
            Property(item => item.LastModifiedAt).IsRequired().HasColumnName("LASTMODIFIEDAT");
        }

        #endregion
    }
}
