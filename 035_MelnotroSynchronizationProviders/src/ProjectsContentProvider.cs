/*
 * Supplies its base provider with two fixed name strings and adds no behavior of its own.
 */
namespace Melnotro.Synchronization.Providers.Projects
{
    public sealed class ProjectsContentProvider : SyncContentProvider
    {
        public ProjectsContentProvider() 
            : base("Projects", "Projects Content Provider")
        {
        }
    }
}
