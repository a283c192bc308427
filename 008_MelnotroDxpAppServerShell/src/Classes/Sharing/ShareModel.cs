using Melnotro.Sdk.DxpAppServer.VcsServiceProxy;

namespace Melnotro.DxpAppServer.Shell.Classes.Sharing
{
    /// <summary>
    /// Data posted when a share is changed.
    /// </summary>
    public class ShareModel
    {
        //Discrete/Checkbox are for Shared and NotShared
        public ShareType ShareType { get; set; }

        //Param for User share type
        public ShareItem[] ShareIds { get; set; }

        /// <summary>
        /// Access level granted to everyone in ShareIds.
        /// </summary>
        public AccessType Permission { get; set; }

        //For front
        public string VcsUserName { get; set; }
    }
}
