/*
 * Bit-flag access rights where Read is 1, Update 2, Create 4, Delete 8, and Full combines all four
 * as 15.
 */
namespace Melnotro.DxpAppServer.SearchTemplatesService.Classes.Helpers
{
    public enum AccessLevel
    {
        Read = 1 << 0,
        Update = 1 << 1,
        Create = 1 << 2,
        Delete = 1 << 3,
        Full = Read | Update | Create | Delete
    }
}
