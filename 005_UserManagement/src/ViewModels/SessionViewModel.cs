/*
 * Carries a user's id, name and set of permission names.
 */
using System.Collections.Generic;

namespace UserManagement.ViewModels
{
    public class SessionViewModel
    {
        public string UserId { get; set; }
        public string UserName { get; set; }
        public HashSet<string> Permissions { get; set; }
    }
}
