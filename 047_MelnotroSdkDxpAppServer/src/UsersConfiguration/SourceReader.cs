/*
 * Reads users, role names and user-role pairs from CSV files, each call through a new
 * CSVHelper.CSVWorker. Users are cast to IDSUser and roles reduced to their names; Select is lazy,
 * so the cast and projection run only when the caller enumerates.
 */
using Melnotro.Sdk.DxpAppServer;
using Common;
using System.Collections.Generic;
using System.Linq;

namespace UsersConfiguration
{
    public static class SourceReader
    {
        public static IEnumerable<IDSUser> ReadUsers(string fileName)
        {
            var worker = new CSVHelper.CSVWorker();
            var users = worker.ReadUsers(fileName);
            return users.Select(u => (IDSUser) u);
        }

        public static IEnumerable<string> ReadRoles(string fileName)
        {
            var worker = new CSVHelper.CSVWorker();
            var roles = worker.ReadRoles(fileName);
            // A null result from the worker is passed on as null rather than an empty sequence,
            // which Users.AddRoles treats as nothing to import.
            return roles?.Select(r => r.RoleName);
        }

        public static IEnumerable<UserRole> ReadUsersRoles(string fileName)
        {
            var worker = new CSVHelper.CSVWorker();
            return worker.ReadUsersRoles(fileName);
        }
    }
}
