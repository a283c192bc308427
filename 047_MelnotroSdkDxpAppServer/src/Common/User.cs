/*
 * One user row read from CSV, plus an explicit conversion into the IDS service's user type. The
 * conversion validates AuthType and the password, hashes the password, and attaches Phone and the
 * hash as named parameters.
 */
using System;
using System.Security.Cryptography;
using System.Text;
using Melnotro.Sdk.DxpAppServer;
using Melnotro.Sdk.DxpAppServer.IDSServiceProxy;

namespace Common
{
    public class User
    {
        [Required]
        public string FirstName { get; set; }

        [Required]
        public string LastName { get; set; }

        [Required]
        public string UserName { get; set; }

        public string Password { get; set; }

        public string Email { get; set; }

        public string Phone { get; set; }

        [Required]
        public string AuthType { get; set; }
        
        public string Domain { get; set; }

        /// <summary>
        /// MD5 of the ASCII bytes, written as two hex digits per byte and lowercased: 16 bytes give
        /// 32 characters, for example 0x0A becomes "0a"; non-ASCII characters are encoded as '?'
        /// before hashing.
        /// </summary>
        private static string GetMd5(string text)
        {
            MD5 md5 = MD5.Create();
            var inputBytes = Encoding.ASCII.GetBytes(text);
            var hash = md5.ComputeHash(inputBytes);

            var sb = new StringBuilder();
            foreach (var t in hash)
                sb.Append(t.ToString("X2"));

            return sb.ToString().ToLower();
        }

        public static explicit operator IDSUser(User user)
        {
            // AuthType must be exactly "0" or "1"; " 0" or "2" throw, which keeps the int.Parse
            // below from failing.
            if (user.AuthType != "0" && user.AuthType != "1")
                throw new Exception("Invalid AuthType for user: " + user.UserName);

            // Only AuthType "0" needs a password; for "1" any given password is ignored.
            if(user.AuthType == "0" && string.IsNullOrEmpty(user.Password))
                throw new Exception("Empty password for user: " + user.UserName);

            var res = new IDSUser
                {
                    FirstName = user.FirstName,
                    LastName = user.LastName,
                    UserName = user.UserName,
                    Email = user.Email,
                    Domain = user.Domain,
                    AuthType = (IDS_AuthType) int.Parse(user.AuthType)
                };

            // Phone is sent only when non-empty; the password is added only as its hash, never as
            // plain text.
            if (!string.IsNullOrEmpty(user.Phone))
                res.Parameters.Add(new IDSParameter("Phone", user.Phone));
            if (user.AuthType == "0")
                res.Parameters.Add(new IDSParameter("Password", GetMd5(user.Password)));

            return res;
        }
    }
}
