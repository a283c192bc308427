// Stand-in for DevExpress: the enumerations the settings objects take, and the namespaces the views import that
// hold nothing they call (DevExpress.Web, DevExpress.Data.Filtering), and DevExpress.XtraPrinting.Native's ForEach.
namespace DevExpress.Utils
{
    public enum DefaultBoolean { True, False, Default }
}

namespace DevExpress.Web
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.Data.Filtering
{
    internal static class NamespaceHolder { }
}

namespace DevExpress.XtraPrinting.Native
{
    /// <summary>The enumerable helper 075's ExplorerController calls: ForEach over any sequence.</summary>
    public static class CollectionExtensions
    {
        public static void ForEach<T>(this System.Collections.Generic.IEnumerable<T> source, System.Action<T> action)
        {
            foreach (T item in source)
            {
                action(item);
            }
        }
    }
}

namespace DevExpress.Web.ASPxClasses
{
    public enum ScrollBarMode { Hidden, Visible, Auto }
    public enum ColumnResizeMode { Disabled, Control, NextColumn }
    public enum CloseAction { None, CloseButton, OuterMouseClick, MouseOut }
    public enum AnimationType { Auto, None, Fade, Slide }
    public enum PopupHorizontalAlign { NotSet, LeftSides, Center, RightSides, OutsideLeft, OutsideRight, WindowCenter }
    public enum PopupVerticalAlign { NotSet, TopSides, Middle, BottomSides, Above, Below, WindowCenter }
    public enum PopupAction { None, LeftMouseClick, RightMouseClick, MouseOver }
}

namespace DevExpress.Web.ASPxPopupControl
{
    public enum LoadContentViaCallback { None, OnFirstShow, OnPageLoad }
}

namespace DevExpress.Web.ASPxGridView
{
    public enum GridViewPagerMode { ShowPager, ShowAllRecords }
}

namespace DevExpress.Web.ASPxTreeList
{
    public enum TreeListExpandCollapseAction { Button, NodeClick, NodeDblClick }
}
