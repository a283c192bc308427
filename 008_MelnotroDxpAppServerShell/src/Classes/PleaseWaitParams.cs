using System.Web;

namespace Melnotro.DxpAppServer.Shell.Classes
{
    /// <summary>
    /// Options for MvcHtmlExtensions.PleaseWait; the defaults give the panel form with the standard
    /// text.
    /// </summary>
    public struct PleaseWaitParams
    {
        public string Message { get; set; }
        public string KnockoutVisibleCondition { get; set; }
        /// <summary>
        /// CSS width of the panel wrapper, any CSS length; ignored when IsSimple is set.
        /// </summary>
        public string WrapperWith { get; set; }
        public bool HideWrapper { get; set; }

        /// <summary>
        /// Uses simple spinning gif instead of panel with progress bar
        /// </summary>
        public bool IsSimple { get; set; }

        /// <summary>
        /// Uses littler spiner gif if IsSimple is true
        /// </summary>
        public bool IsMini { get; set; }

        /// <summary>
        /// Centers text if IsSimple is true
        /// </summary>
        public bool Center { get; set; }
    }
}
