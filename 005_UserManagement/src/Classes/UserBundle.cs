/*
 * Links a user, by id and name, to a bundle name.
 */
namespace UserManagement.Classes
{
    public class UserBundle
    {
        public string UserId { get; set; }

        public string UserName { get; set; }

        public string BundleName { get; set; }
    }
}
