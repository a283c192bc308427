/*
 * Flat repository record in which IsExternal is an integer flag and Accessible is kept as a
 * string.
 */
namespace Melnotro.DxpAppServer.VCSManagement.Classes
{
    public class VcsRepositoryInfo
    {
        public string GUID { get; set; }
        public string HRID { get; set; }
        public int IsExternal { get; set; }
        public string Url { get; set; }
        public string Accessible { get; set; }
    }
}
