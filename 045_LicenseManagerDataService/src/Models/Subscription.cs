namespace LicenseManager.DataService.Models
{
    using System;
    using System.CodeDom.Compiler;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Diagnostics.CodeAnalysis;
    using Contracts.Data;

    /// <summary>
    /// Server model for LIC_Subscription.
    /// </summary>
    public class Subscription : NamedEntity, IReadableEntity<LIC_Subscription>
    {
        /// <summary>
        /// Gets or sets license id.
        /// </summary>
        public string LicenseGuid { get; set; }

        /// <summary>
        /// Gets or sets instance effective date.
        /// </summary>
        public DateTime? EffectiveDate { get; set; }

        /// <summary>
        /// Gets or sets instance end date.
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets or sets product Id.
        /// </summary>
        public string ProductGuid { get; set; }

        /// <summary>
        /// Gets or sets product user count.
        /// </summary>
        public int? UserCount { get; set; }

        /// <summary>
        /// Gets or sets account guid.
        /// </summary>
        public string AccountGuid { get; set; }

        /// <summary>
        /// Gets or sets whether is instance active.
        /// </summary>
        public int IsActive { get; set; }

        /// <summary>
        /// Converts itself to Aura-version of LIC_Subscription model.
        /// </summary>
        /// <param name="model">Target Aura-version of LIC_Subscription model.</param>
        public void CopyToModel(LIC_Subscription model)
        {
            // Copy from base
            base.CopyToModel(model);
            // The GUID-suffixed model properties take the matching id values from this entity.
            model.LicenseGUID = this.LicenseGuid;
            model.EffectiveDate = this.EffectiveDate;
            model.EndDate = this.EndDate;
            model.ProductGUID = this.ProductGuid;
            // UserCount stays nullable here, unlike the LicenseView mapping, which turns null into
            // 0.
            model.UserCount = this.UserCount;
            model.Name = this.Name;
            model.AccountGUID = this.AccountGuid;
            // Only exactly 1 marks the subscription as active. Any other value becomes false.
            model.IsActive = this.IsActive == 1;
        }
    }
}
