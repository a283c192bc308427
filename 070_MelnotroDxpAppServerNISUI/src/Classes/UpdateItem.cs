namespace Melnotro.DxpAppServer.NIS.UI.Classes
{
    public class UpdateItem
    {
        public string Guid { get; set; }

        public string Hrid { get; set; }

        public bool MelnotroUpdate { get; set; }

        public bool AutomaticUpdate { get; set; }

        public bool HasLastVersion { get; set; }

        public bool IsAutoUpdate { get; set; }

        /// <summary>
        /// Derived from MelnotroUpdate: true gives "Products" and false gives "Extensions".
        /// </summary>
        public string ItemType { get { return MelnotroUpdate ? "Products" : "Extensions"; } }
    }
}
