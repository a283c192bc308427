/*
 * Carries the page index and page size for a paged search; nothing here checks their range.
 */
namespace Melnotro.DxpAppServer.Shell.Classes
{
    public class BaseSearchParameters
    {
        public int PageIndex { get; set; }
        public int PageSize { get; set; }
    }
}
