namespace LicenseManager.DataService.Models
{
    using Contracts.Data;

    /// <summary>
    /// A restricted view for the user with selected fields in App Server,
    /// including those from joined tables, but minus foreign keys.
    /// </summary>
    public sealed class LicenseAssignmentView : BaseEntity, IReadableEntity<LIC_GroupLicenseAssignment>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseAssignmentView"/> class.
        /// </summary>
        public LicenseAssignmentView()
        {
        }

        /// <summary>
        /// Gets or sets initial global unique identifier of assignment entity.
        /// </summary>
        public string SyncId { get; set; }

        /// <summary>
        /// Gets or sets group assignment is applied to.
        /// </summary>
        public string GroupId { get; set; }

        /// <summary>
        /// Gets or sets set of permissions that will be installed with license into host.
        /// </summary>
        public string PermissionSetId { get; set; }

        /// <summary>
        /// Gets or sets license which is assigned.
        /// </summary>
        public string LicenseId { get; set; }

        /// <summary>
        /// Gets or sets max limit of license borrowings.
        /// </summary>
        public int? MaxUserCount { get; set; }

        /// <summary>
        /// Gets or sets maximum allowed duration (in hours) for license borrow.
        /// </summary>
        public int? MaxBorrowDuration { get; set; }

        /// <summary>
        /// Gets or sets flag whether license can be borrowed by group members.
        /// </summary>
        public int AllowBorrow { get; set; }

        /// <summary>
        /// Gets or sets guid of associated license account.
        /// </summary>
        public string LicenseAccountGuid { get; set; }

        /// <summary>
        /// Gets or sets gets license is active.
        /// </summary>
        public int? LicenseIsActive { get; set; }

        /// <summary>
        /// Gets or sets gets group is active.
        /// </summary>
        public int? GroupIsActive { get; set; }

        /// <summary>
        /// Gets or sets flag whether assignment is active.
        /// </summary>
        public int IsActive { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether duration of associated leases has to be automatically adjusted. Null for SUB licenses.
        /// </summary>
        public int? AutoLease { get; set; }

        /// <summary>
        /// Gets or sets serial number of associated license.
        /// </summary>
        public string LicenseSerialNo { get; set; }

        /// <summary>
        /// Gets or sets contact GUID of associated license.
        /// </summary>
        public string ContactGuid { get; set; }

        /// <summary>
        /// Gets or sets product line GUID of associated license.
        /// </summary>
        public string ProductLineGuid { get; set; }

        /// <summary>
        /// Gets or sets account guid of the user that runs server side script.
        /// </summary>
        public string GroupAccountGuid { get; set; }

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
        /// Factory for <see cref="LicenseAssignmentView"/>.
        /// </summary>
        /// <param name="groupAssignment">Source entity from Server Model.</param>
        /// <returns>Result of the convert operation.</returns>
        public static implicit operator LicenseAssignmentView(LIC_GroupLicenseAssignment groupAssignment)
        {
            // The view stores boolean flags as 0 or 1 integers, so each bool from the model maps
            // true to 1 and false to 0. IsActive, SyncId, LicenseIsActive and GroupIsActive are
            // not set here and keep their defaults, so a converted view reads as inactive
            // (IsActive 0) until something else fills it.
            return new LicenseAssignmentView {
                AllowBorrow = groupAssignment.AllowBorrow ? 1 : 0,
                ContactGuid = groupAssignment.OwnerGUID,
                CreatedAt = groupAssignment.CreatedAt,
                CreatedBy = groupAssignment.CreatedBy,
                GroupId = groupAssignment.GroupId,
                Id = groupAssignment.Id,
                LastModifiedAt = groupAssignment.LastModifiedAt,
                LastModifiedBy = groupAssignment.LastModifiedBy,
                LicenseId = groupAssignment.LicenseId,
                LicenseSerialNo = groupAssignment.LicenseSerialNo,
                MaxBorrowDuration = groupAssignment.MaxBorrowDuration,
                MaxUserCount = groupAssignment.MaxUserCount,
                PermissionSetId = groupAssignment.PermissionSetGUID,
                EnableRejectNotifications = groupAssignment.EnableRejectNotifications,
                EnableWarningNotifications = groupAssignment.EnableWarningNotifications,
                NotificationGroupGuid = groupAssignment.NotificationGroupGuid,
                AutoLease = groupAssignment.AutoLease ? 1 : 0,
            };
        }

        /// <summary>
        /// Converts view entity to server model.
        /// </summary>
        /// <param name="model">Server model that needs to be filled up from view.</param>
        public void CopyToModel(LIC_GroupLicenseAssignment model)
        {
            // Copy from base
            base.CopyToModel(model);

            // Only the exact value 1 counts as true for every int flag written back; any other
            // number, such as 2 or -1, is stored as false.
            model.Active = IsActive == 1;
            model.GroupId = GroupId;
            model.LicenseId = LicenseId;
            model.MaxUserCount = MaxUserCount;
            // AllowBorrow follows the same rule: 1 becomes true and every other value becomes
            // false.
            model.AllowBorrow = AllowBorrow == 1;
            model.MaxBorrowDuration = MaxBorrowDuration;
            model.LicenseSerialNo = LicenseSerialNo;
            // SyncId is written even when it is null. A view built by the implicit operator never
            // carries SyncId, so copying that view back clears the model's SyncId.
            model.SyncId = SyncId;
            model.PermissionSetGUID = PermissionSetId;
            model.EnableWarningNotifications = EnableWarningNotifications;
            model.EnableRejectNotifications = EnableRejectNotifications;
            // ContactGuid, ProductLineGuid, LicenseAccountGuid and GroupAccountGuid are read-only
            // here and are never written back to the model.
            model.NotificationGroupGuid = NotificationGroupGuid;

            // Auto lease enabled.
            model.AutoLease = AutoLease == 1;
        }
    }
}
