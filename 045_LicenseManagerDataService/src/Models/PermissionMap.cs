namespace LicenseManager.DataService.Models
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Separate entity for n:m.
    /// </summary>
    public class PermissionMap : BaseEntity
    {
        /// <summary>
        /// Gets or sets permission item instance.
        /// </summary>
        public virtual PermissionItem PermissionItem { get; set; }

        /// <summary>
        /// Gets or sets permission set Id.
        /// </summary>
        [ReadOnly(true)]
        public string PermissionSetId { get; set; }

        /// <summary>
        /// Gets or sets permission item Id.
        /// </summary>
        [ReadOnly(true)]
        public string PermissionItemId { get; set; }

        /// <summary>
        /// Gets or sets corresponding permission set entity.
        /// </summary>
        public virtual PermissionSet PermissionSet { get; set; }
    }
}
