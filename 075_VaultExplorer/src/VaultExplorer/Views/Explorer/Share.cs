namespace VaultExplorer.Views.Explorer
{
    using System;
    using System.IO;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Optimization;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using DevExpress.Utils;
    using DevExpress.Web;
    using DevExpress.Web.Mvc;
    using VaultExplorer;
    using VaultExplorer.Views.Explorer;
	using DevExpress.Data.Filtering;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Explorer/_Share.cshtml")]
    public class Share : System.Web.Mvc.WebViewPage<VaultExplorer.ViewModel.ShareViewModel>
    {
public Share()
{
}
public override void Execute()
{

            #line 2 "..\..\Views\Explorer\_Share.cshtml"
 


WriteLiteral("<div");

WriteLiteral(" id=\"Share\"");

WriteLiteral(">\r\n    <p>Sharing Level - <span");

WriteLiteral(" id=\"SharingLevel\"");

WriteAttribute("SharingLevel", Tuple.Create(" SharingLevel=\"", 111), Tuple.Create("\"", 145)
, Tuple.Create(Tuple.Create("", 126), Tuple.Create<System.Object, System.Int32>(Model.SharingLevel
, 126), false)
);

WriteLiteral("></span> <a");

WriteLiteral(" href=\"javascript:pcShareSharingLevel.Show();\"");

WriteLiteral(">\r\n        <img");

WriteAttribute("src", Tuple.Create(" src=\"", 218), Tuple.Create("\"", 286)
, Tuple.Create(Tuple.Create("", 224), Tuple.Create<System.Object, System.Int32>(Href("~/EmbeddedContent/Content.VaultExplorerContent.Images.edit.gif")
, 224), false)
);

WriteLiteral(" />Change</a></p>\r\n\r\n    <div");

WriteLiteral(" id=\"addTrusteePanel\"");

WriteLiteral(">\r\n        <a");

WriteLiteral(" href=\"javascript: sharingWrapper.onAddUsers();\"");

WriteLiteral("><img");

WriteAttribute("src", Tuple.Create(" src=\"", 403), Tuple.Create("\"", 470)
, Tuple.Create(Tuple.Create("", 409), Tuple.Create<System.Object, System.Int32>(Href("~/EmbeddedContent/Content.VaultExplorerContent.Images.add.gif")
, 409), false)
);

WriteLiteral(" />Add Users</a> | \r\n        <a");

WriteLiteral(" href=\"javascript: sharingWrapper.onAddGroups();\"");

WriteLiteral("><img");

WriteAttribute("src", Tuple.Create(" src=\"", 556), Tuple.Create("\"", 623)
, Tuple.Create(Tuple.Create("", 562), Tuple.Create<System.Object, System.Int32>(Href("~/EmbeddedContent/Content.VaultExplorerContent.Images.add.gif")
, 562), false)
);

WriteLiteral(" />Add Roles</a> \r\n    </div>\r\n\r\n   <p>Sharing with Specific Users and Groups</p>\r\n    <table");

WriteLiteral(" id=\"Trustee\"");

WriteLiteral(">\r\n        <tr>\r\n            <th>User Name</th>\r\n            <th>Can Edit</th>\r\n            <th>Description</th>\r\n            <th>Action</th>\r\n        </tr>\r\n");

 
            foreach (VaultExplorer.Classes.Trustee trustee in Model.Trustees)
            {

            #line default
            #line hidden
WriteLiteral("            <tr");

WriteAttribute("id", Tuple.Create(" id=\"", 961), Tuple.Create("\"", 976)
, Tuple.Create(Tuple.Create("", 966), Tuple.Create<System.Object, System.Int32>(trustee.Guid
, 966), false)
);

WriteLiteral(">\r\n                <td>");

            #line 60 "..\..\Views\Explorer\_Share.cshtml"
               Write(trustee.Name);

            #line default
            #line hidden
WriteLiteral("</td>\r\n                <td><input");

WriteLiteral(" type=\"checkbox\"");

WriteAttribute("IsGroup", Tuple.Create(" IsGroup=\"", 1059), Tuple.Create("\"", 1082)
, Tuple.Create(Tuple.Create("", 1069), Tuple.Create<System.Object, System.Int32>(trustee.IsGroup
, 1069), false)
);

WriteAttribute("Guid", Tuple.Create(" Guid=\"", 1083), Tuple.Create("\"", 1100)
, Tuple.Create(Tuple.Create("", 1090), Tuple.Create<System.Object, System.Int32>(trustee.Guid
, 1090), false)
);

WriteLiteral(" ");

            #line 62 "..\..\Views\Explorer\_Share.cshtml"
                                                                 Write(trustee.CanEdit?"checked":"");

            #line default
            #line hidden
WriteLiteral(" /></td>\r\n                <td>");

            #line 63 "..\..\Views\Explorer\_Share.cshtml"
               Write(trustee.IsGroup == 1?"Role":"User");

            #line default
            #line hidden
WriteLiteral("</td>\r\n                <td><a");

WriteLiteral(" href=\"#\"");

WriteLiteral(" class=\"LinkToRemove\"");

WriteLiteral(" data-guid=\"");

            #line 64 "..\..\Views\Explorer\_Share.cshtml"
                                                                                        Write(trustee.Guid);

            #line default
            #line hidden
WriteLiteral("\"");

WriteLiteral(">Remove</a></td>\r\n            </tr>\r\n");

            #line 66 "..\..\Views\Explorer\_Share.cshtml"
            }

            #line default
            #line hidden
WriteLiteral("    </table>\r\n\r\n    <div");

WriteLiteral(" id=\"ShareSavePanel\"");

WriteLiteral(">\r\n        <input");

WriteLiteral(" type=\"checkbox\"");

WriteLiteral(" id=\"ShareApplyChildren\"");

WriteLiteral(" checked /> Apply To Children\r\n\r\n");

WriteLiteral("        ");

#line 90 "..\..\Views\Explorer\_Share.cshtml"
   Write(Html.DevExpress().Button(settings => {
    settings.Name = "ShareCancelBtn";
    settings.ControlStyle.CssClass = "button devExButtonCancel";
    settings.Text = "Cancel";
    settings.Images.Image.Url = "~/Shell/Content.Images.blanc-1x32.png";
    settings.ClientSideEvents.Click = "function(s, e){ pcShare.Hide(); }";
}).GetHtml());

#line default
#line hidden
WriteLiteral("\r\n\r\n");

WriteLiteral("        ");

#line 97 "..\..\Views\Explorer\_Share.cshtml"
   Write(Html.DevExpress().Button(settings => {
    settings.Name = "ShareOkBtn";
    settings.Text = "Ok";
    settings.ControlStyle.CssClass = "button";
    settings.Images.Image.Url = "~/Shell/Content.Images.blanc-1x32.png";
    settings.ClientSideEvents.Click = "function(s, e){ sharingWrapper.shareSave(); }";
}).GetHtml());

#line default
#line hidden
WriteLiteral("\r\n    </div>\r\n</div>\r\n\r\n");

#line 109 "..\..\Views\Explorer\_Share.cshtml"
Write(Html.DevExpress().PopupControl(settings => {
    settings.Name = "pcShareSharingLevel";
    settings.Width = 460;
    settings.AllowDragging = true;
    settings.CloseAction = DevExpress.Web.ASPxClasses.CloseAction.CloseButton;
    settings.PopupAnimationType = DevExpress.Web.ASPxClasses.AnimationType.Fade;
    settings.HeaderText = "Sharing Settings";
    settings.Modal = true;
    settings.PopupHorizontalAlign = DevExpress.Web.ASPxClasses.PopupHorizontalAlign.WindowCenter;
    settings.PopupVerticalAlign = DevExpress.Web.ASPxClasses.PopupVerticalAlign.WindowCenter;

    settings.ClientSideEvents.Shown = "function(s, e) { sharingWrapper.initSharingLevelinPopupWindow(); }";
    settings.ClientSideEvents.CloseUp = "function(s, e){ ASPxClientEdit.ClearEditorsInContainer(null, '', true); }";

    settings.SetContent(() =>
    {
        ViewContext.Writer.Write("<div id=\"SharingLevelForm\">" +
"<fieldset>" +
    "<legend>Sharing Level</legend>" +
    "<input type=\"radio\" name=\"SharingLevel\" value='0'>Private<br />" +
    "Only users or groups explicitly granted permission can access or change according to their granted access rights.<br /><br />" +
    "<input type=\"radio\" name=\"SharingLevel\" value='1' />Anyone in my organization can view<br />" +
    "Any logged in user can view<br /><br />" +
    "<input type=\"radio\" name=\"SharingLevel\" value='2' />Anyone in my organization can change<br />" +
    "Any logged in user can change" +
"</fieldset>");
        
        #line 126 "..\..\Views\Explorer\_Share.cshtml"
       Html.DevExpress().Button(btnSettings => 
    {
        btnSettings.Name = "btnSharingLevelCancel";
        btnSettings.Text = "Cancel";
        btnSettings.ControlStyle.CssClass = "button devExButtonCancel";
        btnSettings.Images.Image.Url = "~/Shell/Content.Images.blanc-1x32.png";
        btnSettings.ClientSideEvents.Click = "function(s, e){ pcShareSharingLevel.Hide();}";
    }).Render();

        #line default
        #line hidden
        
        #line 133 "..\..\Views\Explorer\_Share.cshtml"
       Html.DevExpress().Button(btnSettings => 
    {
        btnSettings.Name = "btnSharingLevelOk";
        btnSettings.Text = "Ok";
        btnSettings.ControlStyle.CssClass = "button";
        btnSettings.Images.Image.Url = "~/Shell/Content.Images.blanc-1x32.png";
        btnSettings.ClientSideEvents.Click = "function(s, e){ sharingWrapper.setSharingLevelStatus($('input[name=SharingLevel]:checked').val()); pcShareSharingLevel.Hide(); }";
    }).Render();

        #line default
        #line hidden
        ViewContext.Writer.Write("</div>");
    });
}).GetHtml());

#line default
#line hidden
WriteLiteral("\r\n\r\n\r\n");

#line 146 "..\..\Views\Explorer\_Share.cshtml"
Write(Html.DevExpress().PopupControl(settings => {
    settings.Name = "pcShareAddUsers";
    settings.Width = 460;
    settings.AllowDragging = true;
    settings.CloseAction = DevExpress.Web.ASPxClasses.CloseAction.CloseButton;
    settings.PopupAnimationType = DevExpress.Web.ASPxClasses.AnimationType.Fade;
    settings.HeaderText = "Add Users";
    settings.Modal = true;
    settings.PopupHorizontalAlign = DevExpress.Web.ASPxClasses.PopupHorizontalAlign.WindowCenter;
    settings.PopupVerticalAlign = DevExpress.Web.ASPxClasses.PopupVerticalAlign.WindowCenter;
    settings.Styles.Content.Paddings.PaddingLeft = 0;
    settings.Styles.Content.Paddings.PaddingTop = 0;
    settings.Styles.Content.Paddings.PaddingRight = 0;
    settings.Styles.Content.Paddings.PaddingBottom = 0;

    settings.ClientSideEvents.Init = "function(s, e) { sharingWrapper.pcShareAddUsersOnInit(); }";
    settings.ClientSideEvents.Shown = "function(s, e) { sharingWrapper.pcShareAddUsersOnShown(); }";
    settings.ClientSideEvents.CloseUp = "function(s, e){ ASPxClientEdit.ClearEditorsInContainer(null, '', true); }";

    settings.SetContent(() =>
    {
        ViewContext.Writer.Write("<div class='share-users-groups'>" +
"<div style='padding-bottom: 4px;'>Users:</div>" +
"<input type='text' id='UsersTokenInput' />");
        
        #line 159 "..\..\Views\Explorer\_Share.cshtml"
       Html.DevExpress().Button(btnSettings => 
    {
        btnSettings.Name = "btnShareAddUsersCancel";
        btnSettings.Text = "Cancel";
        btnSettings.ControlStyle.CssClass = "button devExButtonCancel";
        btnSettings.Images.Image.Url = "~/Shell/Content.Images.blanc-1x32.png";
        btnSettings.ClientSideEvents.Click = "function(s, e){ pcShareAddUsers.Hide();}";
    }).Render();

        #line default
        #line hidden
        
        #line 166 "..\..\Views\Explorer\_Share.cshtml"
       Html.DevExpress().Button(btnSettings => 
    {
        btnSettings.Name = "btnShareAddUsersOk";
        btnSettings.Text = "Ok";
        btnSettings.ControlStyle.CssClass = "button";
        btnSettings.Images.Image.Url = "~/Shell/Content.Images.blanc-1x32.png";
        btnSettings.ClientSideEvents.Click = "function(s, e){ sharingWrapper.onAddUsersOk(); pcShareAddUsers.Hide(); }";
    }).Render();

        #line default
        #line hidden
        ViewContext.Writer.Write("</div>");
    });
}).GetHtml());

#line default
#line hidden
WriteLiteral("\r\n\r\n");

#line 177 "..\..\Views\Explorer\_Share.cshtml"
Write(Html.DevExpress().PopupControl(settings => {
    settings.Name = "pcShareAddGroups";
    settings.Width = 460;
    settings.AllowDragging = true;
    settings.CloseAction = DevExpress.Web.ASPxClasses.CloseAction.CloseButton;
    settings.PopupAnimationType = DevExpress.Web.ASPxClasses.AnimationType.Fade;
    settings.HeaderText = "Add Roles";
    settings.Modal = true;
    settings.PopupHorizontalAlign = DevExpress.Web.ASPxClasses.PopupHorizontalAlign.WindowCenter;
    settings.PopupVerticalAlign = DevExpress.Web.ASPxClasses.PopupVerticalAlign.WindowCenter;
    settings.Styles.Content.Paddings.PaddingLeft = 0;
    settings.Styles.Content.Paddings.PaddingTop = 0;
    settings.Styles.Content.Paddings.PaddingRight = 0;
    settings.Styles.Content.Paddings.PaddingBottom = 0;

    settings.ClientSideEvents.Init = "function(s, e) { sharingWrapper.pcShareAddGroupsOnInit(); }";
    settings.ClientSideEvents.Shown = "function(s, e) { sharingWrapper.pcShareAddGroupsOnShown(); }";
    settings.ClientSideEvents.CloseUp = "function(s, e){ ASPxClientEdit.ClearEditorsInContainer(null, '', true); }";

    settings.SetContent(() =>
    {
        ViewContext.Writer.Write("<div class='share-users-groups'>" +
"<div style='padding-bottom: 4px;'>Roles:</div>" +
"<input type='text' id='GroupsTokenInput' />");
        
        #line 190 "..\..\Views\Explorer\_Share.cshtml"
       Html.DevExpress().Button(btnSettings => 
    {
        btnSettings.Name = "btnShareAddGroupsCancel";
        btnSettings.Text = "Cancel";
        btnSettings.ControlStyle.CssClass = "button devExButtonCancel";
        btnSettings.Images.Image.Url = "~/Shell/Content.Images.blanc-1x32.png";
        btnSettings.ClientSideEvents.Click = "function(s, e){ pcShareAddGroups.Hide(); }";
    }).Render();

        #line default
        #line hidden
        
        #line 197 "..\..\Views\Explorer\_Share.cshtml"
       Html.DevExpress().Button(btnSettings =>
  {
    btnSettings.Name = "btnShareAddGroupsOk";
    btnSettings.Text = "Ok";
    btnSettings.ControlStyle.CssClass = "button";
    btnSettings.Images.Image.Url = "~/Shell/Content.Images.blanc-1x32.png";
    btnSettings.ClientSideEvents.Click =  "function(s, e){ sharingWrapper.onAddGroupsOk(); pcShareAddGroups.Hide(); }";
  }).Render();

        #line default
        #line hidden
        ViewContext.Writer.Write("</div>");
    });
}).GetHtml());

        #line default
        #line hidden
}
    }
}
