/*
 * Holds one project search: filter, access and owner scope, sort order, category and a page.
 */
namespace Melnotro.DxpAppServer.ProjectsService.Classes
{
    public struct ProjectsSearchParams
    {
        public string Filter;
        public ProjectAccessTypeExt AccessType;
        public ProjectOwnerType OwnerType;
        public string OrderByField;
        public bool OrderByAsc;
        public string CategoryGuid;
        public int StartIndex;
        public int CountPerPage;
    }
}
