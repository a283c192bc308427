// Stand-in for DevExpress: the enumerations the settings objects take, and the namespaces the views import that
// hold nothing they call (DevExpress.Web, DevExpress.Data.Filtering, DevExpress.XtraPrinting.Native).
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
    internal static class NamespaceHolder { }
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
