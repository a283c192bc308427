#pragma warning disable 1591

namespace VaultExplorer.Views.Explorer
{
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Helpers;
    using System.Web.Mvc;
    using System.Web.Mvc.Ajax;
    using System.Web.Mvc.Html;
    using System.Web.Routing;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.WebPages;
    using DevExpress.Web.Mvc.UI;
    using ViewModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("RazorGenerator", "2.0.0.0")]
    [System.Web.WebPages.PageVirtualPathAttribute("~/Views/Explorer/_SearchTab.cshtml")]
    public class SearchTab : System.Web.Mvc.WebViewPage<IEnumerable<SearchViewModel>>
    {
        public override void Execute()
        {

Write(Html.DevExpress().GridView(settingsGridView =>
    {
        settingsGridView.Name = "SearchGridView";

        settingsGridView.CallbackRouteValues = new { Controller = "Explorer", Action = "Search" };

        settingsGridView.ClientSideEvents.Init = "vaultExplorer.SearchGridViewInit";
        settingsGridView.ClientSideEvents.BeginCallback = "vaultExplorer.SearchGridViewBeginCallback";
     
        settingsGridView.KeyFieldName = "KeyColumn";

        settingsGridView.Settings.ShowFilterRow = false;
        settingsGridView.SettingsBehavior.AllowSelectByRowClick = true;
        settingsGridView.SettingsBehavior.AllowSort = false;

        settingsGridView.Width = Unit.Percentage(100);

        settingsGridView.Columns.Add(column =>
        {
            column.FieldName = "ContentTypeGUID";
            column.Caption = " ";

            column.SetDataItemTemplateContent(c =>
            {
                ViewContext.Writer.Write(string.Format("<img src=\"{0}\" />", Url.Content("~/") + DataBinder.Eval(((DevExpress.Web.ASPxClasses.TemplateContainerBase)c).DataItem, "ImagePath"), c.Text));
            });
        });

        settingsGridView.Columns.Add(column =>
        {
            column.FieldName = "KeyColumn";
            column.Visible = false;
        });

        settingsGridView.Columns.Add(column =>
        {
            column.FieldName = "ItemColumn";
            column.Caption = "Item";

            column.SetDataItemTemplateContent(c =>
            {
                if (!string.IsNullOrEmpty(c.Text))
                {
                    object redirectKey = DataBinder.Eval(((DevExpress.Web.ASPxClasses.TemplateContainerBase)c).DataItem, "ItemColumnRedirectKey");

                    ViewContext.Writer.Write(string.Format("<a href=\"javascript: vaultExplorer.setHash('{0}', '', false); \">{1}</a>", EncodeHashArgument(redirectKey), HttpUtility.HtmlEncode(c.Text)));
                }
            });
        });

        settingsGridView.Columns.Add(column =>
        {
            column.FieldName = "ItemColumnRedirectKey";
            column.Caption = "ItemColumnRedirectKey";
            column.Visible = false;
        });

        settingsGridView.Columns.Add(column =>
        {
            column.FieldName = "FolderColumn";
            column.Caption = "Folder";

            column.SetDataItemTemplateContent(c =>
            {
                object redirectKey = DataBinder.Eval(((DevExpress.Web.ASPxClasses.TemplateContainerBase)c).DataItem, "FolderColumnRedirectKey");

                ViewContext.Writer.Write(string.Format("<a href=\"javascript: vaultExplorer.setHash('{0}', '', false); \">{1}</a>", EncodeHashArgument(redirectKey), HttpUtility.HtmlEncode(c.Text)));
            });
        });

        settingsGridView.Columns.Add(column =>
        {
            column.FieldName = "FolderColumnRedirectKey";
            column.Caption = "FolderColumnRedirectKey";
            column.Visible = false;
        });

        settingsGridView.Columns.Add(column =>
        {
            column.FieldName = "Description";
            column.Caption = "Description";
        });

        settingsGridView.Columns.Add(column =>
        {
            column.FieldName = "Comment";
            column.Caption = "Comment";
        });

        settingsGridView.Columns.Add(column =>
        {
            column.FieldName = "LastModifiedAt";
            column.Caption = "Updated";

            column.SetDataItemTemplateContent(c =>
            {
                if (!string.IsNullOrEmpty(c.Text))
                {
                    ViewContext.Writer.Write(c.Text.AsDateTime().ToShortDateString());
                }
            });
        });

        settingsGridView.Columns.Add(column =>
        {
            column.FieldName = "LastModifiedByName";
            column.Caption = "By";
        });

        settingsGridView.Columns.Add(column =>
        {
            column.FieldName = "EntityType";
            column.Caption = "Entity Type";
            column.Visible = false;
        });

        settingsGridView.Settings.VerticalScrollBarMode = DevExpress.Web.ASPxClasses.ScrollBarMode.Auto;

        // Enable paging
        settingsGridView.SettingsPager.Visible = true;
        settingsGridView.SettingsPager.Mode = DevExpress.Web.ASPxGridView.GridViewPagerMode.ShowPager;
        settingsGridView.SettingsPager.Position = PagerPosition.Bottom;
        settingsGridView.SettingsPager.FirstPageButton.Visible = true;
        settingsGridView.SettingsPager.LastPageButton.Visible = true;
        settingsGridView.SettingsPager.PageSizeItemSettings.Visible = true;
        settingsGridView.SettingsPager.PageSizeItemSettings.Items = new string[] { "10", "20", "50" };
    }).Bind(Model).GetHtml());

        }

        private static string EncodeHashArgument(object value)
        {
            string encoded = HttpUtility.JavaScriptStringEncode(Convert.ToString(value)).Replace("%", "\\u0025");
            return HttpUtility.HtmlAttributeEncode(encoded);
        }
    }
}
#pragma warning restore 1591
