/*
 * Project record for PJS_PROJECT with a repository guid and path; IsActive is an int flag, not a
 * bool.
 */
namespace Melnotro.DxpAppServer.NotificationsCommon.Data
{
    public class TblProject
    {
        public string Guid { get; set; }
        public string Hrid { get; set; }
        public string Description { get; set; }
        public string RepositoryGuid { get; set; }
        public string RepositoryPath { get; set; }
        public int IsActive { get; set; }
    }
}
