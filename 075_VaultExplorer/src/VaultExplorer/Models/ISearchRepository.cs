using VaultExplorer.SearchService;

namespace VaultExplorer.Models
{
    /// <summary>
    /// The search web service (028) as the explorer queries it (SearchRepository).
    /// </summary>
    public interface ISearchRepository
    {
        ScoredDocument[] Query(string searchString);
        QueryResponseClass QueryEx(string searchString);
    }
}
