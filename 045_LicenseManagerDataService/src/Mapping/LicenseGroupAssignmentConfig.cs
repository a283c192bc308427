/*
 * Maps LicenseGroupAssignment onto the LM_GROUPASSIGNMENT table, binding each assignment property
 * to its upper-case column and limiting GUID text columns to 36 characters. No key is declared
 * here, so the key comes from the BaseEntityFirebirdConfig base or from EF conventions.
 */
using System.ComponentModel.DataAnnotations.Schema;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    internal sealed class LicenseGroupAssignmentConfig : BaseEntityFirebirdConfig<LicenseGroupAssignment>
    {
        public LicenseGroupAssignmentConfig()
            : base()
        {
            Property(map => map.SyncId)
                .HasMaxLength(36)
                .HasColumnName("SYNCID");

            Property(map => map.IsActive)
                .HasColumnName("ISACTIVE");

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

            Property(map => map.EnableRejectNotifications)
                .HasColumnName("ENABLEREJECTNOTIFICATIONS");

            Property(map => map.EnableWarningNotifications)
                .HasColumnName("ENABLEWARNINGNOTIFICATIONS");

            Property(map => map.NotificationGroupGuid)
                .HasMaxLength(36)
                .HasColumnName("NOTIFICATIONGROUPGUID");
            Property(t => t.AutoLease).HasColumnName("AUTOLEASE");

            // Autoname and LicenseSerialNo are left out of the mapping; without Ignore, EF would
            // expect matching columns in LM_GROUPASSIGNMENT and queries or saves would fail.
            // LicenseSerialNo is read from a LICENSESERIALNO column in the LicenseAssignmentView
            // mapping instead.
            Ignore(map => map.Autoname);
            Ignore(map => map.LicenseSerialNo);

            ToTable("LM_GROUPASSIGNMENT");
        }
    }
}
