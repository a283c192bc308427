/*
 * Renders the model's vault item revisions as a DevExpress tree list, nesting rows by GUID and
 * ParentGUID and binding the control's client events to script handlers. A CustomJSProperties
 * handler sends the client a map from each row GUID to its own or its parent's HRID. Cell
 * templates HTML-encode every value they write. The HRID column adds an icon chosen by content
 * type, and the last column shows a download link only on rows where CanDownloadRevision is true.
 */
#pragma warning disable 1591

namespace ASP
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;
    using System.Web.Mvc;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using DevExpress.Web.Mvc;
    using DevExpress.Web.Mvc.UI;
    using VaultExplorer.ViewModel;
    
    
    /// <summary>
    ///_Views_Explorer__VaultItemsRevisions_cshtml
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [global::System.Web.WebPages.PageVirtualPathAttribute("~/Views/Explorer/_VaultItemsRevisions.cshtml")]
    public partial class _Views_Explorer__VaultItemsRevisions_cshtml : System.Web.Mvc.WebViewPage<IEnumerable<VaultExplorer.ViewModel.VaultItemsRevisionsViewModel>>
    {
        public _Views_Explorer__VaultItemsRevisions_cshtml()
        {
        }
        public override void Execute()
        {
#line 125 "..\..\Views\Explorer\_VaultItemsRevisions.cshtml"
Write(Html
.DevExpress().TreeList(settings =>
{
    settings.Name = "tlItemsRevisions";

    // Tree callbacks, such as expanding a node, post back to the VaultItemsRevisions action on the
    // Explorer controller.
    settings.CallbackRouteValues = new { Controller = "Explorer", Action = "VaultItemsRevisions" };

    // The download anchors are plain markup in cell templates, so the client binds their handlers
    // once the control has initialized.
    settings.ClientSideEvents.Init =
        "function (s, e) { vaultExplorer.bindDownloadRevisionLinks(); }";

    settings.ClientSideEvents.BeginCallback =
        "vaultExplorer.onTlItemsRevisionsBeginCallback";

    settings.ClientSideEvents.EndCallback =
        "vaultExplorer.onTlItemsRevisionsEndCallback";

    settings.ClientSideEvents.FocusedNodeChanged =
        "vaultExplorer.getAspects";

    settings.ClientSideEvents.ContextMenu =
        "tlItemsRevisions_onContextMenu";

    settings.ClientSideEvents.NodeClick =
        "vaultExplorer.tlItemsRevisionsNodeClick";

    settings.ClientSideEvents.SelectionChanged =
        "vaultExplorer.tlItemsRevisionsSelectionChanged";
    
    settings.CustomJSProperties = 
    delegate(object sender, DevExpress.Web.ASPxTreeList.TreeListCustomJSPropertiesEventArgs e)
    {
        // Add throws on a duplicate key, so every GUID in the model must be unique.
        Dictionary<string, string> hridList = new Dictionary<string, string>();

        foreach (VaultItemsRevisionsViewModel item in Model)
        {
            // Root rows have a null or empty ParentGUID, which matches RootValue below.
            if (string.IsNullOrEmpty(item.ParentGUID))
            {
                hridList.Add(item.GUID, item.HRID);
            }
            else
            {
                // The lookup goes up one level only. If root A has HRID "X", its child B maps to
                // "X", and a grandchild of A maps to B's HRID. First throws if no row has the
                // parent's GUID.
                hridList.Add(item.GUID, Model.First(m => m.GUID == item.ParentGUID).HRID);
            }
        }

        e.Properties["cpItemsHridList"] = hridList;
    };

    settings.SettingsLoadingPanel.Enabled = false;
    settings.SettingsSelection.Enabled = true;
    // Expanded nodes are kept in a cookie, so the tree reopens in the same shape after a reload.
    settings.SettingsCookies.StoreExpandedNodes = true;
    settings.Width = Unit.Percentage(100);
    settings.ControlStyle.Border.BorderWidth = 0;

    settings.SettingsBehavior.AllowFocusedNode = true;
    settings.SettingsBehavior.ColumnResizeMode = DevExpress.Web.ASPxClasses.ColumnResizeMode.NextColumn;
    // Expanding or collapsing a node takes a double-click, which leaves a single click free for
    // NodeClick and focus changes.
    settings.SettingsBehavior.ExpandCollapseAction = DevExpress.Web.ASPxTreeList.TreeListExpandCollapseAction.NodeDblClick;
    
    settings.Settings.VerticalScrollBarMode = DevExpress.Web.ASPxClasses.ScrollBarMode.Auto;

    settings.AutoGenerateColumns = false;
    settings.KeyFieldName = "GUID";
    settings.ParentFieldName = "ParentGUID";
    // Rows whose ParentGUID equals this empty string become top-level nodes.
    settings.RootValue = "";
    settings.Theme = "MelnotroModern";

    settings.SetDataCellTemplateContent(c =>
    {
        string columnFieldName = c.Column.FieldName;
        // RevisionId and State also use this shared template, so the cast requires their values to
        // be strings or null.
        string cellValue = (string)DataBinder.Eval(c.DataItem, columnFieldName);

        if (columnFieldName == "HRID")
        {
            string contentTypeGUID = (string)DataBinder.Eval(c.DataItem, "ContentTypeGUID");
            // The icon file is named after ContentTypeGUID. A null value gives the path
            // "...Images.Items..png".
            string imageUrl = Url.Content("~/") + "EmbeddedContent/Content.VaultExplorerContent.Images.Items." + contentTypeGUID + ".png";

            ViewContext.Writer.Write(
                "<span><img src=\"{0}\">{1}</span>",
                HttpUtility.HtmlEncode(imageUrl),
                HttpUtility.HtmlEncode(cellValue)
            );
        }
        else
        {
            ViewContext.Writer.Write(
                "<span>" + HttpUtility.HtmlEncode(cellValue) + "</span>"
            );
        }
    });

    settings.Columns.Add("HRID", "Item");

    settings.Columns.Add(columnSettings =>
    {
        columnSettings.FieldName = "RevisionId";
        columnSettings.Caption = "Revision";
        columnSettings.Width = 67;
    });

    settings.Columns.Add(columnSettings =>
    {
        columnSettings.FieldName = "State";
        columnSettings.Caption = "State";
    });

    settings.Columns.Add(columnSettings =>
    {
        columnSettings.FieldName = "Description";
        columnSettings.Caption = "Description";
        columnSettings.SetDataCellTemplateContent(c =>
        {
            // Each cell writes the same encoded text as its content and as its title, so a cut-off
            // description can still be read in full on hover.
            string description = (string)DataBinder.Eval(c.DataItem, "Description");

            ViewContext.Writer.Write(
                "<span title='{0}'>{0}</span>",
                HttpUtility.HtmlEncode(description)
            );
        });
    });

    settings.Columns.Add(columnSettings =>
    {
        columnSettings.FieldName = "Comment";
        columnSettings.Caption = "Comment";
        columnSettings.SetDataCellTemplateContent(c =>
        {
            string comment = (string)DataBinder.Eval(c.DataItem, "Comment");

            ViewContext.Writer.Write(
                "<span title='{0}'>{0}</span>",
                HttpUtility.HtmlEncode(comment)
            );
        });
    });

    settings.Columns.Add(columnSettings =>
    {
        columnSettings.FieldName = "ContentTypeGUID";
        // This column is hidden. The HRID template reads ContentTypeGUID directly from the data
        // item.
        columnSettings.Visible = false;
    });

    settings.Columns.Add(columnSettings =>
    {
        columnSettings.FieldName = "RevisionGUID";
        columnSettings.Visible = false;
    });

    settings.Columns.Add(columnSettings =>
    {
        columnSettings.Caption = " ";
        columnSettings.Width = 28;
        columnSettings.SetDataCellTemplateContent(t =>
        {
            // Unboxing to bool throws if the property is null or not a bool.
            bool canDownloadRevision = (bool)DataBinder.Eval(t.DataItem, "CanDownloadRevision");

            if (canDownloadRevision) {
                // The anchor carries the row GUID and the URL of the download-URL action in data
                // attributes. Its href is '#', so the click is left to the handlers bound at Init.
                ViewContext.Writer.Write(
                    @"<a href='#' class='link-to-download-revision' data-itemrevision-key='{0}' data-url='{1}'>
                                    <img src='{2}EmbeddedContent/Content.VaultExplorerContent.Images.save.png' title='Download revision' />
                                </a>",
                    HttpUtility.HtmlEncode(Convert.ToString(DataBinder.Eval(t.DataItem, "GUID"))),
                    HttpUtility.HtmlEncode(Url.Action("GetItemRevisionDownloadUrl", "Explorer")),
                    HttpUtility.HtmlEncode(Url.Content("~/"))
                );
            }
        });
    });

    settings.PreRender = OnItemsRevisionsPreRender;
}).Bind(Model).GetHtml());
}
    }
}
#pragma warning restore 1591
