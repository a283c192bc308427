namespace LicenseManager.DataService.Models
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Diagnostics.CodeAnalysis;
    using Contracts;

    /// <summary>
    ///  LicenseKind entity, represents 2 possible values: either PERM (Permanent) or SUB (Subscription).
    /// </summary>
    public class LicenseType : NamedEntity, IReadableEntity<Contracts.Data.LIC_LicenseKind>, IWritableEntity<Contracts.Data.LIC_LicenseKind>
    {
        /// <summary>
        /// Gets or sets description of license kind.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets descriptions for different langs.
        /// </summary>
        public string DescriptionFrench { get; set; }

        /// <summary>
        /// This is the German description. It maps to Description_German in the model.
        /// </summary>
        public string DescriptionGerman { get; set; }

        /// <summary>
        /// This is the Chinese description. It maps to Description_SimplifiedChinese in the model.
        /// </summary>
        public string DescriptionChinese { get; set; }

        /// <summary>
        /// This is the Japanese description. It maps to Description_Japanese in the model.
        /// </summary>
        public string DescriptionJapanese { get; set; }

        /// <summary>
        /// Gets or sets whether license kind is active.
        /// </summary>
        public int IsActive { get; set; }

        /// <summary>
        /// Factory for <see cref="LicenseType"/>.
        /// </summary>
        /// <param name="value">Source entity from Server Model.</param>
        /// <returns>Result of the convert operation.</returns>
        public static implicit operator LicenseType(Contracts.CloudLicenseManagerAPI.LIC_LicenseKind value)
        {
            // The converted kind is always marked active, whatever the source holds. Name and
            // Description are set before Init, so Init can overwrite them.
            LicenseType type = new LicenseType { IsActive = 1, Description = value.Description, Name = value.LicenseKindName };
            type.Init(value);
            return type;
        }

        /// <summary>
        /// Copies data from Aura-version of LIC_LicenseKind model to itself.
        /// </summary>
        /// <param name="model">Source Aura-version of LIC_LicenseKind model.</param>
        public void CopyFromModel(Contracts.Data.LIC_LicenseKind model)
        {
            // Copy from base
            base.CopyFromModel(model);
            // CopyFromModel does not touch IsActive, so it keeps whatever value it had before.
            this.Name = model.LicenseKindName;
            this.Description = model.Description;
            this.DescriptionFrench = model.Description_French;
            this.DescriptionGerman = model.Description_German;
            this.DescriptionChinese = model.Description_SimplifiedChinese;
            this.DescriptionJapanese = model.Description_Japanese;
        }

        /// <summary>
        /// Copies data to Aura-version of LIC_LicenseKind model from itself.
        /// </summary>
        /// <param name="model">Target Aura-version of LIC_LicenseKind model.</param>		 
        public void CopyToModel(Contracts.Data.LIC_LicenseKind model)
        {
            // Copy from base
            base.CopyToModel(model);
            // CopyToModel does not write IsActive to the model.
            model.LicenseKindName = this.Name;
            model.Description = this.Description;
            model.Description_French = this.DescriptionFrench;
            model.Description_German = this.DescriptionGerman;
            model.Description_SimplifiedChinese = this.DescriptionChinese;
            model.Description_Japanese = this.DescriptionJapanese;
        }
    }
}
