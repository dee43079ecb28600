/*
 * Shows a read-only preview of a saved search item of type B09: its header fields, its stored
 * search expression and the items that expression currently matches. The constructor only records
 * the item id. The Load handler attaches the image list and calls RebuildPage, which is public and
 * can be called again to show another item. RebuildPage fetches the item's data set, fills the
 * labels from its single aop_item row, then asks the server for matches under the item's parent
 * and lists them. Clicking the name hands the item to the owning FormItem to open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARDAREX.Common;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 搜索目录(B09)预览页：搜索条件
    /// </summary>
    public partial class PageItemSeo : MyControl, IPageItem
    {
        string _ItemID = "";

        public PageItemSeo(string itemID)
        {
            InitializeComponent();
            _ItemID = itemID;
        }

        private void PageItemSeo_Load(object sender, EventArgs e)
        {
            lvMatch.SmallImageList = ResSrv.AppImageList;
            RebuildPage(_ItemID);
        }

        public void RebuildPage(string itemID)
        {
            _ItemID = itemID;
            base.AppDataSet = AppSrv.ItemDataGet("aop_itembody", new object[] { _ItemID, "B09" });
            // Nothing is filled unless the fetch returns exactly one aop_item row. Otherwise the
            // labels and the match list keep what they showed before.
            if (base.AppDataSet != null && base.AppDataSet.Tables["aop_item"].Rows.Count == 1)
            {
                DataRow rItem = base.AppDataSet.Tables["aop_item"].Rows[0];
                string imageKey = rItem["type1_imag"].ToString();
                pImage.Image = string.IsNullOrEmpty(imageKey) ? ResSrv.GetImageFromType("B09") : ResSrv.GetImageFromKey(imageKey);
                DbItemName.Text = rItem["item_name"].ToString();
                DbItemCode.Text = rItem["item_code"].ToString();
                // item_conn holds the connection's id; its column lists the connections as name=id
                string conn = rItem["item_conn"].ToString();
                // If GetText gives null, the raw id is shown instead.
                DbItemConn.Text = new HashItemSrv(new DataColumnSrv(rItem.Table.Columns["item_conn"]).BoxListItem, true).GetText(conn) ?? conn;
                string path = rItem["item_path2"].ToString();
                // Everything from the last backslash on is dropped, so "A\B\C" shows "A\B". A path
                // with no backslash is shown as it is.
                DbItemPath.Text = path.Contains("\\") ? path.Substring(0, path.LastIndexOf('\\')) : path;
                DbItemOwnName.Text = rItem["item_ownname"].ToString();
                DbItemLastUser.Text = rItem["item_lastuser"].ToString();
                // DBNull or any value that is not a DateTime leaves the date blank instead of
                // failing on the cast.
                DbItemLastDate.Text = rItem["item_lastdate"] is DateTime ? ((DateTime)rItem["item_lastdate"]).ToString("yyyy-MM-dd HH:mm") : "";
                DbItemDesc.Text = rItem["item_desc"].ToString();
                // The search expression is kept in item_body (FormItemSeo edits it there).
                DbItemBody.Text = rItem["item_body"].ToString();

                // What the expression (column=value|column=value, as the sheet's search takes it)
                // matches in the folder holding the search and below it, the search itself left out.
                DataTable tMatch = AppSrv.ItemSubDetailGet(rItem["item_parent"].ToString(), "1", "", DbItemBody.Text, "", "", 0, 0).Tables[0];
                // BeginUpdate and EndUpdate stop a repaint for every row, and Clear drops the rows
                // from a previous rebuild.
                lvMatch.BeginUpdate();
                lvMatch.Items.Clear();
                foreach (DataRow rMatch in tMatch.Rows)
                {
                    // The search item is skipped by its id, so it never lists itself as a match.
                    if (rMatch["item_id"].ToString() == _ItemID) continue;
                    // The image key selects an entry in ResSrv.AppImageList, which Load attaches
                    // before the first rebuild.
                    ListViewItem lvi = new ListViewItem(rMatch["item_name"].ToString(), rMatch["type1_imag"].ToString());
                    lvi.SubItems.Add(ResSrv.GetItemTypeName(rMatch["type1_type"].ToString()));
                    lvi.SubItems.Add(rMatch["item_path2"].ToString());
                    lvMatch.Items.Add(lvi);
                }
                lvMatch.EndUpdate();
            }
        }

        /// <summary>
        /// Opens the search folder in the sheet, which runs the search.
        /// </summary>
        private void DbItemName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // When AppShareForm is not a FormItem, the click does nothing.
            FormItem formItem = AppShareForm as FormItem;
            if (formItem != null)
            {
                formItem.ItemOpen("B09", _ItemID);
            }
        }
    }
}
