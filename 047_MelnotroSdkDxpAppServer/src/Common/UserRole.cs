/*
 * One membership row; both RoleName and UserName must be non-empty or the line is rejected.
 */
namespace Common
{
    public class UserRole
    {
        [Required]
        public string RoleName { get; set; }

        [Required]
        public string UserName { get; set; }
    }
}
