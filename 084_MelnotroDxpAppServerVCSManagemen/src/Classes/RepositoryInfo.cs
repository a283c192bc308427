/*
 * Carries a repository's GUID, name, URL and a RepositoryType value held in IsExternal.
 */
namespace Melnotro.DxpAppServer.VCSManagement.Classes
{
    public class RepositoryInfo
    {
        public string GUID { get; set; }
        public string Name { get; set; }
        public string URL { get; set; }
        public RepositoryType IsExternal { get; set; }
    }
}
