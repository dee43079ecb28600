/*
 * Shows the trade entries of one trade type as a tree and lets the user add, edit and delete them,
 * then returns the chosen entry's name to the caller. Table 0 of AppDataSet is the single source
 * for the tree. Each change is made to that table first and then saved whole through
 * AppSrv.ItemDataSet. If saving fails, RejectChanges rolls back every pending change. The tree is
 * only updated after a save succeeds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    public partial class FormListBusTrade : MyForm
    {
        /// <summary>
        /// Selects which trades are loaded and is stamped into trade_type on every new row.
        /// </summary>
        private string _TradeType = "";
        public FormListBusTrade(string tradeType)
        {
            InitializeComponent();
            _TradeType = tradeType;
        }

        private void FormListBusTrade_Load(object sender, EventArgs e)
        {
            TvItem.ImageList = ResSrv.AppImageList;
            // Loading must come before RefreshItem, because RefreshItem binds the tree to
            // Tables[0] of this dataset.
            this.AppDataSet = AppSrv.ItemDataGet("aop_trade", new object[] { _TradeType });
            this.BindData();
            this.RefreshItem(null);
        }

        /// <summary>
        /// The parentNode argument is not used; the whole tree is cleared and rebuilt starting from
        /// root rows, whose trade_parent is an empty string.
        /// </summary>
        private void RefreshItem(MyTreeNode parentNode)
        {
            this.TvItem.Nodes.Clear();

            TvItem.BindSource = this.AppDataSet.Tables[0];
            TvItem.BindParent = "trade_parent";
            TvItem.BindChild = "trade_id";
            TvItem.BindText = "trade_name";
            TvItem.BindType = "trade_type";
            TvItem.BindSort = "trade_no";

            // The Bind* column names must be set before this call, since nodes are built from
            // those columns.
            TvItem.addMyTreeNode("trade_parent=''");
            TvItem.ExpandAll();
        }

        /// <summary>
        /// Returns -1 when the node has no data row. Otherwise it gives the node the same icon when
        /// normal and when selected, and returns 1.
        /// </summary>
        int TvItem_PreAddTreeNode(object sender, TreeNodeEventArgs e)
        {
            if (e.DataRow == null)
                return -1;

            string iconKey = ResSrv.GetImageKey("B10");

            e.Node.ImageKey = iconKey;
            e.Node.SelectedImageKey = iconKey;

            return 1;
        }

        private void tsMenuNew_Click(object sender, EventArgs e)
        {
            MyTreeNode parentNode = TvItem.SelectedNode as MyTreeNode;

            // The suggested sort number is (row count + 1) * 10; for example, 4 existing rows give
            // 50. The parent's text is passed for display only.
            FormItemBusTrade fItem = new FormItemBusTrade("", (this.AppDataSet.Tables[0].Rows.Count + 1) * 10, parentNode == null ? "" : parentNode.Text);
            if (fItem.ShowDialog() == DialogResult.OK)
            {
                // The dialog's Message holds the name at [0], the sort number as text at [1]
                // (parsed with int.Parse), and a flag at [2] that puts the entry at root level.
                object[] messages = fItem.Message as object[];
                DataRow nRow = this.AppDataSet.Tables[0].NewRow();
                nRow["trade_org"] = AppSrv.SessionOrgGod;
                nRow["trade_id"] = AppSrv.NewGuid;
                nRow["trade_type"] = _TradeType;
                nRow["trade_name"] = messages[0].ToString();
                nRow["trade_sta"] = "1";
                nRow["trade_no"] = int.Parse(messages[1].ToString());
                // The new row's parent is the selected node's NodeID, unless nothing is selected
                // or the root flag is set.
                nRow["trade_parent"] = (parentNode == null || (bool)messages[2]) ? "" : parentNode.NodeID;
                this.AppDataSet.Tables[0].Rows.Add(nRow);
                try
                {
                    AppSrv.ItemDataSet("", this.AppDataSet);
                    // The node is added only after the save succeeds, so a failed save leaves the
                    // tree unchanged.
                    MyTreeNode insertNode = TvItem.addMyTreeNode(parentNode == null || (bool)messages[2] ? null : parentNode, nRow);
                    if (parentNode != null)
                        parentNode.Expand();
                    TvItem.SelectedNode = insertNode;
                }
                catch (Exception ex)
                {
                    this.AppDataSet.RejectChanges();
                    this.MessageBoxShow(ex.Message);
                }
            }
        }

        private void tsMenuEdit_Click(object sender, EventArgs e)
        {
            MyTreeNode selectNode = TvItem.SelectedNode as MyTreeNode;
            if (selectNode == null)
            {
                this.MessageBoxShow("请先选定要修改的行业");
                return;
            }
            FormItemBusTrade fItem = new FormItemBusTrade(selectNode.Text, (int)selectNode.NodeRow["trade_no"], selectNode.Parent == null ? "" : selectNode.Parent.Text);
            if (fItem.ShowDialog() == DialogResult.OK)
            {
                object[] messages = fItem.Message as object[];
                selectNode.NodeRow["trade_name"] = messages[0].ToString();
                selectNode.NodeRow["trade_no"] = int.Parse(messages[1].ToString());
                // Without the root flag, the parent stays as it was. After saving, only the node's
                // text is refreshed in the tree.
                if ((bool)messages[2])
                    selectNode.NodeRow["trade_parent"] = "";
                try
                {
                    AppSrv.ItemDataSet("", this.AppDataSet);
                    selectNode.Text = messages[0].ToString();
                }
                catch (Exception ex)
                {
                    this.AppDataSet.RejectChanges();
                    this.MessageBoxShow(ex.Message);
                }
            }
        }

        private void tsMenuDel_Click(object sender, EventArgs e)
        {
            MyTreeNode selectNode = TvItem.SelectedNode as MyTreeNode;
            if (selectNode == null)
            {
                this.MessageBoxShow("请先选定要删除的行业");
                return;
            }
            if (this.MessageBoxShow("确定删除行业【" + selectNode.Text + "】", true) == DialogResult.OK)
            {
                try
                {
                    // Delete only marks the row as deleted. The node is removed only after the
                    // save succeeds; otherwise RejectChanges restores the row.
                    selectNode.NodeRow.Delete();
                    AppSrv.ItemDataSet("", this.AppDataSet);
                    selectNode.Remove();
                }
                catch (Exception ex)
                {
                    this.AppDataSet.RejectChanges();
                    this.MessageBoxShow(ex.Message);
                }
            }
        }

        private void TvItem_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            bOk_Click(sender, new EventArgs());
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            if (TvItem.SelectedNode == null)
            {
                this.MessageBoxShow("必须选定行业");
                return;
            }
            this.Message = this.TvItem.SelectedNode.Text;
            // Setting DialogResult closes the modal dialog, and the caller reads the chosen name
            // from Message.
            this.DialogResult = DialogResult.OK;
        }
    }
}
