/*
 * Maps the license assignment read model to LM_VLICENSEASSIGNMENT in a schema the caller passes
 * in. It maps the same assignment columns as LicenseGroupAssignmentOracleConfig, plus license
 * fields (account, active flag, serial number, contact, product line), group fields (account,
 * active flag) and the notification and auto-lease settings, all read from this one source.
 */
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    internal sealed class LicenseAssignmentViewOracleConfig : BaseEntityOracleConfig<LicenseAssignmentView>
    {
        #region constructors and destructors

        public LicenseAssignmentViewOracleConfig(string schemaName)
        {
            // The key is the pair of Id and LicenseId, so one Id may appear once for each license.
            // Entity Framework treats rows with an equal pair as the same entity, so each pair
            // must be unique in the source.
            HasKey(item => new { item.Id, item.LicenseId });

            Property(map => map.SyncId).HasMaxLength(36).HasColumnName("SYNCID");
            Property(map => map.GroupId).HasMaxLength(36).HasColumnName("GROUPGUID");
            Property(map => map.PermissionSetId).HasMaxLength(36).HasColumnName("PERMISSIONSETGUID");
            Property(map => map.LicenseId).HasMaxLength(36).HasColumnName("LICENSEGUID");
            Property(map => map.MaxUserCount).HasColumnName("MAXUSERCOUNT");
            Property(map => map.MaxBorrowDuration).HasColumnName("MAXBORROWDURATION");
            Property(map => map.AllowBorrow).HasColumnName("ALLOWBORROW");
            
            Property(map => map.LicenseAccountGuid).HasMaxLength(36).HasColumnName("LICENSEACCOUNTGUID");
            Property(map => map.LicenseIsActive).HasColumnName("LICENSEISACTIVE");
            // Serial numbers allow up to 80 characters, unlike the 36-character GUID columns
            // around them.
            Property(map => map.LicenseSerialNo).HasMaxLength(80).HasColumnName("LICENSESERIALNO");
            Property(map => map.ContactGuid).HasMaxLength(36).HasColumnName("CONTACTGUID");
            Property(map => map.ProductLineGuid).HasMaxLength(36).HasColumnName("PRODUCTLINEGUID");

            Property(map => map.GroupAccountGuid).HasMaxLength(36).HasColumnName("GROUPACCOUNTGUID");
            Property(map => map.GroupIsActive).HasColumnName("GROUPISACTIVE");
            Property(item => item.IsActive).IsRequired().HasColumnName("ISACTIVE");

            Property(map => map.EnableRejectNotifications).HasColumnName("ENABLEREJECTNOTIFICATIONS");
            Property(map => map.EnableWarningNotifications).HasColumnName("ENABLEWARNINGNOTIFICATIONS");
            Property(map => map.NotificationGroupGuid).HasMaxLength(36).HasColumnName("NOTIFICATIONGROUPGUID");

            Property(map => map.AutoLease).HasColumnName("AUTOLEASE");

            ToTable("LM_VLICENSEASSIGNMENT", schemaName);
        }

        #endregion
    }
}
