/*
 * Holds one share entry for display. The constructor sets identity, icon, permission and share
 * type, and leaves UserId, VcsUserName and IsYou for the caller to fill.
 */
namespace Melnotro.DxpAppServer.Shell.Classes.Sharing
{
    public class ShareGroupItem
    {
        public ShareGroupItem(string id, string name, string icon, string permission, ShareType shareType)
        {
            Id = id;
            Name = name;
            Icon = icon;
            Permission = permission;
            // Kept as the enum member's name text.
            ShareType = shareType.ToString();
        }

        public string Id { get; set; }
        public string Name { get; set; }
        public string UserId { get; set; } //This is IDS user id, Id is vcs user id
        public string Icon { get; set; }
        public string Permission { get; set; }
        public string ShareType { get; set; }
        public string VcsUserName { get; set; }
        public bool IsYou { get; set; }
    }
}
