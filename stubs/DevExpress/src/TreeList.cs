// Stand-in for DevExpress TreeList (MVC extension): the bound rows as nested lists. A row is a node under the row
// whose KeyFieldName value its ParentFieldName value names; a row whose parent value equals RootValue, or names no
// row, is a root. Each node is an <li data-key> with a span per visible column (its text, HTML-encoded, or what the
// column's, else the settings', DataCellTemplate writes), the hidden columns' values as data-field-* attributes,
// a selection check box when SettingsSelection is on, and its children in a nested <ul>. CustomJSProperties'
// values go to the root element as data-dx-properties (JSON), and with AllowFocusedNode the event a node's focus raises
// as data-focus-event (for Scripts/dx.js). PreRender runs before the nodes are written.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using DevExpress.Web.ASPxClasses;
using DevExpress.Web.ASPxTreeList;

namespace DevExpress.Web.Mvc
{
    public class MVCxTreeListColumn : ColumnBase
    {
        internal Action<TreeListDataCellTemplateContainer> DataCellTemplate;

        public void SetDataCellTemplateContent(Action<TreeListDataCellTemplateContainer> contentMethod)
        {
            DataCellTemplate = contentMethod;
        }
    }

    public class MVCxTreeListColumnCollection : ColumnCollection<MVCxTreeListColumn> { }

    /// <summary>
    /// SettingsLoadingPanel.Enabled, SettingsCookies.StoreExpandedNodes,
    /// SettingsBehavior.ColumnResizeMode and ExpandCollapseAction, and
    /// Settings.VerticalScrollBarMode are only stored. The stub's RenderControl and WriteNodes
    /// never read them, while DevExpress applies them to the tree list's loading panel, cookies,
    /// column resizing, expanding and scrolling.
    /// </summary>
    public class TreeListSettingsLoadingPanel
    {
        public bool Enabled { get; set; } = true;
    }

    public class TreeListSettingsSelection
    {
        public bool Enabled { get; set; }
    }

    public class TreeListSettingsCookies
    {
        public bool StoreExpandedNodes { get; set; }
    }

    public class TreeListBehaviorSettings
    {
        public bool AllowFocusedNode { get; set; }
        public ColumnResizeMode ColumnResizeMode { get; set; }
        public TreeListExpandCollapseAction ExpandCollapseAction { get; set; }
    }

    public class TreeListSettingsInfo
    {
        public ScrollBarMode VerticalScrollBarMode { get; set; }
    }

    public class TreeListSettings : SettingsBase
    {
        internal Action<TreeListDataCellTemplateContainer> DataCellTemplate;

        public bool AutoGenerateColumns { get; set; } = true;
        public string KeyFieldName { get; set; }
        public string ParentFieldName { get; set; }
        public object RootValue { get; set; }
        public MVCxTreeListColumnCollection Columns { get; } = new MVCxTreeListColumnCollection();
        public TreeListSettingsLoadingPanel SettingsLoadingPanel { get; } = new TreeListSettingsLoadingPanel();
        public TreeListSettingsSelection SettingsSelection { get; } = new TreeListSettingsSelection();
        public TreeListSettingsCookies SettingsCookies { get; } = new TreeListSettingsCookies();
        public TreeListBehaviorSettings SettingsBehavior { get; } = new TreeListBehaviorSettings();
        public TreeListSettingsInfo Settings { get; } = new TreeListSettingsInfo();
        public TreeListCustomJSPropertiesEventHandler CustomJSProperties { get; set; }
        public EventHandler PreRender { get; set; }

        public void SetDataCellTemplateContent(Action<TreeListDataCellTemplateContainer> contentMethod)
        {
            DataCellTemplate = contentMethod;
        }
    }

    /// <summary>The tree list being rendered (the sender of PreRender and CustomJSProperties).</summary>
    public class MVCxTreeList
    {
        /// <summary>
        /// ExpandAll, CollapseAll and ExpandToLevel only set this level. WriteNodes still writes
        /// every child and just adds the dx-collapsed class to a node with children at a level at
        /// or below it: after CollapseAll (0) every parent is marked, and after ExpandToLevel(2)
        /// only parents at level 2 and deeper are marked. DevExpress's tree list instead renders
        /// only the child nodes of expanded parents.
        /// </summary>
        internal int? ExpandLevel;

        internal MVCxTreeList(string name) { Name = name; }

        public string Name { get; private set; }
        public void ExpandAll() { ExpandLevel = null; }
        public void CollapseAll() { ExpandLevel = 0; }
        public void ExpandToLevel(int level) { ExpandLevel = level; }
    }

    /// <summary>Nodes built in code (unbound mode): a key, values by field name and child nodes.</summary>
    public class MVCxTreeListNode
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public object KeyObject { get; set; }
        public bool Expanded { get; set; }
        public MVCxTreeListNodeCollection ChildNodes { get; } = new MVCxTreeListNodeCollection();

