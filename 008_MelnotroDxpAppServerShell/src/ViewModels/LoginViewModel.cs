/*
 * Sign-in form fields: Required makes model validation fail on a missing user name or password,
 * and RememberMe may be absent.
 */
using System.ComponentModel.DataAnnotations;

namespace Melnotro.DxpAppServer.Shell.ViewModels
{
    /// <summary>The sign-in form.</summary>
    public class LoginViewModel
    {
        [Required]
        public string UserName { get; set; }

        [Required]
        public string Password { get; set; }

        public bool? RememberMe { get; set; }
    }
}
