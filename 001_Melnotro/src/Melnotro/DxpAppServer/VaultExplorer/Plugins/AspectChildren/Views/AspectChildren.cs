// Views/Aspect/_AspectChildren.cshtml and _AspectChildrenSummary.cshtml (beside src/Melnotro.DxpAppServer.VaultExplorer.
// Plugins.AspectChildren/Views/Aspect), in the precompiled form the explorer's view engine for the plug-in assembly
// finds (PageVirtualPath): the same markup, the grid through the DevExpress stand-in.
namespace ASP
{
    using System.Linq;
    using System.Web.Mvc;
    using System.Web.UI.WebControls;
    using DevExpress.Web.Mvc;
    using DevExpress.Web.Mvc.UI;
    using Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren.ViewModel;

    /// <summary>
    /// A request for the view path ~/Views/Aspect/_AspectChildren.cshtml resolves to this class, so
    /// the attribute must match the partial's name exactly. The model is the aspect's item list
    /// plus its display switches.
    /// </summary>
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Aspect/_AspectChildren.cshtml")]
    public class _Views_Aspect__AspectChildren_cshtml : WebViewPage<AspectViewModel>
    {
        public override void Execute()
        {
            // A null or empty list takes the placeholder branch, so Count is never read on null
            // and Bind never receives null.
            if (Model.ItemList != null && Model.ItemList.Count > 0)
            {
                Write(Html.DevExpress().GridView(
                    settings =>
                    {
                        settings.Name = "gvAspectChildren";
                        // Grid callbacks go back to Aspect/Aspect in the plug-in's area with the
                        // same revisionGuid, so the refreshed grid lists the same revision's
                        // children.
                        settings.CallbackRouteValues = new { Controller = "Aspect", Action = "Aspect", Area = "Melnotro.DxpAppServer.VaultExplorer.Plugins.AspectChildren", revisionGuid = Model.RevisionGuid };
                        settings.HtmlDataCellPrepared = (sender, e) =>
                        {
                            // The tooltip repeats the whole cell text, which a narrow column may
                            // cut off. Empty cells are skipped so that ToString is never called on
                            // null.
                            if (e.CellValue != null)
                            {
                                e.Cell.ToolTip = e.CellValue.ToString();
                            }
                        };
                        // Sorting is off, so the rows keep the Hrid order that Bind receives
                        // below.
                        settings.SettingsBehavior.AllowSort = false;
                        settings.SettingsBehavior.AllowDragDrop = false;

                        settings.Styles.Row.BackColor = System.Drawing.ColorTranslator.FromHtml("#FFFFFF");
                        settings.Styles.FocusedRow.BackColor = System.Drawing.ColorTranslator.FromHtml("#F3F6FB");

                        // When opened from a component, the grid lets the user pick exactly one
                        // row by clicking it; otherwise the rows are only listed.
                        if (Model.FromComponent)
                        {
                            settings.SettingsBehavior.AllowSelectByRowClick = true;
                            settings.SettingsBehavior.AllowFocusedRow = true;
                            settings.SettingsBehavior.AllowSelectSingleRowOnly = true;
                            // The script passes the focused row's key, which is the Guid set
                            // below, to aspectChildren.gvAspectChildrenFocusedRowChanged when that
                            // member is a function, and does nothing otherwise.
                            settings.ClientSideEvents.FocusedRowChanged = "function (s, e) { if (typeof(aspectChildren.gvAspectChildrenFocusedRowChanged) == 'function') { aspectChildren.gvAspectChildrenFocusedRowChanged(s.GetRowKey(s.GetFocusedRowIndex())); } }";
                        }

                        settings.KeyFieldName = "Guid";
                        settings.Columns.Add(column => { column.FieldName = "Hrid"; column.Caption = "Item Revision"; });
                        settings.Columns.Add(column => { column.FieldName = "Comment"; column.Caption = "Comment"; });
                        settings.Columns.Add(column => { column.FieldName = "Description"; column.Caption = "Description"; });
                        settings.Columns.Add(column =>
                        {
                            column.FieldName = "Quantity";
                            column.Caption = "Quantity";
                            column.Width = 70;
                            // Quantity is shown only when the grid is not opened from a component.
                            column.Visible = !Model.FromComponent;
                        });
                        settings.Columns.Add(columnSettings => { columnSettings.FieldName = "State"; columnSettings.Caption = "State"; });
                        settings.Columns.Add(column => { column.FieldName = "Designator"; column.Caption = "Designator"; });

                        settings.Width = Unit.Percentage(100);
                        // ShowGridScroll decides whether a vertical scroll bar may appear when the
                        // rows overflow; with Hidden it never appears.
                        settings.Settings.VerticalScrollBarMode = (Model.ShowGridScroll) ? DevExpress.Web.ASPxClasses.ScrollBarMode.Auto : DevExpress.Web.ASPxClasses.ScrollBarMode.Hidden;

                        settings.ControlStyle.BorderTop.BorderWidth = 0;
                        settings.ControlStyle.BorderRight.BorderWidth = 0;
                        settings.ControlStyle.BorderLeft.BorderWidth = 0;
                        settings.ControlStyle.BorderBottom.BorderWidth = 0;

                        // All rows render on one page, with no pager.
                        settings.SettingsPager.Mode = DevExpress.Web.ASPxGridView.GridViewPagerMode.ShowAllRecords;
                    })
                    .Bind(Model.ItemList.OrderBy(m => m.Hrid)).GetHtml());
            }
            else
            {
                WriteLiteral("<p style=\"padding-left: 10px;\">No items to display</p>");
            }
        }
    }

    /// <summary>
    /// The summary's model is the count of used items: 0 gives the "does not use any other Items"
    /// sentence, and 3 gives "Current Item uses 3 items".
    /// </summary>
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Aspect/_AspectChildrenSummary.cshtml")]
    public class _Views_Aspect__AspectChildrenSummary_cshtml : WebViewPage<int>
    {
        public override void Execute()
        {
            if (Model == 0)
            {
                WriteLiteral("<span>Current Item does not use any other Items</span>");
            }
            else
            {
                WriteLiteral("<span>Current Item uses ");
                Write(Model);
                WriteLiteral(" items</span>");
            }
        }
    }
}
