namespace LicenseManager.DataService.Models
{
    using System.CodeDom.Compiler;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Diagnostics.Contracts;
    using Contracts.Data;

    /// <summary>
    /// Server model for LIC_Profile.
    /// </summary>
    public sealed class Profile : BaseEntity, IReadableEntity<LIC_Profile>
    {
        /// <summary>
        /// Gets or sets user Reference.
        /// </summary>
        public string UserId { get; set; }

        /// <summary>
        /// Gets or sets whether license is enabled. Also, enables profile.
        /// </summary>				 
        public int ProfileEnabled { get; set; }


        /// <summary>
        /// Converts itself to Aura-version of LIC_Profile model.
        /// </summary>
        /// <param name="model">Target Aura-version of LIC_Profile model.</param>	
        public void CopyToModel(LIC_Profile model)
        {
            // Copy from base
            base.CopyToModel(model);
            // UserId is stored as UserGuid. Only exactly 1 enables the profile.
            model.UserGuid = this.UserId;
            model.ProfileEnabled = this.ProfileEnabled == 1;
        }
    }
}
