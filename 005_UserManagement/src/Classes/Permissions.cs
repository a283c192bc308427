/*
 * Permission keys as strings, grouped by users, sessions and roles. The fields are static but not
 * readonly, so any code can reassign them.
 */
namespace UserManagement.Classes
{
    public static class Permissions
    {
        public static string UserEdit = "user.edit";
        public static string UserAdd = "user.add";
        public static string UserDelete = "user.delete";

        public static string UserAddToGrup = "user.addToGroup";

        public static string SessionRemove = "session.remove";

        public static string RoleEdit = "role.edit";
        public static string RoleAdd = "role.add";
        public static string RoleDelete = "role.delete";
    }
}
