using SharpSvn;

namespace Melnotro.DxpAppServer.SvnLib
{
    /// <summary>
    /// A serializable .NET class describing an item changed in a commit
    /// </summary>
    public class SvnChangedItemInfo
    {
        /// <summary>
        ///  Gets the path of the changed item
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// Gets the action performed on the changed item
        /// </summary>
        public SvnItemAction ItemAction { get; set; }

        /// <summary>
        /// Gets the type of item that was changed
        /// </summary>
        public SvnItemKind ItemKind { get; set; }
    }
}
