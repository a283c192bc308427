/*
 * Describes how Entity Framework 6 reads the LeaseCertificateComplete type. Initialize makes Id
 * the key and maps fourteen further properties to upper-case columns. GetTableName hands the name
 * vLeaseCertificateComplete to the inherited overload.
 */
using System.Data.Entity.ModelConfiguration;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    /// <summary>
    /// Конфигурация (FluENT-mapping) для класса LeaseCertificateComplete.
    /// </summary>
    internal class LeaseCertificateCompleteConfig : CommonBaseEntityConfig<LeaseCertificateComplete>
    {
        /// <summary>
        /// Initializes this EntityTypeConfiguration instance.
        /// </summary>
        protected override void Initialize()
        {
            HasKey(item => item.Id);

            // Id is a 36-character fixed-length GUID string; with DatabaseGeneratedOption.None,
            // Entity Framework puts the value the object holds into inserts instead of reading one
            // back from the database.
            Property(item => item.Id).HasMaxLength(36).IsFixedLength()
                .HasDatabaseGeneratedOption(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.None)//Это значит, что значение Id передается извне (мы его генерим), DBMS ничаго не генерит (не проставляет)
                .HasColumnName("GUID");

            // Only LICENSEGUID, CONTACTGUID and GROUPGUID get a fixed 36-character length;
            // OWNERACCOUNTGUID, LICENSETYPEGUID and PRODUCTLINEGUID have no length set here and
            // keep Entity Framework's defaults.
            Property(t => t.LicenseGuid).HasMaxLength(36).IsFixedLength().HasColumnName("LICENSEGUID");
            Property(t => t.UserCount).HasColumnName("USERCOUNT");
            Property(t => t.SerialNumber).HasColumnName("SERIALNUMBER");
            Property(t => t.ContactGuid).HasMaxLength(36).IsFixedLength().HasColumnName("CONTACTGUID");
            Property(t => t.GroupGuid).HasMaxLength(36).IsFixedLength().HasColumnName("GROUPGUID");
            Property(t => t.Processed).HasColumnName("PROCESSED");
            Property(t => t.StartTime).HasColumnName("STARTTIME");
            Property(t => t.ReturnedTime).HasColumnName("RETURNEDTIME");
            Property(t => t.LicenseName).HasColumnName("LICENSENAME");
            Property(t => t.ProductName).HasColumnName("PRODUCTNAME");
            Property(t => t.OwnerAccountGuid).HasColumnName("OWNERACCOUNTGUID");
            Property(t => t.LicenseTypeGuid).HasColumnName("LICENSETYPEGUID");
            Property(t => t.ProductLineGuid).HasColumnName("PRODUCTLINEGUID");
            Property(t => t.AdVersion).HasColumnName("ADVERSION");
        }
        /// <summary>
        /// Получить имя таблицы для работы через EntityFramework.
        /// </summary>
        protected override string GetTableName()
        {
            return GetTableName("vLeaseCertificateComplete");
        }
    }
}
