// Stand-in for DevExpress: template containers and event arguments the views' delegates receive.
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using DevExpress.Web.Mvc;

namespace DevExpress.Web.ASPxClasses
{
    public class TemplateContainerBase
    {
        public TemplateContainerBase(int itemIndex, object dataItem)
        {
            ItemIndex = itemIndex;
            DataItem = dataItem;
        }

        public int ItemIndex { get; private set; }
        public object DataItem { get; private set; }
    }
}

namespace DevExpress.Web.ASPxGridView
{
    public class GridViewDataItemTemplateContainer : ASPxClasses.TemplateContainerBase
    {
        public GridViewDataItemTemplateContainer(int visibleIndex, object dataItem, MVCxGridViewColumn column, object keyValue, string text)
            : base(visibleIndex, dataItem)
        {
            Column = column;
            KeyValue = keyValue;
            Text = text;
        }

        public int VisibleIndex { get { return ItemIndex; } }
        public MVCxGridViewColumn Column { get; private set; }
        public object KeyValue { get; private set; }
        public string Text { get; private set; }
    }

    public delegate void ASPxGridViewTableDataCellEventHandler(object sender, ASPxGridViewTableDataCellEventArgs e);

    public class ASPxGridViewTableDataCellEventArgs : EventArgs
    {
        public ASPxGridViewTableDataCellEventArgs(TableCell cell, MVCxGridViewColumn column, int visibleIndex, object keyValue, object cellValue)
        {
            Cell = cell;
            DataColumn = column;
            VisibleIndex = visibleIndex;
            KeyValue = keyValue;
            CellValue = cellValue;
        }

        public TableCell Cell { get; private set; }
        public MVCxGridViewColumn DataColumn { get; private set; }
        public int VisibleIndex { get; private set; }
        public object KeyValue { get; private set; }
        public object CellValue { get; private set; }
    }
}

namespace DevExpress.Web.ASPxTreeList
{
    public class TreeListDataCellTemplateContainer : ASPxClasses.TemplateContainerBase
    {
        public TreeListDataCellTemplateContainer(int index, object dataItem, MVCxTreeListColumn column, string nodeKey, string text)
            : base(index, dataItem)
        {
            Column = column;
            NodeKey = nodeKey;
            Text = text;
        }

        public MVCxTreeListColumn Column { get; private set; }
        public string NodeKey { get; private set; }
        public string Text { get; private set; }
    }

    public delegate void TreeListCustomJSPropertiesEventHandler(object sender, TreeListCustomJSPropertiesEventArgs e);

    public class TreeListCustomJSPropertiesEventArgs : EventArgs
    {
        public Dictionary<string, object> Properties { get; } = new Dictionary<string, object>();
    }
}
