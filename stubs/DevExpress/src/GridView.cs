// Stand-in for DevExpress GridView (MVC extension): an HTML table of the bound rows and the settings' visible
// columns (all public properties when no column is set). A row carries its key (KeyFieldName) as data-key; a
// cell shows the value's text, HTML-encoded, or what the column's DataItemTemplate writes, and
// HtmlDataCellPrepared may set the cell's attributes (ToolTip ...). With SettingsPager.Mode ShowPager the rows
// are shown a page at a time: the page and its size come from the request's "<Name>_page" and
// "<Name>_pageSize" values, and the pager links go to the callback address with them. With AllowFocusedRow the root
// names the event a row's focus raises (data-focus-event, for Scripts/dx.js).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using System.Web.UI.WebControls;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxGridView;

namespace DevExpress.Web.Mvc
{
    public class ColumnCollection<T> : List<T> where T : ColumnBase, new()
    {
        public T Add(Action<T> method)
        {
            var column = new T();
            method(column);
            Add(column);
            return column;
        }

        public T Add(string fieldName)
        {
            return Add(c => c.FieldName = fieldName);
        }

        public T Add(string fieldName, string caption)
        {
            return Add(c => { c.FieldName = fieldName; c.Caption = caption; });
        }
    }

    public class ColumnBase
    {
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public Unit Width { get; set; }
        public bool Visible { get; set; } = true;

        internal string HeaderText { get { return Caption ?? FieldName; } }

        internal object GetValue(object dataItem)
        {
            return string.IsNullOrEmpty(FieldName) || dataItem == null ? null : DataBinder.Eval(dataItem, FieldName);
        }
    }

    public class MVCxGridViewColumn : ColumnBase
    {
        internal Action<GridViewDataItemTemplateContainer> DataItemTemplate;

        public void SetDataItemTemplateContent(Action<GridViewDataItemTemplateContainer> contentMethod)
        {
            DataItemTemplate = contentMethod;
        }
    }

    public class MVCxGridViewColumnCollection : ColumnCollection<MVCxGridViewColumn> { }

    public class GridViewBehaviorSettings
    {
        /// <summary>
        /// AllowSort, AllowDragDrop, AllowSelectByRowClick, AllowSelectSingleRowOnly,
        /// AllowFocusedNode and ColumnResizeMode are never read in this stub, so headers neither
        /// sort nor move and columns don't resize, unlike DevExpress, where these settings turn on
        /// sorting, column dragging, selection and resizing.
        /// </summary>
        public bool AllowSort { get; set; } = true;
        public bool AllowDragDrop { get; set; } = true;
        public bool AllowSelectByRowClick { get; set; }
        public bool AllowFocusedRow { get; set; }
        public bool AllowSelectSingleRowOnly { get; set; }
        public bool AllowFocusedNode { get; set; }
        public ColumnResizeMode ColumnResizeMode { get; set; }
    }

    public class GridViewSettingsInfo
    {
        /// <summary>
        /// ShowFilterRow and VerticalScrollBarMode are never read here, so no filter row or
        /// scrolling area is rendered, unlike DevExpress, which shows a filter row and a scrollable
        /// body by them.
        /// </summary>
        public bool ShowFilterRow { get; set; }
        public ScrollBarMode VerticalScrollBarMode { get; set; }
    }

    public class PagerButtonSettings
    {
        public bool Visible { get; set; }
    }

    public class PageSizeItemSettings
    {
        public bool Visible { get; set; }
        public string[] Items { get; set; }
    }

    public class GridViewPagerSettings
    {
        public GridViewPagerMode Mode { get; set; }
        public bool Visible { get; set; } = true;
        public int PageSize { get; set; } = 10;
        public PagerPosition Position { get; set; } = PagerPosition.Bottom;
        public PagerButtonSettings FirstPageButton { get; } = new PagerButtonSettings();
        public PagerButtonSettings LastPageButton { get; } = new PagerButtonSettings();
        public PageSizeItemSettings PageSizeItemSettings { get; } = new PageSizeItemSettings();
    }

    public class GridViewStyles
    {
        public AppearanceStyle Row { get; } = new AppearanceStyle();
        public AppearanceStyle FocusedRow { get; } = new AppearanceStyle();
    }

    public class GridViewSettings : SettingsBase
    {
        public string KeyFieldName { get; set; }
        public MVCxGridViewColumnCollection Columns { get; } = new MVCxGridViewColumnCollection();
        public GridViewBehaviorSettings SettingsBehavior { get; } = new GridViewBehaviorSettings();
        public GridViewSettingsInfo Settings { get; } = new GridViewSettingsInfo();
        public GridViewPagerSettings SettingsPager { get; } = new GridViewPagerSettings();
        public GridViewStyles Styles { get; } = new GridViewStyles();
        public ASPxGridViewTableDataCellEventHandler HtmlDataCellPrepared { get; set; }
    }

    public class GridViewExtension : ExtensionBase
    {
        private IEnumerable data;

        public GridViewExtension(GridViewSettings settings, ViewContext viewContext) : base(settings, viewContext) { }

        private new GridViewSettings Settings { get { return (GridViewSettings)base.Settings; } }

        public GridViewExtension Bind(object dataObject)
        {
            data = dataObject as IEnumerable;
            return this;
        }

