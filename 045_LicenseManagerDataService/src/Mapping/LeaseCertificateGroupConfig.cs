/*
 * Maps LeaseCertificateGroup for Entity Framework 6. Initialize keys it on Id in column GUID and
 * maps the HRID, NAME and ORGANISATIONGUID columns. GetTableName names vLeaseCertificateGroups
 * through the inherited overload.
 */
using System.Data.Entity.ModelConfiguration;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    /// <summary>
    /// Конфигурация (FluENT-mapping) для класса LeaseCertificateGroup.
    /// </summary>
    internal class LeaseCertificateGroupConfig : CommonBaseEntityConfig<LeaseCertificateGroup>
    {
        /// <summary>
        /// Initializes this EntityTypeConfiguration instance.
        /// </summary>
        protected override void Initialize()
        {
            HasKey(item => item.Id);

            // Id is capped at 36 characters but, unlike ORGANISATIONGUID, is not fixed length;
            // with None, inserts carry the Id the application set.
            Property(item => item.Id).HasMaxLength(36)
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)
                .HasColumnName("GUID");
            // HRID allows up to 160 characters and NAME up to 255.
            Property(item => item.Hrid).HasMaxLength(160)
                .HasColumnName("HRID");
            Property(item => item.Name).HasMaxLength(255)
                .HasColumnName("NAME");
            Property(item => item.OrganisationGuid).HasMaxLength(36).IsFixedLength()
                .HasColumnName("ORGANISATIONGUID");
        }
        /// <summary>
        /// Получить имя таблицы для работы через EntityFramework.
        /// </summary>
        protected override string GetTableName()
        {
            return GetTableName("vLeaseCertificateGroups");
        }
    }
}
