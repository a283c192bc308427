/*
 * Role id and name for administrators; the id gates admin-only operations.
 */
namespace Melnotro.Synchronization.Agent
{
    internal static class IdsConstants
    {
        public const string AdminRoleId = "36a485a4-5620-4a58-889a-89a8b94b7793";
        public const string AdminRoleName = "Administrators";
    }
}
