namespace LicenseManager.DataService.Models
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Entity of License &lt;-&gt; Assignment mapping type.
    /// </summary>
    public class LicenseGroupAssignment : BaseEntity
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseGroupAssignment"/> class.
        /// </summary>
        public LicenseGroupAssignment()
        {
            // A new assignment starts active, with IsActive set to 1. Every other int flag starts
            // at 0 and AutoLease starts as null.
            this.IsActive = 1;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseGroupAssignment"/> class.
        /// </summary>
        /// <param name="license">License to assign.</param>
        /// <param name="userId">User id to store in assignment as its creator.</param>
        /// <param name="maxUserCount">Limit of how many times license can be activated.</param>
        /// <param name="maxBorrowDuration">Max borrow duration to grant while borrowing (if possible).</param>
        /// <param name="group">Group to assign license to.</param>
        public LicenseGroupAssignment(License license, string userId, int maxUserCount, int maxBorrowDuration, IDSGroup group)
        {
            // This constructor assigns the license to a group, so PermissionSetId stays null. The
            // other constructor does the reverse.
            this.IsActive = 1;
            this.AutoLease = 0;
            this.AllowBorrow = 1;
            // Both timestamps use local time from DateTime.Now, while
            // PermissionItem.FromPropertySet uses UTC. Keep this in mind when you compare
            // CreatedAt values across entities.
            this.CreatedAt = DateTime.Now;
            this.CreatedBy = userId;
            this.GroupId = group.Id;
            this.LastModifiedAt = DateTime.Now;
            this.LastModifiedBy = userId;
            this.LicenseId = license.Id;
            // The serial number is stored as its decimal string. For example, serial 42 becomes
            // "42", with no padding.
            this.LicenseSerialNo = license.SerialNumber.ToString();
            this.MaxUserCount = maxUserCount;
            this.MaxBorrowDuration = maxBorrowDuration;
            this.EnableRejectNotifications = 0;
            this.EnableWarningNotifications = 0;
            // The notification group is set to an empty string rather than null, so the column
            // gets a non-null value.
            this.NotificationGroupGuid = string.Empty;
            // Each new assignment gets a fresh SyncId, so two assignments built from the same
            // inputs still differ.
            this.SyncId = global::LicenseManager.Contracts.Utils.CreateGuid();
        }

        /// <summary>
        /// This is the permission-set variant of the constructor. It leaves GroupId null and sets
        /// PermissionSetId. The group and notification defaults match the group constructor.
        /// </summary>
        public LicenseGroupAssignment(License license, string userId, int maxUserCount, int maxBorrowDuration, PermissionSet permissionSet)
        {
            this.IsActive = 1;
            this.AllowBorrow = 1;
            this.AutoLease = 0;
            this.CreatedAt = DateTime.Now;
            this.CreatedBy = userId;
            this.PermissionSetId = permissionSet.Id;
            this.LastModifiedAt = DateTime.Now;
            this.LastModifiedBy = userId;
            this.LicenseId = license.Id;
            this.LicenseSerialNo = license.SerialNumber.ToString();
            this.MaxUserCount = maxUserCount;
            this.MaxBorrowDuration = maxBorrowDuration;
            this.EnableRejectNotifications = 0;
            this.EnableWarningNotifications = 0;
            this.NotificationGroupGuid = string.Empty;
            this.SyncId = global::LicenseManager.Contracts.Utils.CreateGuid();
        }

        /// <summary>
        /// Gets or sets autoname for WSC view.
        /// </summary>
        public string Autoname { get; set; }

        /// <summary>
        /// Gets or sets group to receive license.
        /// </summary>
        public string GroupId { get; set; }

        /// <summary>
        /// Gets or sets license to apply to group.
        /// </summary>
        [ReadOnly(true)]
        public string LicenseId { get; set; }

        /// <summary>
        /// Gets or sets max count of activation including offline borrows.
        /// </summary>
        public int MaxUserCount { get; set; }

        /// <summary>
        /// Gets or sets max allowed hours count that license can be borrowed.
        /// </summary>
        public int MaxBorrowDuration { get; set; }

        /// <summary>
        /// Gets or sets whether allow to borrow license.
        /// </summary>
        public int AllowBorrow { get; set; }

        /// <summary>
        /// Gets or sets serial number of associated license.
        /// </summary>
        public string LicenseSerialNo { get; set; }

        /// <summary>
        /// Gets or sets initial global unique identifier of assignment entity.
        /// </summary>
        public string SyncId { get; set; }

        /// <summary>
        /// Gets or sets permission set to be applied to licese.
        /// </summary>
        public string PermissionSetId { get; set; }

        /// <summary>
        /// Gets or sets whether assignment is active.
        /// </summary>
        public int IsActive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether duration of associated leases has to be automatically adjusted. Null for SUB licenses.
        /// </summary>
        public int? AutoLease { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to enable warning notifications.
        /// </summary>
        public int EnableWarningNotifications { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to enable reject notifications.
        /// </summary>
        public int EnableRejectNotifications { get; set; }

        /// <summary>
        /// Gets or sets group that has to be notified.
        /// </summary>
        public string NotificationGroupGuid { get; set; }

        /// <summary>
        /// Factory for <see cref="LicenseGroupAssignment"/>.
        /// </summary>
        /// <param name="groupAssignment">Source entity from Server Model.</param>
        /// <returns>Result of the convert operation.</returns>
        public static implicit operator LicenseGroupAssignment(Contracts.Data.LIC_GroupLicenseAssignment groupAssignment)
        {
            // Null MaxBorrowDuration and MaxUserCount from the model become 0, so after conversion
            // you can no longer tell "unset" apart from zero.
            return new LicenseGroupAssignment {
                AllowBorrow = groupAssignment.AllowBorrow ? 1 : 0,
                AutoLease = groupAssignment.AutoLease ? 1 : 0,
                CreatedAt = groupAssignment.CreatedAt,
                CreatedBy = groupAssignment.CreatedBy,
                GroupId = groupAssignment.GroupId,
                Id = groupAssignment.Id,
                LastModifiedAt = groupAssignment.LastModifiedAt,
                LastModifiedBy = groupAssignment.LastModifiedBy,
                LicenseId = groupAssignment.LicenseId,
                PermissionSetId = groupAssignment.PermissionSetGUID,
                LicenseSerialNo = groupAssignment.LicenseSerialNo,
                MaxBorrowDuration = groupAssignment.MaxBorrowDuration ?? 0,
                MaxUserCount = groupAssignment.MaxUserCount ?? 0,
                IsActive = groupAssignment.Active ? 1 : 0,
                Autoname = groupAssignment.Autoname,
                EnableRejectNotifications = groupAssignment.EnableRejectNotifications,
                EnableWarningNotifications = groupAssignment.EnableWarningNotifications,
                NotificationGroupGuid = groupAssignment.NotificationGroupGuid,
                SyncId = groupAssignment.SyncId
            };
        }

        /// <summary>
        /// Factory for <see cref="LicenseGroupAssignment"/>.
        /// </summary>
        /// <param name="groupAssignment">Source entity from Server Model.</param>
        /// <returns>Result of the convert operation.</returns>
        public static implicit operator Contracts.Data.LIC_GroupLicenseAssignment(LicenseGroupAssignment groupAssignment)
        {
            // Flags convert back using == 1. A null AutoLease therefore becomes false, and 0
            // limits are written as 0 rather than null.
            return new Contracts.Data.LIC_GroupLicenseAssignment {
                AllowBorrow = groupAssignment.AllowBorrow == 1,
                AutoLease = groupAssignment.AutoLease == 1,
                CreatedAt = groupAssignment.CreatedAt,
                CreatedBy = groupAssignment.CreatedBy,
                GroupId = groupAssignment.GroupId,
                Id = groupAssignment.Id,
                LastModifiedAt = groupAssignment.LastModifiedAt,
                LastModifiedBy = groupAssignment.LastModifiedBy,
                LicenseId = groupAssignment.LicenseId,
                PermissionSetGUID = groupAssignment.PermissionSetId,
                LicenseSerialNo = groupAssignment.LicenseSerialNo,
                MaxBorrowDuration = groupAssignment.MaxBorrowDuration,
                MaxUserCount = groupAssignment.MaxUserCount,
                Active = groupAssignment.IsActive == 1,
                Autoname = groupAssignment.Autoname,
                EnableRejectNotifications = groupAssignment.EnableRejectNotifications,
                EnableWarningNotifications = groupAssignment.EnableWarningNotifications,
                NotificationGroupGuid = groupAssignment.NotificationGroupGuid,
                SyncId = groupAssignment.SyncId
            };
        }
    }
}
