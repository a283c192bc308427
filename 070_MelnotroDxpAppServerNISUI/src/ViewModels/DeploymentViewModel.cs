/*
 * Carries the fields of a deployment package form, with data annotations that drive validation,
 * labels and editor templates in the view. Required fields with AllowEmptyStrings false reject
 * both null and empty input, and the rest are optional.
 */
using System.ComponentModel.DataAnnotations;

namespace Melnotro.DxpAppServer.NIS.UI.ViewModels
{
    public class DeploymentViewModel
    {
        /// <summary>
        /// UIHint selects the editor template named LabelImageTooltip for rendering, and Display
        /// supplies its label and description text.
        /// </summary>
        [Required(ErrorMessage = "Package Name field is required", AllowEmptyStrings = false)]
        [UIHint("LabelImageTooltip")]
        [Display(Name = "Package Name", Description = "Deployment Package name. This field is required")]
        public string ConfigurationName { get; set; }

        [Display(Name = "Description", Description = "Deployment Package description")]
        [UIHint("LabelImageTooltip")]
        public string Description { get; set; }
        /// <summary>
        /// Required with its own error message but with no Display or UIHint, unlike the visible
        /// fields.
        /// </summary>
        [Required(ErrorMessage = "Product version is required", AllowEmptyStrings = false)]
        public string ProductGuid { get; set; }
        /// <summary>
        /// Unlike ProductGuid this has no Required attribute, so validation accepts it null or
        /// empty.
        /// </summary>
        public string ProductVersionGuid { get; set; }
        
        [Display(Name = "User Name", Description = "User Name. This field is required")]
        [Required(ErrorMessage = "User Name field is required", AllowEmptyStrings = false)]
        [UIHint("LabelImageTooltip")]
        public string ConfigurationUserName { get; set; }

        /// <summary>
        /// Validated as required like the user name, and held as a plain string in the model.
        /// </summary>
        [Required(ErrorMessage = "Password field is required", AllowEmptyStrings = false)]
        [UIHint("LabelImageTooltip")]
        [Display(Name = "Password", Description = "This field is required")]
        public string ConfigurationPassword { get; set; }
        

        [Display(Name = "Installation Progress", Description = "Show Progress")]
        [UIHint("LabelImageTooltip")]
        public bool ShowProgress { get; set; }

        [UIHint("LabelImageTooltip")]
        [Display(Name = "Installation path", Description = "Installation path")]
        public string ProgramsPath { get; set; }

        [Display(Name = "Documents path", Description = "Documents path")]
        [UIHint("LabelImageTooltip")]
        public string DocumentsPath { get; set; }
        
        [Display(Name = "Private License Server", Description = "This is an optional field")]
        [UIHint("LabelImageTooltip")]
        public string PrivateLicenseServer { get; set; }
        

        [UIHint("LabelImageTooltip")]
        [Display(Name = "License Activation code(s)", Description = "This is an optional field")]
        public string LicenseActivationCodes { get; set; }

        [UIHint("LabelImageTooltip")]
        [Display(Name = "Installation Features", Description = "Installation Features")]
        public string ProductFeatures { get; set; }

        /// <summary>
        /// Has no annotations, so validation accepts any value, including null.
        /// </summary>
        public string ProductExtensionGuids { get; set; }
        [UIHint("LabelImageTooltip")]
        [Display(Name = "Last Version", Description = "Last Version")]
        public bool LastVersion { get; set; }
        
        /// <summary>
        /// Not annotated, so a missing value passes validation.
        /// </summary>
        public string ConfigurationId { get; set; }
        
    }

}
