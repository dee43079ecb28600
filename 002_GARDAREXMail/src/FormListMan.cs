/*
 * Shows items as a checkbox tree so the user can pick contacts, then returns their addresses. The
 * top level is loaded once; a node's children are fetched from the server the first time it
 * expands and merged into the same bound table. Each row passes through TvItem_PreAddTreeNode,
 * which hides mailbox rows and sets icons and expandability. Checking a node cascades to its
 * children, and OK sends the checked IDs to the server to read the column named by _TableName,
 * leaving the resulting text in Message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    public partial class FormListMan : MyForm
    {
        // 地址栏位: itemman_mail 邮件地址, itemman_mobi 手机号码
        private string _TableName = "";
        public FormListMan(string tableName)
            : base()
        {
            this.InitializeComponent();
            _TableName = tableName;
        }
        protected override void OnLoad(EventArgs e)
        {
            // Set before any nodes are built, because TvItem_PreAddTreeNode assigns image keys
            // from this list.
            TvItem.ImageList = ResSrv.AppImageList;
            // A failed load is reported but the form still opens with an empty tree.
            try { this.RefreshItem(null); }
            catch (Exception ex) { base.MessageBoxShow(ex.Message, false); }

            base.OnLoad(e);
        }

        private void RefreshItem(MyTreeNode parentNode)
        {
            if (parentNode != null)
            {
                // 展开时读取下级节点
                DataSet childSet = AppSrv.ItemListGet(parentNode.NodeID);
                // The child rows join the bound table, and AcceptChanges leaves them unchanged
                // like the rows loaded first.
                this.TvItem.BindSource.Merge(childSet.Tables[0]);
                this.TvItem.BindSource.AcceptChanges();
                // Any existing child nodes are dropped, then only rows whose item_parent equals
                // this node's ID are added beneath it.
                parentNode.Nodes.Clear();
                this.TvItem.TreeExpandLeve = 0;
                this.TvItem.addMyTreeNode(parentNode, "item_parent='" + parentNode.NodeID + "'");
                return;
            }
            // An empty parent ID fetches the top level; the tree is cleared and bound to this new
            // table, dropping rows merged earlier.
            DataSet aDataSet = AppSrv.ItemListGet("");
            this.TvItem.Nodes.Clear();
            this.TvItem.BindSource = aDataSet.Tables[0];
            this.TvItem.BindParent = "item_parent";
            this.TvItem.BindChild = "item_id";
            this.TvItem.BindText = "item_name";
            this.TvItem.BindType = "item_type";
            this.TvItem.BindSort = "item_no";
            // The tree starts from rows whose item_parent is empty.
            this.TvItem.addMyTreeNode("item_parent=''");
        }
        private int TvItem_PreAddTreeNode(object sender, TreeNodeEventArgs e)
        {
            // Returning -1 skips the row; 1 adds it as a node.
            if (e.DataRow == null) return -1;
            // 邮件箱(B01…B07)不列出
            string iBox = e.DataRow["type1_type"].ToString();
            // Example: type1_type "B03" is skipped, while "B00" and "A01" are kept.
            if (iBox.StartsWith("B0") && iBox != "B00") return -1;
            string iImage = e.DataRow["item_imag"].ToString();
            // Falls back to the image for the row's type when the row has no image of its own.
            if (string.IsNullOrEmpty(iImage))
            {
                string iType = e.DataRow["item_type"].ToString();
                iImage = ResSrv.GetImageKey(iType);
            }
            e.Node.ImageKey = iImage;
            e.Node.SelectedImageKey = iImage;
            // 有下级目录时可展开
            if ((int)e.DataRow["item_count2"] > 0)
                e.Node.HasChildren = true;
            // Rows reaching here are added with the icon set above.
            return 1;
        }

        private void TvItem_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            MyTreeNode mynode = e.Node as MyTreeNode;
            // Only nodes flagged as having children and not yet loaded trigger a server fetch.
            if (mynode != null && mynode.HasChildren && !mynode.IsLoad)
            {
                try { this.RefreshItem(mynode); }
                catch (Exception ex) { base.MessageBoxShow(ex.Message, false); }
            }
        }

        private void TvItem_AfterCheck(object sender, TreeViewEventArgs e)
        {
            MyTreeNode mynode = e.Node as MyTreeNode;
            if (mynode == null) return;
            foreach (MyTreeNode childnode in mynode.GetChildNodes())
            {
                // Assigning Checked raises AfterCheck again for each child, so the new state also
                // spreads below each child.
                childnode.Checked = mynode.Checked;
            }
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            System.Collections.ArrayList al = new System.Collections.ArrayList();
            // Each root node and the nodes from its GetChildNodes are scanned; branches never
            // expanded hold no nodes, so their items cannot be collected.
            foreach (MyTreeNode mynode in this.TvItem.Nodes)
            {
                List<MyTreeNode> nodes = mynode.GetChildNodes();
                nodes.Add(mynode);
                foreach (MyTreeNode childnode in nodes)
                {
                    if (childnode.Checked == false) continue;
                    al.Add(childnode.NodeID);
                }
            }
            // With nothing checked the dialog stays open.
            if (al.Count == 0)
            {
                base.MessageBoxShow("必须选定联系人", false);
                return;
            }
            try
            {
                // 由服务器按选定项目的联系人卡片取出地址：邮件为 "姓名 <地址>,…"，手机为号码列表
                string iMail = AppSrv.ItemDataScalar("itemman", string.Join("|", (string[])al.ToArray(typeof(string))), _TableName);
                // An empty result means none of the checked items has a value in the requested
                // column.
                if (iMail == "")
                {
                    base.MessageBoxShow(_TableName == "itemman_mobi" ? "选定的联系人没有手机号码" : "选定的联系人没有邮件地址", false);
                    return;
                }
                // The caller reads the address text from Message after DialogResult.OK.
                this.Message = iMail;
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                base.MessageBoxShow(ex.Message, false);
            }
        }
    }
}
