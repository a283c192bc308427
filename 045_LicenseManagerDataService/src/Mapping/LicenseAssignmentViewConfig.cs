/*
 * Maps LicenseAssignmentView onto the vLicenseAssignment view with the Entity Framework fluent
 * API. Each property gets a column name, and text columns also get a length cap. Initialize layers
 * these settings over the base configuration's setup, and GetTableName supplies the view name to
 * that base.
 */
using System.ComponentModel.DataAnnotations.Schema;
using LicenseManager.DataService.Models;

namespace LicenseManager.DataService.Mapping
{
    internal sealed class LicenseAssignmentViewConfig : BaseEntityConfig<LicenseAssignmentView>
    {
        protected override void Initialize()
        {
			base.Initialize();
            // The key is the pair of Id and LicenseId, so the view may repeat an Id across
            // licenses. Rows that share both values would be treated by the context as one entity.
            HasKey(map => new
            {
                map.Id,
                map.LicenseId
            });
                        // 36 is the length of a GUID in text form: 32 hex digits plus four
                        // hyphens.
                        Property(map => map.SyncId).HasMaxLength(36).HasColumnName("SyncId");
            Property(map => map.IsActive).HasColumnName("IsActive");
			Property(map => map.GroupId).HasMaxLength(36).HasColumnName("GroupGUID");
            Property(map => map.PermissionSetId).HasMaxLength(36).HasColumnName("PermissionSetGUID");
            Property(map => map.LicenseId).HasMaxLength(36).HasColumnName("LicenseGUID");
            Property(map => map.MaxUserCount).HasColumnName("MaxUserCount");
            Property(map => map.MaxBorrowDuration).HasColumnName("MaxBorrowDuration");
			Property(map => map.AllowBorrow).HasColumnName("AllowBorrow");
			Property(map => map.LicenseAccountGuid).HasMaxLength(36).HasColumnName("LicenseAccountGUID");
			Property(map => map.LicenseIsActive).HasColumnName("LicenseIsActive");
			// Serial numbers allow up to 80 characters, unlike the 36-character GUID columns.
			Property(map => map.LicenseSerialNo).HasMaxLength(80).HasColumnName("LicenseSerialNo");
			Property(map => map.ContactGuid).HasMaxLength(36).HasColumnName("ContactGUID");
			Property(map => map.ProductLineGuid).HasMaxLength(36).HasColumnName("ProductLineGUID");
			Property(map => map.GroupAccountGuid).HasMaxLength(36).HasColumnName("GroupAccountGUID");
			Property(map => map.GroupIsActive).HasColumnName("GroupIsActive");



			Property(map => map.EnableRejectNotifications).HasColumnName("ENABLEREJECTNOTIFICATIONS");
			Property(map => map.EnableWarningNotifications).HasColumnName("ENABLEWARNINGNOTIFICATIONS");
			Property(map => map.NotificationGroupGuid).HasMaxLength(36).HasColumnName("NOTIFICATIONGROUPGUID");

		}

		protected override string GetTableName()
		{
			return "vLicenseAssignment";
		}
	}
}
