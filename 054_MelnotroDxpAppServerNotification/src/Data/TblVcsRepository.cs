/*
 * Row of the VCS repository table holding Guid, Hrid and an integer IsExternal flag.
 */
namespace Melnotro.DxpAppServer.NotificationPlugins.VcsPlugin.Data
{
    public class TblVcsRepository
    {
        public string Guid {get; set;}
        public string Hrid { get; set; }
        public int IsExternal { get; set; }
    }
}