        protected override void RenderControl(TextWriter w)
        {
            var settings = Settings;
            var rows = data == null ? new List<object>() : data.Cast<object>().ToList();
            var columns = settings.Columns.Count > 0
                ? settings.Columns.Where(c => c.Visible).ToList()
                : (rows.Count == 0 ? new List<MVCxGridViewColumn>()
                   : TypeDescriptor.GetProperties(rows[0]).Cast<PropertyDescriptor>().Select(p => new MVCxGridViewColumn { FieldName = p.Name }).ToList());

            var pager = settings.SettingsPager;
            int pageSize = 0, pageIndex = 0, pageCount = 1;
            if (pager.Mode == GridViewPagerMode.ShowPager)
            {
                var request = ViewContext.HttpContext.Request;
                if (!int.TryParse(request[settings.Name + "_pageSize"], out pageSize) || pageSize <= 0) pageSize = pager.PageSize;
                int.TryParse(request[settings.Name + "_page"], out pageIndex);
                pageCount = Math.Max(1, (rows.Count + pageSize - 1) / pageSize);
                pageIndex = Math.Min(Math.Max(0, pageIndex), pageCount - 1);
                rows = rows.Skip(pageIndex * pageSize).Take(pageSize).ToList();
            }

            WriteBeginTag(w, "div", "dx-gridview", "data-key-field", settings.KeyFieldName,
                "data-focus-event", settings.SettingsBehavior.AllowFocusedRow ? "FocusedRowChanged" : null);
            bool showPager = pager.Mode == GridViewPagerMode.ShowPager && pager.Visible;
            if (showPager && pager.Position != PagerPosition.Bottom) WritePager(w, pageIndex, pageCount, pageSize);

            var rowCss = settings.Styles.Row.ToCss();
            w.Write("<table class=\"dx-gridview-table\" style=\"width:100%\"><thead><tr>");
            foreach (var column in columns)
            {
                w.Write("<th data-field=\"{0}\"{1}>{2}</th>", Encode(column.FieldName),
                    column.Width.IsEmpty ? string.Empty : " style=\"width:" + column.Width + "\"", HttpUtility.HtmlEncode(column.HeaderText));
            }
            w.Write("</tr></thead><tbody>");
            if (rows.Count == 0)
            {
                w.Write("<tr class=\"dx-gridview-empty\"><td colspan=\"{0}\">No data to display</td></tr>", Math.Max(1, columns.Count));
            }
            for (int i = 0; i < rows.Count; i++)
            {
                var row = rows[i];
                int visibleIndex = pageIndex * pageSize + i;
                object key = string.IsNullOrEmpty(settings.KeyFieldName) ? null : DataBinder.Eval(row, settings.KeyFieldName);
                w.Write("<tr data-key=\"{0}\" data-index=\"{1}\"{2}>", Encode(key), visibleIndex,
                    rowCss.Length > 0 ? " style=\"" + Encode(rowCss) + "\"" : string.Empty);
                foreach (var column in columns)
                {
                    WriteCell(w, row, column, visibleIndex, key);
                }
                w.Write("</tr>");
            }
            w.Write("</tbody></table>");

            if (showPager && pager.Position != PagerPosition.Top) WritePager(w, pageIndex, pageCount, pageSize);
            var focused = settings.Styles.FocusedRow.ToCss();
            // The focused row's style overrides the Row style written on each row.
            if (focused.Length > 0)
                w.Write("<style>#{0} tr.dx-focused {{{1}}}</style>", settings.Name, focused.Replace(";", " !important;"));
            w.Write("</div>");
        }

        private void WriteCell(TextWriter w, object row, MVCxGridViewColumn column, int visibleIndex, object key)
        {
            var value = column.GetValue(row);
            var text = Convert.ToString(value);
            var cell = new TableCell();
            cell.Attributes["data-field"] = column.FieldName;
            cell.Text = column.DataItemTemplate == null
                ? HttpUtility.HtmlEncode(text)
                : Capture(() => column.DataItemTemplate(new GridViewDataItemTemplateContainer(visibleIndex, row, column, key, text)));
            if (Settings.HtmlDataCellPrepared != null)
            {
                Settings.HtmlDataCellPrepared(this, new ASPxGridViewTableDataCellEventArgs(cell, column, visibleIndex, key, value));
            }
            var html = new HtmlTextWriter(w);
            cell.RenderControl(html);
            html.Flush();
        }

        private void WritePager(TextWriter w, int pageIndex, int pageCount, int pageSize)
        {
            var pager = Settings.SettingsPager;
            var url = CallbackUrl() ?? ViewContext.HttpContext.Request.Path;
            Func<int, string, string> link = (page, text) => page == pageIndex
                ? "<b class=\"dx-pager-current\">" + text + "</b>"
                : string.Format("<a href=\"{0}\" data-page=\"{1}\">{2}</a>",
                    Encode(url + (url.Contains("?") ? "&" : "?") + Settings.Name + "_page=" + page + "&" + Settings.Name + "_pageSize=" + pageSize), page, text);
            w.Write("<div class=\"dx-pager\">");
            if (pager.FirstPageButton.Visible) w.Write(link(0, "&laquo;"));
            for (int p = 0; p < pageCount; p++) w.Write(" " + link(p, (p + 1).ToString()));
            if (pager.LastPageButton.Visible) w.Write(" " + link(pageCount - 1, "&raquo;"));
            if (pager.PageSizeItemSettings.Visible && pager.PageSizeItemSettings.Items != null)
            {
                w.Write(" <select name=\"{0}_pageSize\">", Encode(Settings.Name));
                foreach (var item in pager.PageSizeItemSettings.Items)
                {
                    w.Write("<option{0}>{1}</option>", item == pageSize.ToString() ? " selected" : string.Empty, Encode(item));
                }
                w.Write("</select>");
            }
            w.Write("</div>");
        }
    }
}
