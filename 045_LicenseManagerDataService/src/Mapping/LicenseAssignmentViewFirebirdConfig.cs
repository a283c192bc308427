/*
 * Maps LicenseAssignmentView onto LM_VLICENSEASSIGNMENT with Entity Framework. It carries the same
 * assignment columns that LicenseGroupAssignmentConfig maps for LM_GROUPASSIGNMENT. It also adds
 * license and group columns such as LICENSEACCOUNTGUID, LICENSESERIALNO, CONTACTGUID,
 * PRODUCTLINEGUID, GROUPACCOUNTGUID and GROUPISACTIVE. No property is marked required or optional,
 * so EF derives nullability from each property's CLR type.
 */
using System.ComponentModel.DataAnnotations.Schema;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    internal sealed class LicenseAssignmentViewFirebirdConfig : BaseEntityFirebirdConfig<LicenseAssignmentView>
    {
        public LicenseAssignmentViewFirebirdConfig()
        {
            // Primary Key
            HasKey(map => new { map.Id, map.LicenseId });

            Property(map => map.SyncId)
                .HasMaxLength(36)
                .HasColumnName("SYNCID");

            Property(map => map.IsActive)
                .HasColumnName("ISACTIVE");

            // Property names and column names differ here, for example GroupId to GROUPGUID and
            // LicenseId to LICENSEGUID, so a renamed property keeps its column only through
            // HasColumnName.
            Property(map => map.GroupId)
                .HasMaxLength(36)
                .HasColumnName("GROUPGUID");

            Property(t => t.PermissionSetId)
                .HasMaxLength(36)
                .HasColumnName("PERMISSIONSETGUID");

            Property(map => map.LicenseId)
                .HasMaxLength(36)
                .HasColumnName("LICENSEGUID");

            Property(map => map.MaxUserCount)
                .HasColumnName("MAXUSERCOUNT");

            Property(map => map.MaxBorrowDuration)
                .HasColumnName("MAXBORROWDURATION");

            Property(map => map.AllowBorrow)
                .HasColumnName("ALLOWBORROW");

            Property(map => map.LicenseAccountGuid)
                .HasMaxLength(36)
                .HasColumnName("LICENSEACCOUNTGUID");

            Property(map => map.LicenseIsActive)
                .HasColumnName("LICENSEISACTIVE");

            Property(map => map.LicenseSerialNo)
                .HasMaxLength(80)
                .HasColumnName("LICENSESERIALNO");

            Property(map => map.ContactGuid)
                .HasMaxLength(36)
                .HasColumnName("CONTACTGUID");

            Property(map => map.ProductLineGuid)
                .HasMaxLength(36)
                .HasColumnName("PRODUCTLINEGUID");

            Property(map => map.GroupAccountGuid)
                .HasMaxLength(36)
                .HasColumnName("GROUPACCOUNTGUID");

            Property(map => map.GroupIsActive)
                .HasColumnName("GROUPISACTIVE");

            Property(map => map.EnableRejectNotifications)
                .HasColumnName("ENABLEREJECTNOTIFICATIONS");

            Property(map => map.EnableWarningNotifications)
                .HasColumnName("ENABLEWARNINGNOTIFICATIONS");

            Property(map => map.NotificationGroupGuid)
                .HasMaxLength(36)
                .HasColumnName("NOTIFICATIONGROUPGUID");

            Property(t => t.AutoLease).HasColumnName("AUTOLEASE");

            ToTable("LM_VLICENSEASSIGNMENT");
        }
    }
}
