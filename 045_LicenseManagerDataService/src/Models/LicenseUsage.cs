namespace LicenseManager.DataService.Models
{
    using System.CodeDom.Compiler;
    using Contracts.Data;

    /// <summary>
    /// License Usage simplified server model for internal use only.
    /// </summary>
    public class LicenseUsage : NamedEntity, IReadableEntity<LIC_LicenseUsage>
    {
        /// <summary>
        /// Gets or sets description of license usage.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets descriptions in native langs.
        /// </summary>
        public string DescriptionFrench { get; set; }

        /// <summary>
        /// This is the German description. It maps to Description_German.
        /// </summary>
        public string DescriptionGerman { get; set; }

        /// <summary>
        /// This is the Chinese description. It maps to Description_SimplifiedChinese.
        /// </summary>
        public string DescriptionChinese { get; set; }

        /// <summary>
        /// This is the Japanese description. It maps to Description_Japanese.
        /// </summary>
        public string DescriptionJapanese { get; set; }

        /// <summary>
        /// Active flag stored as 0 or 1. CopyToModel does not write it back.
        /// </summary>
        public int IsActive { get; set; }

        public static implicit operator LicenseUsage(Contracts.CloudLicenseManagerAPI.LIC_LicenseUsage value)
        {
            // Every converted usage is marked active. Name and Description are set before Init,
            // which can overwrite them.
            LicenseUsage usage = new LicenseUsage { IsActive = 1, Description = value.Description, Name = value.UsageName };
            usage.Init(value);
            return usage;
        }

        /// <summary>
        /// Copies data to Aura-version of LIC_LicenseUsage model from itself.
        /// </summary>
        /// <param name="model">Target Aura-version of LIC_LicenseUsage model.</param>
        public void CopyToModel(LIC_LicenseUsage model)
        {
            //// Copy from base
            base.CopyToModel(model);
            model.UsageName = Name;
            model.Description = Description;
            model.Description_French = DescriptionFrench;
            model.Description_German = DescriptionGerman;
            model.Description_SimplifiedChinese = DescriptionChinese;
            model.Description_Japanese = DescriptionJapanese;
        }
    }
}
