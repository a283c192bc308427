/*
 * Builds share-dialog entries from user and group view models, with icon paths under the shell's
 * sharing image folder. A user entry is flagged when its VCS user name equals the current session
 * user's name.
 */
using Melnotro.DxpAppServer.Shell.Classes.Sharing;
using Melnotro.DxpAppServer.VCSManagement.ViewModels;
using Melnotro.Sdk.DxpAppServer.Web;

namespace Melnotro.DxpAppServer.VCSManagement.Controllers
{
    public static class ShareHelpers
    {
        public static string ToIcon(this string imageName)
        {
            return string.Format("/shell/content/images/sharing/{0}", imageName);
        }

        public static ShareGroupItem ToShareGroupItem(this UserViewModel model)
        {
            // Calls the identity service for the current session's user on every conversion, so
            // mapping a list of users makes one call per item.
            var info = IDSUtils.CurrentProvider().IDSClient.GetUserInfo(IDSUtils.CurrentUser().SessionID);
            return new ShareGroupItem(model.GUID, model.IDS_USER_USERNAME, ToIcon("user.png"), model.AccessType.ToString(), ShareType.User)
            {
                VcsUserName = model.VCS_USERNAME,
                UserId = model.IDS_USER_GUID,
                IsYou = (model.VCS_USERNAME == info.UserName)
            };
        }

        public static ShareGroupItem ToShareGroupItem(this GroupViewModel model)
        {
            // Group ids are prefixed with "@", which sets them apart from user entries that use
            // the bare GUID.
            return new ShareGroupItem("@" + model.GUID, model.IDS_GROUP_GROUPNAME, ToIcon("img-5.png"),
                model.AccessType.ToString(), ShareType.Group);
        }

    }
}
