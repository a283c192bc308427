/*
 * Holds the setting keys for the part-request task: the librarians role id and the custom states.
 */
namespace Melnotro.Sdk.DxpAppServer.Settings.Constants
{
    public static class PartRequest
    {
        public static readonly string LibrariansRoleGuid = "TASK.PartRequest.LibrariansRoleGuid";
        public static readonly string CustomStates = "TASK.PartRequest.CustomStates";
    }
}
