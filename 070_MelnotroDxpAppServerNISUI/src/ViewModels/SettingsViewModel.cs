/*
 * Holds local and remote credentials, a data state and the agent's auto-update check interval.
 */
using System.ComponentModel.DataAnnotations;
using Melnotro.DxpAppServer.NIS.UI.Classes;

namespace Melnotro.DxpAppServer.NIS.UI.ViewModels
{
    public class SettingsViewModel
    {
        public DataState State { get; set; }
        public string LocalUser { get; set; }
        public string LocalPassword { get; set; }
        public string RemoteUser { get; set; }
        public string RemotePassword { get; set; }

        #region Agent Settings model variables

        /// <summary>
        /// Since an int can't be null, Required passes for any bound value, including 0.
        /// </summary>
        [Required]
        public int AutoUpdateCheckInteravl { get; set; }
        #endregion
    }

}