        public object this[string fieldName]
        {
            get { object v; return values.TryGetValue(fieldName, out v) ? v : null; }
            set { values[fieldName] = value; }
        }
    }

    public class MVCxTreeListNodeCollection : List<MVCxTreeListNode>
    {
        public MVCxTreeListNode Add()
        {
            var node = new MVCxTreeListNode();
            Add(node);
            return node;
        }
    }

    public class TreeListExtension : ExtensionBase
    {
        private List<object> rows = new List<object>();

        public TreeListExtension(TreeListSettings settings, ViewContext viewContext) : base(settings, viewContext) { }

        private new TreeListSettings Settings { get { return (TreeListSettings)base.Settings; } }

        public TreeListExtension Bind(object dataObject)
        {
            var data = dataObject as IEnumerable;
            rows = data == null ? new List<object>() : data.Cast<object>().ToList();
            return this;
        }

        /// <summary>
        /// Writes the tree as a div of nested ul/li lists with span cells, whereas DevExpress's
        /// tree list renders an HTML table.
        /// </summary>
        protected override void RenderControl(TextWriter w)
        {
            var settings = Settings;
            var control = new MVCxTreeList(settings.Name);
            if (settings.PreRender != null) settings.PreRender(control, EventArgs.Empty);

            string properties = null;
            if (settings.CustomJSProperties != null)
            {
                var e = new TreeListCustomJSPropertiesEventArgs();
                settings.CustomJSProperties(control, e);
                properties = Json(e.Properties);
            }

            var columns = settings.Columns.Count > 0 || !settings.AutoGenerateColumns
                ? settings.Columns.ToList()
                : (rows.Count == 0 ? new List<MVCxTreeListColumn>()
                   : System.ComponentModel.TypeDescriptor.GetProperties(rows[0]).Cast<System.ComponentModel.PropertyDescriptor>()
                       .Where(p => p.Name != settings.KeyFieldName && p.Name != settings.ParentFieldName)
                       .Select(p => new MVCxTreeListColumn { FieldName = p.Name }).ToList());

            var keys = rows.Select(Key).ToList();
            var known = new HashSet<string>(keys);
            string root = Convert.ToString(settings.RootValue);
            var children = new Dictionary<string, List<int>>();
            var roots = new List<int>();
            for (int i = 0; i < rows.Count; i++)
            {
                string parent = string.IsNullOrEmpty(settings.ParentFieldName) ? root : Convert.ToString(DataBinder.Eval(rows[i], settings.ParentFieldName));
                if (parent == root || !known.Contains(parent) || parent == keys[i])
                {
                    roots.Add(i);
                }
                else
                {
                    List<int> list;
                    if (!children.TryGetValue(parent, out list)) children[parent] = list = new List<int>();
                    list.Add(i);
                }
            }

            WriteBeginTag(w, "div", "dx-treelist", "data-key-field", settings.KeyFieldName, "data-dx-properties", properties,
                "data-focus-event", settings.SettingsBehavior.AllowFocusedNode ? "FocusedNodeChanged" : null);
            w.Write("<div class=\"dx-treelist-header\">");
            foreach (var column in columns.Where(c => c.Visible))
            {
                w.Write("<span data-field=\"{0}\"{1}>{2}</span>", Encode(column.FieldName),
                    column.Width.IsEmpty ? string.Empty : " style=\"width:" + column.Width + "\"", HttpUtility.HtmlEncode(column.HeaderText));
            }
            w.Write("</div>");
            if (rows.Count == 0) w.Write("<div class=\"dx-treelist-empty\">No data to display</div>");
            WriteNodes(w, roots, columns, keys, children, control, 0);
            w.Write("</div>");
        }

        private string Key(object row)
        {
            return Convert.ToString(string.IsNullOrEmpty(Settings.KeyFieldName) ? null : DataBinder.Eval(row, Settings.KeyFieldName));
        }

        private void WriteNodes(TextWriter w, List<int> nodes, List<MVCxTreeListColumn> columns, List<string> keys,
            Dictionary<string, List<int>> children, MVCxTreeList control, int level)
        {
            if (nodes.Count == 0) return;
            w.Write("<ul class=\"dx-treelist-nodes\">");
            foreach (var index in nodes)
            {
                var row = rows[index];
                var key = keys[index];
                List<int> childNodes;
                children.TryGetValue(key, out childNodes);
                bool collapsed = control.ExpandLevel.HasValue && level >= control.ExpandLevel.Value;
                w.Write("<li data-key=\"{0}\"{1}", Encode(key), childNodes != null && collapsed ? " class=\"dx-collapsed\"" : string.Empty);
                foreach (var hidden in columns.Where(c => !c.Visible && !string.IsNullOrEmpty(c.FieldName)))
                {
                    w.Write(" data-field-{0}=\"{1}\"", hidden.FieldName.ToLowerInvariant(), Encode(hidden.GetValue(row)));
                }
                w.Write(">");
                if (Settings.SettingsSelection.Enabled) w.Write("<input type=\"checkbox\" class=\"dx-treelist-select\" value=\"{0}\" />", Encode(key));
                foreach (var column in columns.Where(c => c.Visible))
                {
                    var text = Convert.ToString(column.GetValue(row));
                    var template = column.DataCellTemplate ?? Settings.DataCellTemplate;
                    var content = template == null
                        ? HttpUtility.HtmlEncode(text)
                        : Capture(() => template(new TreeListDataCellTemplateContainer(index, row, column, key, text)));
                    w.Write("<span class=\"dx-treelist-cell\" data-field=\"{0}\">{1}</span>", Encode(column.FieldName), content);
                }
                if (childNodes != null) WriteNodes(w, childNodes, columns, keys, children, control, level + 1);
                w.Write("</li>");
            }
            w.Write("</ul>");
        }
    }
}
