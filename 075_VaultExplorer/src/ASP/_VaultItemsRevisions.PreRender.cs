using System;
using DevExpress.Web.Mvc;

namespace ASP
{
    public partial class _Views_Explorer__VaultItemsRevisions_cshtml
    {
        /// <summary>
        /// The items show their revisions when a row is to be selected (ViewBag.ItemForSelect of ItemsRevisionsHead),
        /// else only the item rows.
        /// </summary>
        private void OnItemsRevisionsPreRender(object sender, EventArgs e)
        {
            var treeList = (MVCxTreeList)sender;
            if (string.IsNullOrEmpty((string)ViewBag.ItemForSelect))
            {
                treeList.CollapseAll();
            }
            else
            {
                treeList.ExpandAll();
            }
        }
    }
}
