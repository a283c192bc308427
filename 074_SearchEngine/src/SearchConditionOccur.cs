/*
 * Lists three ways a search condition can occur: must, should or must not.
 */
namespace SearchEngine
{
    public enum SearchConditionOccur
    {
        MUST,
        SHOULD,
        MUST_NOT
    }
}
