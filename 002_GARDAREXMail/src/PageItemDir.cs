/*
 * Shows a folder's details and its direct children as a preview page. Load assigns the shared
 * image list and calls RebuildPage, which fetches the item body data set by ID, fills the header
 * labels from the single aop_item row, then fills lvChild from aop_itemlist and builds a per-type
 * count line. Each list row keeps its DataRow in Tag, so a double-click can ask the hosting
 * FormItem to open that child. The name link opens the folder itself through the same call, using
 * the ID and type held in the fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 目录预览页：目录信息、所含项目统计和下级项目清单
    /// </summary>
    public partial class PageItemDir : MyControl, IPageItem
    {
        string _ItemID = "";
        /// <summary>
        /// Set only by a successful RebuildPage, so it stays empty until a single item row has
        /// loaded.
        /// </summary>
        string _ItemType = "";

        public PageItemDir(string itemID)
        {
            InitializeComponent();
            _ItemID = itemID;
        }

        private void PageItemDir_Load(object sender, EventArgs e)
        {
            lvChild.SmallImageList = ResSrv.AppImageList;
            RebuildPage(_ItemID);
        }

        public void RebuildPage(string itemID)
        {
            // The ID is stored before the fetch, so a failed or ambiguous load still changes
            // _ItemID while the labels keep their old values.
            _ItemID = itemID;
            base.AppDataSet = AppSrv.ItemDataGet("aop_itembody", new object[] { _ItemID });
            // Exactly one item row is required; with none or several, the page is left unchanged.
            if (base.AppDataSet != null && base.AppDataSet.Tables["aop_item"].Rows.Count == 1)
            {
                DataRow rItem = base.AppDataSet.Tables["aop_item"].Rows[0];
                _ItemType = rItem["type1_type"].ToString();
                string imageKey = rItem["type1_imag"].ToString();
                pImage.Image = string.IsNullOrEmpty(imageKey) ? ResSrv.GetImageFromType(_ItemType) : ResSrv.GetImageFromKey(imageKey);
                DbItemName.Text = rItem["item_name"].ToString();
                DbItemType.Text = string.IsNullOrEmpty(rItem["type1_name"].ToString()) ? ResSrv.GetItemTypeName(_ItemType) : rItem["type1_name"].ToString();
                DbItemPath.Text = rItem["item_path2"].ToString();
                DbItemCode.Text = rItem["item_code"].ToString();
                DbItemOwnName.Text = rItem["item_ownname"].ToString();
                DbItemFirstUser.Text = rItem["item_firstuser"].ToString();
                // Any value that is not a DateTime, such as a database null, shows as an empty
                // date.
                DbItemFirstDate.Text = rItem["item_firstdate"] is DateTime ? ((DateTime)rItem["item_firstdate"]).ToString("yyyy-MM-dd HH:mm") : "";
                DbItemDesc.Text = rItem["item_desc"].ToString();

                // aop_itemlist holds the direct children; they are listed and counted per type,
                // e.g. "3 项 (目录 1，邮件 2)".
                DataTable tChild = base.AppDataSet.Tables["aop_itemlist"];
                // Counts are keyed by display name, so two type codes with the same name are
                // merged. The list keeps the order in which each name was first met.
                Dictionary<string, int> counts = new Dictionary<string, int>();
                List<string> order = new List<string>();
                lvChild.BeginUpdate();
                lvChild.Items.Clear();
                // An empty filter returns every row, sorted by item_no ascending and then by the
                // newest log date first.
                foreach (DataRow rChild in tChild.Select("", "item_no, item_logdate DESC"))
                {
                    string childType = rChild["type1_type"].ToString();
                    string typeName = ResSrv.GetItemTypeName(childType);
                    if (!counts.ContainsKey(typeName))
                    {
                        counts[typeName] = 0;
                        order.Add(typeName);
                    }
                    counts[typeName]++;

                    ListViewItem lvi = new ListViewItem(rChild["item_name"].ToString(), rChild["type1_imag"].ToString());
                    lvi.SubItems.Add(typeName);
                    lvi.SubItems.Add(rChild["item_loguser"].ToString());
                    lvi.SubItems.Add(rChild["item_logdate"] is DateTime ? ((DateTime)rChild["item_logdate"]).ToString("yyyy-MM-dd HH:mm") : "");
                    // Unread children are shown bold, as in the item list.
                    if (rChild["item_read"].ToString() == "0")
                    {
                        lvi.Font = new Font(lvChild.Font, FontStyle.Bold);
                    }
                    // Keeps the source row so the double-click handler can read its ID and type.
                    lvi.Tag = rChild;
                    lvChild.Items.Add(lvi);
                }
                lvChild.EndUpdate();

                string countText = "";
                foreach (string typeName in order)
                {
                    countText += (countText == "" ? "" : "，") + typeName + " " + counts[typeName];
                }
                // With no children the text is just "0 项", with no parentheses.
                DbItemCount.Text = tChild.Rows.Count + " 项" + (countText == "" ? "" : " (" + countText + ")");
            }
        }

        private void lvChild_DoubleClick(object sender, EventArgs e)
        {
            // Nothing happens unless exactly one row is selected.
            if (lvChild.SelectedItems.Count != 1)
            {
                return;
            }
            DataRow rChild = lvChild.SelectedItems[0].Tag as DataRow;
            // Nothing opens if the page is not hosted by a FormItem.
            FormItem formItem = AppShareForm as FormItem;
            if (rChild != null && formItem != null)
            {
                formItem.ItemOpen(rChild["type1_type"].ToString(), rChild["item_id"].ToString());
            }
        }

        /// <summary>
        /// Opens the folder itself (navigates the sheet to it).
        /// </summary>
        private void DbItemName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormItem formItem = AppShareForm as FormItem;
            if (formItem != null)
            {
                formItem.ItemOpen(_ItemType, _ItemID);
            }
        }
    }
}
