/*
 * User record for IDS_USER, keyed by Guid; Active is an int flag and every other field is a
 * string.
 */
using System;

namespace Melnotro.DxpAppServer.NotificationsCommon.Data
{
    public class TblUser
    {
        public string Guid { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public int Active { get; set; }
    }
}
