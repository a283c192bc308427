/*
 * Data holder for one user's identity, name and email fields, online, system and admin flags, and
 * permission names. It has no behavior of its own.
 */
using System;
using System.Collections.Generic;

namespace UserManagement.ViewModels
{
    public class UserViewModel
    {
        public string UserId { get; set; }
        public string UserName { get; set; }
        public String FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public bool IsOnline { get; set; }
        public bool IsSystem { get; set; }
        public bool IsAdmin { get; set; }
        public HashSet<string> Permissions { get; set; }
    }
}
