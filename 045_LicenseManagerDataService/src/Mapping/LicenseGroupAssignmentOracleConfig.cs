/*
 * Maps license group assignments to the Oracle table LM_GROUPASSIGNMENT in a schema the caller
 * passes in. Each assignment ties a group, a permission set and a license together with user and
 * borrow limits, notification settings and an auto-lease flag. No key is set here, so the key
 * comes from the base configuration or from conventions.
 */
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    internal sealed class LicenseGroupAssignmentOracleConfig : BaseEntityOracleConfig<LicenseGroupAssignment>
    {
        #region constructors and destructors

        public LicenseGroupAssignmentOracleConfig(string schemaName)
        {
            Property(map => map.SyncId).HasMaxLength(36).HasColumnName("SYNCID");
            Property(map => map.GroupId).HasMaxLength(36).HasColumnName("GROUPGUID");
            Property(map => map.PermissionSetId).HasMaxLength(36).HasColumnName("PERMISSIONSETGUID");
            Property(map => map.LicenseId).HasMaxLength(36).HasColumnName("LICENSEGUID");
            Property(map => map.MaxUserCount).HasColumnName("MAXUSERCOUNT");
            Property(map => map.MaxBorrowDuration).HasColumnName("MAXBORROWDURATION");
            Property(map => map.AllowBorrow).HasColumnName("ALLOWBORROW");
            Property(item => item.IsActive).IsRequired().HasColumnName("ISACTIVE");
            
            Property(map=>map.EnableRejectNotifications).HasColumnName("ENABLEREJECTNOTIFICATIONS");
            Property(map => map.EnableWarningNotifications).HasColumnName("ENABLEWARNINGNOTIFICATIONS");
            Property(map => map.NotificationGroupGuid).HasMaxLength(36).HasColumnName("NOTIFICATIONGROUPGUID");

            Property(map=>map.AutoLease).HasColumnName("AUTOLEASE");

            // Autoname and LicenseSerialNo have no column in LM_GROUPASSIGNMENT. Values set on
            // them are never saved and come back as defaults when the assignment is reloaded.
            Ignore(map => map.Autoname);
            Ignore(map => map.LicenseSerialNo);

            ToTable("LM_GROUPASSIGNMENT", schemaName);
        }

        #endregion
    }
}
