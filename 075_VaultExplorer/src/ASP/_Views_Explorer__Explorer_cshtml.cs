namespace ASP
{
    using System;
    using System.Web;
    using System.Web.Mvc.Html;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.WebPages;

    using Melnotro.VaultCommon;

    using DevExpress.Web.ASPxClasses;
    using DevExpress.Web.ASPxMenu;
    using DevExpress.Web.ASPxPopupControl;
    using DevExpress.Web.Mvc;
    using DevExpress.Web.Mvc.UI;
    using Melnotro.DxpAppServer.Shell.Classes;

    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Explorer/_Explorer.cshtml")]
    [System.CodeDom.Compiler.GeneratedCode("RazorGenerator", "2.0.0.0")]
    public class _Views_Explorer__Explorer_cshtml : System.Web.Mvc.WebViewPage<string>
    {
        public override void Execute()
        {
            

var canCreateOrEdit = !VaultUtils.IsSlaveMode;

            WriteLiteral("\r\n\r\n<input");

WriteLiteral(" type=\"hidden\"");

WriteLiteral(" id=\"ContentTypeGuid\"");

WriteAttribute("value", Tuple.Create(" value=\"", 189), Tuple.Create("\"", 203)
            
            #line 9 "..\..\Views\Explorer\_Explorer.cshtml"
, Tuple.Create(Tuple.Create("", 197), Tuple.Create<System.Object, System.Int32>(Model
            
            #line default
            #line hidden
, 197), false)
);

WriteLiteral(">\r\n\r\n<div");

WriteLiteral(" class=\"VaultExplorerCommon\"");

WriteAttribute("CurrentUserIsAdmin", Tuple.Create(" CurrentUserIsAdmin=\"", 241), Tuple.Create("\"", 302)
            
            #line 11 "..\..\Views\Explorer\_Explorer.cshtml"
, Tuple.Create(Tuple.Create("", 262), Tuple.Create<System.Object, System.Int32>(ShellUtils.CheckIsAdmin() ? "1" : "0"
            
            #line default
            #line hidden
, 262), false)
);

WriteLiteral(">\r\n    <div");

WriteLiteral(" class=\"VaultExplorerCommon-Header\"");

WriteLiteral(">\r\n        <div");

WriteLiteral(" id=\"breadcrumbs\"");

WriteLiteral("><ul><li>Top</li><li>> No items selected</li></ul></div>\r\n        <div");

WriteLiteral(" class=\"searchBlock\"");

WriteLiteral(">\r\n");

WriteLiteral("            ");

#line 15 "..\..\Views\Explorer\_Explorer.cshtml"
       Write(Html.DevExpress().TextBox(settings =>
                {
                    settings.Name = "tbSearch";
                    settings.ControlStyle.CssClass = "textboxSearch";
                    settings.Properties.NullText = "Search Vault...";
                    settings.Width = 165;
                    settings.Properties.ClientSideEvents.KeyPress = "function(s, e){ if (e.htmlEvent.keyCode == 13 || e.htmlEvent.keyCode == 9) { vaultExplorer.VaultSearch();}  }";
                }).GetHtml());

#line default
#line hidden
WriteLiteral("\r\n            <a");

WriteLiteral(" href=\"javascript:vaultExplorer.VaultSearch();\"");

WriteLiteral(" id=\"beginSearchLink\"");

WriteLiteral("><img");

WriteAttribute("src", Tuple.Create(" src=\"", 1118), Tuple.Create("\"", 1188)
            
            #line 22 "..\..\Views\Explorer\_Explorer.cshtml"
, Tuple.Create(Tuple.Create("", 1124), Tuple.Create<System.Object, System.Int32>(Href("~/EmbeddedContent/Content.VaultExplorerContent.Images.search.png")
            
            #line default
            #line hidden
, 1124), false)
);

WriteLiteral(" /></a>\r\n        </div>\r\n    </div>\r\n\r\n");

WriteLiteral("    ");

#line 26 "..\..\Views\Explorer\_Explorer.cshtml"
Write(Html.Action("ContentLoader", new { defferedLoad = true }));

#line default
#line hidden
WriteLiteral("\r\n</div>\r\n\r\n");

#line 29 "..\..\Views\Explorer\_Explorer.cshtml"
Write(Html.DevExpress().PopupControl(settings =>
{
    settings.Name = "pcCreateFolder";
    settings.CallbackRouteValues = new { Controller = "Explorer", Action = "CreateFolderPopupControl" };
    settings.LoadContentViaCallback = LoadContentViaCallback.OnFirstShow;

    settings.ClientSideEvents.BeginCallback = "OnCreateFolderBeginCallback";
    settings.ClientSideEvents.CloseUp = "function(s, e){ ASPxClientEdit.ClearEditorsInContainer(null, '', true);  $('#CreateOrEditFolderForm').remove(); }";

    settings.Width = 550;
    settings.Height = 350;
    settings.AllowDragging = true;
    settings.CloseAction = CloseAction.CloseButton;
    settings.PopupAnimationType = AnimationType.Slide;
    settings.SetHeaderTemplateContent("Create Folder");
    settings.HeaderText = "Create Folder";
    settings.Modal = true;
    settings.PopupHorizontalAlign = PopupHorizontalAlign.WindowCenter;
    settings.PopupVerticalAlign = PopupVerticalAlign.WindowCenter;

    settings.Styles.Content.Paddings.Padding = 0;
}).GetHtml());

#line default
#line hidden
WriteLiteral("\r\n\r\n");

#line 53 "..\..\Views\Explorer\_Explorer.cshtml"
Write(Html.DevExpress().PopupControl(settings =>
{
    settings.Name = "pcEditFolder";
    settings.CallbackRouteValues = new { Controller = "Explorer", Action = "EditFolderPopupControl" };
    settings.LoadContentViaCallback = LoadContentViaCallback.OnFirstShow;

    settings.ClientSideEvents.BeginCallback = "OnCreateFolderBeginCallback";
    settings.ClientSideEvents.CloseUp = "function(s, e){ ASPxClientEdit.ClearEditorsInContainer(null, '', true); $('#CreateOrEditFolderForm').remove(); }";

    settings.Width = 550;
    settings.Height = 350;
    settings.AllowDragging = true;
    settings.CloseAction = CloseAction.CloseButton;
    settings.PopupAnimationType = AnimationType.Slide;
    settings.SetHeaderTemplateContent("Edit Folder");
    settings.HeaderText = "Edit Folder";
    settings.Modal = true;
    settings.PopupHorizontalAlign = PopupHorizontalAlign.WindowCenter;
    settings.PopupVerticalAlign = PopupVerticalAlign.WindowCenter;

    settings.Styles.Content.Paddings.Padding = 0;
}).GetHtml());

#line default
#line hidden
WriteLiteral("\r\n\r\n");

#line 77 "..\..\Views\Explorer\_Explorer.cshtml"
Write(Html.DevExpress().PopupControl(settings =>
{
    settings.Name = "pcShare";
    settings.CallbackRouteValues = new { Controller = "Explorer", Action = "Share" };
    settings.LoadContentViaCallback = LoadContentViaCallback.OnFirstShow;

    settings.ClientSideEvents.BeginCallback = "OnpcShareBeginCallback";
    settings.ClientSideEvents.EndCallback = "OnpcShareEndCallback";
    settings.ClientSideEvents.CloseUp = "function(s, e){ ASPxClientEdit.ClearEditorsInContainer(null, '', true); }";

    settings.Width = 500;
    settings.Height = 200;
    settings.AllowDragging = true;
    settings.CloseAction = CloseAction.CloseButton;
    settings.PopupAnimationType = AnimationType.Slide;
    settings.HeaderText = "Sharing Settings";
    settings.SetHeaderTemplateContent("Sharing Settings");
    settings.Modal = true;
    settings.PopupHorizontalAlign = PopupHorizontalAlign.WindowCenter;
    settings.PopupVerticalAlign = PopupVerticalAlign.WindowCenter;
}).GetHtml());

#line default
#line hidden
WriteLiteral("\r\n\r\n");

#line 99 "..\..\Views\Explorer\_Explorer.cshtml"
Write(Html.DevExpress().PopupMenu(settings =>
{
    settings.Name = "pmFolders";
    settings.ShowPopOutImages = DevExpress.Utils.DefaultBoolean.True;
    settings.PopupAction = PopupAction.RightMouseClick;
    settings.Items.Add(item =>
    {
        item.Text = "Add Top Level Folder";
        item.Name = "pmiCreateFolderTopLevel";
        item.Image.Url = canCreateOrEdit ? @"~/EmbeddedContent/Content.VaultExplorerContent.Images.add.gif" : string.Empty;
        item.Enabled = canCreateOrEdit;
    });

    settings.Items.Add(item =>
    {
        item.Name = "pmiCreateFolder";
        item.Text = "Add Folder";
        item.Image.Url = canCreateOrEdit ? @"~/EmbeddedContent/Content.VaultExplorerContent.Images.add.gif" : string.Empty;
        item.Enabled = canCreateOrEdit;
    });

    settings.Items.Add(item =>
    {
        item.Name = "pmiEditFolder";
        item.Text = "Edit Folder";
        item.Image.Url = canCreateOrEdit ? @"~/EmbeddedContent/Content.VaultExplorerContent.Images.edit.gif" : string.Empty;
        item.Enabled = canCreateOrEdit;
    });

    settings.Items.Add(item =>
    {
        item.Name = "pmiShareFolder";
        item.Text = "Share Folder";
        item.Image.Url = canCreateOrEdit ? @"~/EmbeddedContent/Content.VaultExplorerContent.Images.users.png" : string.Empty;
        item.Enabled = canCreateOrEdit;
    });

    settings.Items.Add(item =>
    {
        item.Name = "pmiChangeFollow";
        item.Text = "Follow: Please wait...";
        item.Image.Url = canCreateOrEdit ? @"~/EmbeddedContent/Content.VaultExplorerContent.Images.follow.png" : string.Empty;
        item.Enabled = canCreateOrEdit;
    });

    settings.Items.Add(item =>
    {
        item.Name = "pmiRemoveFolder";
        item.Text = "Remove Folder";
        item.Image.Url = canCreateOrEdit ? @"~/EmbeddedContent/Content.VaultExplorerContent.Images.remove.png" : string.Empty;
        item.BeginGroup = true;
        item.Enabled = canCreateOrEdit;
    });

    settings.Items.Add(item =>
    {
        item.Name = "pmiExpandAll";
        item.Text = "Expand All";
        item.Image.Url = @"~/EmbeddedContent/Content.VaultExplorerContent.Images.expand-all.png";
        item.BeginGroup = true;
    });

    settings.Items.Add(item =>
    {
        item.Name = "pmiCollapseAll";
        item.Text = "Collapse All";
        item.Image.Url = @"~/EmbeddedContent/Content.VaultExplorerContent.Images.collapse-all.png";
    });

    settings.ClientSideEvents.PopUp = "pmFolders_OnPopUp";
    settings.ClientSideEvents.ItemClick = "pmFolders_OnItemClick";
    settings.PopupAction = PopupAction.RightMouseClick;
}).GetHtml());

#line default
#line hidden
WriteLiteral("\r\n\r\n");

#line 185 "..\..\Views\Explorer\_Explorer.cshtml"
Write(Html.DevExpress().PopupMenu(settings =>
{
    settings.Name = "pmItemRevision";
    settings.ClientSideEvents.ItemClick = "pmItemRevision_OnItemClick";
    settings.PopupAction = PopupAction.RightMouseClick;
    settings.ShowPopOutImages = DevExpress.Utils.DefaultBoolean.True;

    settings.Items.Add(item =>
    {
        item.Text = "Navigate";
        item.Name = "pmiItemRevisionOpenRevision";
        item.Image.Url = @"~/EmbeddedContent/Content.VaultExplorerContent.Images.navigate.png";
    });

    settings.Items.Add(item =>
    {
        item.Text = "Full item info";
        item.Name = "pmiItemSinglePage";
        item.Image.Url = @"~/EmbeddedContent/Content.VaultExplorerContent.Images.information-16.png";
    });

    settings.Items.Add(item =>
    {
        item.Text = "Full item info";
        item.Name = "pmiRevisionSinglePage";
        item.Image.Url = @"~/EmbeddedContent/Content.VaultExplorerContent.Images.information-16.png";
    });

    settings.Items.Add(item =>
    {
        item.Text = "Share";
        item.Name = "pmiItemRevisionShare";
        item.Image.Url = canCreateOrEdit ? @"~/EmbeddedContent/Content.VaultExplorerContent.Images.add.gif" : string.Empty;
        item.Enabled = canCreateOrEdit;
    });

    settings.Items.Add(item =>
    {
        item.Text = "Delete Item";
        item.Name = "pmiItemRevisionDeleteItem";
        item.Image.Url = canCreateOrEdit ? @"~/EmbeddedContent/Content.VaultExplorerContent.Images.remove.png" : string.Empty;
        item.Enabled = canCreateOrEdit;
    });

    settings.Items.Add(item =>
    {
        item.Text = "Delete Revision";
        item.Name = "pmiItemRevisionDeleteRevision";
        item.Image.Url = canCreateOrEdit ? @"~/EmbeddedContent/Content.VaultExplorerContent.Images.remove.png" : string.Empty;
        item.Enabled = canCreateOrEdit;
    });
}).GetHtml());

#line default
#line hidden
WriteLiteral("\r\n\r\n");

#line 231 "..\..\Views\Explorer\_Explorer.cshtml"
Write(Html.DevExpress().LoadingPanel(settings => { settings.Name = "VaultExplorerLoadingPanel"; settings.Modal = true; }).GetHtml());

#line default
#line hidden
WriteLiteral("\r\n\r\n");

#line 233 "..\..\Views\Explorer\_Explorer.cshtml"
Write(Html.DevExpress().LoadingPanel(settings => { settings.Name = "lp_firstload_cbVaultFolders"; settings.Modal = false; settings.ContainerElementID = "splVaultExplorerMain_0"; settings.HorizontalOffset = 90; }).GetHtml());

#line default
#line hidden
WriteLiteral("\r\n\r\n");

#line 235 "..\..\Views\Explorer\_Explorer.cshtml"
Write(Html.DevExpress().LoadingPanel(settings => { settings.Name = "lp_cbVaultFolders"; settings.Modal = false; settings.ContainerElementID = "splVaultExplorerMain_0"; }).GetHtml());

#line default
#line hidden
WriteLiteral("\r\n\r\n");

#line 237 "..\..\Views\Explorer\_Explorer.cshtml"
Write(Html.DevExpress().LoadingPanel(settings => { settings.Name = "lp_cpItemsRevisionsHead"; settings.Modal = false; settings.ContainerElementID = "splVaultExplorerMain_1i0"; }).GetHtml());

#line default
#line hidden
WriteLiteral("\r\n\r\n");

#line 239 "..\..\Views\Explorer\_Explorer.cshtml"
Write(Html.DevExpress().LoadingPanel(settings => { settings.Name = "lp_tlItemsRevisions"; settings.Modal = false; settings.ContainerElementID = "splVaultExplorerMain_1i0"; }).GetHtml());

#line default
#line hidden
        }
    }
}
