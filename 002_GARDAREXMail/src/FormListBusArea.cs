/*
 * Shows the areas of one type as a tree in a dialog that lets the user add, rename or delete areas
 * and pick one. On load, the rows for the type passed to the constructor are fetched into
 * AppDataSet and bound to the tree by the area_parent and area_id columns. Each edit changes
 * AppDataSet first and then saves the whole data set through AppSrv.ItemDataSet. If the save
 * throws, RejectChanges undoes the pending row changes and the tree is left untouched. Confirming
 * puts the selected node's text in Message and closes the dialog with OK.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    public partial class FormListBusArea : MyForm
    {
        /// <summary>
        /// Area type given by the caller; it filters the load and is written into each new row.
        /// </summary>
        private string _AreaType = "";

        public FormListBusArea(string areaType)
        {
            InitializeComponent();
            _AreaType = areaType;
        }

        private void FormListArea_Load(object sender, EventArgs e)
        {
            this.TvItem.ImageList = ResSrv.AppImageList;
            this.AppDataSet = AppSrv.ItemDataGet("aop_area", new object[] { this._AreaType });
            base.BindData();
            RefreshItem(null);
        }

        /// <summary>
        /// The parentNode argument is not used, and the whole tree is rebuilt from table 0.
        /// Top-level nodes are the rows whose area_parent is the empty string.
        /// </summary>
        private void RefreshItem(MyTreeNode parentNode)
        {
            this.TvItem.Nodes.Clear();
            this.TvItem.BindSource = this.AppDataSet.Tables[0];
            this.TvItem.BindParent = "area_parent";
            this.TvItem.BindChild = "area_id";
            this.TvItem.BindText = "area_name";
            this.TvItem.BindType = "area_type";
            this.TvItem.BindSort = "area_no";
            this.TvItem.addMyTreeNode("area_parent=''");
            this.TvItem.ExpandAll();
        }

        /// <summary>
        /// Rows come out with no image key when no DataRow is attached (returns -1); every other
        /// node gets the "B10" image (returns 1).
        /// </summary>
        private int TvItem_PreAddTreeNode(object sender, TreeNodeEventArgs e)
        {
            if (e.DataRow == null)
            {
                return -1;
            }
            string imgkey = ResSrv.GetImageKey("B10");

            e.Node.ImageKey = imgkey;
            e.Node.SelectedImageKey = imgkey;

            return 1;
        }

        private void tsMenuNew_Click(object sender, EventArgs e)
        {
            MyTreeNode node = this.TvItem.SelectedNode as MyTreeNode;

            // The proposed sort number is ten past the row count, so 4 rows give (4 + 1) * 10 =
            // 50.
            FormItemBusArea f = new FormItemBusArea("", (this.AppDataSet.Tables[0].Rows.Count + 1) * 10, node == null ? "" : node.Text);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The dialog's Message holds the name, the sort number and a flag; when the flag
                // is true the area is placed at the top level.
                object[] obj = f.Message as object[];
                DataRow dr = this.AppDataSet.Tables[0].NewRow();
                dr["area_org"] = AppSrv.SessionOrgGod;
                dr["area_id"] = AppSrv.NewGuid;
                dr["area_type"] = this._AreaType;
                dr["area_name"] = obj[0].ToString();
                dr["area_sta"] = "1";
                dr["area_no"] = int.Parse(obj[1].ToString());
                // With no node selected, or with the flag set, the parent is "", which makes a
                // root row that the area_parent='' filter picks up.
                dr["area_parent"] = node == null || (bool)obj[2]? "" : node.NodeID;

                this.AppDataSet.Tables[0].Rows.Add(dr);
                try
                {
                    AppSrv.ItemDataSet("", this.AppDataSet);
                    // The tree node is added only after the save succeeds, under the same parent
                    // that was chosen for the row.
                    MyTreeNode newnode = this.TvItem.addMyTreeNode(node == null || (bool)obj[2] ? null : node, dr);
                    if (node != null)
                    {
                        node.Expand();
                    }
                    this.TvItem.SelectedNode = newnode;
                }
                catch (Exception ee)
                {
                    this.AppDataSet.RejectChanges();
                    this.MessageBoxShow(ee.Message, false);
                }
            }
        }

        private void tsMenuEdit_Click(object sender, EventArgs e)
        {
            MyTreeNode node = this.TvItem.SelectedNode as MyTreeNode;
            if (node == null)
            {
                this.MessageBoxShow("请先选定要修改的地区", false);
                return;
            }

            FormItemBusArea f = new FormItemBusArea(node.Text, (int)node.NodeRow["area_no"], (node.Parent == null ? "" : node.Parent.Text));
            if (f.ShowDialog() == DialogResult.OK)
            {
                object[] obj = f.Message as object[];
                node.NodeRow["area_name"] = obj[0].ToString();
                node.NodeRow["area_no"] = int.Parse(obj[1].ToString());
                // Setting the flag clears the parent in the row, but only the node text changes in
                // the tree.
                if ((bool)obj[2])
                {
                    node.NodeRow["area_parent"] = "";
                }

                try
                {
                    AppSrv.ItemDataSet("", this.AppDataSet);
                    // The node text is updated only after the save, so on failure it keeps the old
                    // name.
                    node.Text= obj[0].ToString();
                }
                catch (Exception eee)
                {
                    this.AppDataSet.RejectChanges();
                    this.MessageBoxShow(eee.Message, false);
                }
            }
        }

        private void tsMenuDel_Click(object sender, EventArgs e)
        {
            MyTreeNode node = this.TvItem.SelectedNode as MyTreeNode;
            if (node == null)
            {
                this.MessageBoxShow("请先选定要删除的地区", false);
                return;
            }
            if (this.MessageBoxShow("确定删除地区【" + node.Text + "】", true) == DialogResult.OK)
            {
                try
                {
                    // The row is marked deleted before the save so that the save carries the
                    // deletion; the node is removed only if the save succeeds.
                    node.NodeRow.Delete();
                    AppSrv.ItemDataSet("", this.AppDataSet);
                    node.Remove();
                }
                catch (Exception ee)
                {
                    this.AppDataSet.RejectChanges();
                    this.MessageBoxShow(ee.Message, false);
                }
            }
        }

        private void TvItem_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            bOk_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Setting DialogResult closes the modal dialog, and the caller reads the chosen name from
        /// Message.
        /// </summary>
        private void bOk_Click(object sender, EventArgs e)
        {
            if (this.TvItem.SelectedNode == null)
            {
                this.MessageBoxShow("必须选定地区", false);
                return;
            }

            base.Message = this.TvItem.SelectedNode.Text;
            base.DialogResult = DialogResult.OK;
        }
    }
}
