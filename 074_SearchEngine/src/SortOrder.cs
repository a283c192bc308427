/*
 * Gives the two sort directions; SortSearchField uses Asc when none is given.
 */
namespace SearchEngine
{
    public enum SortOrder
    {
        Asc,
        Desc
    }
}
