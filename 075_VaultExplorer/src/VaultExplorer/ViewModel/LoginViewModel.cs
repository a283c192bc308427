/*
 * Login form model: its data annotations make the user name and password required and non-empty,
 * mark the password for masked rendering, and set the labels shown on the form.
 */
using System.ComponentModel.DataAnnotations;

namespace VaultExplorer.ViewModel
{
    public class LoginViewModel
    {
        [Required(AllowEmptyStrings = false, ErrorMessage = "User Name is required")]
        [DataType(DataType.Text)]
        [Display(Name = "USER NAME")]
        public string UserName { get; set; }

        [Required(AllowEmptyStrings = false, ErrorMessage = "Password is required")]
        [DataType(DataType.Password)]
        [Display(Name = "PASSWORD")]
        public string Password { get; set; }

        [Display(Name = "Remember me")]
        public bool? RememberMe { get; set; }

    }
}
