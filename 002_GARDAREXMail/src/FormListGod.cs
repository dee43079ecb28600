/*
 * Loads the aov_itemuser rows into a tree and returns the chosen entries in Message as a list of
 * HashItem name/ID pairs, with DialogResult set to OK. The constructor flag sets the mode. When it
 * is on, the tree shows checkboxes and every checked node is collected. When it is off, only the
 * selected node counts, and a double-click confirms like the OK button. Load binds the columns
 * before building the tree, and PreAddTreeNode sets each node's icon as the node is added.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GARDAREX.Common;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 选择用户/部门(所有者、授权对象)
    /// </summary>
    public partial class FormListGod : MyForm
    {
        /// <summary>
        /// Set once in the constructor; the double-click and OK handlers read it to choose how the
        /// selection is collected.
        /// </summary>
        private bool _MultiSelect = false;

        /// <summary>
        /// multiSelect: true 勾选多个用户、部门或整个单位(授权); false 选定一个用户(所有者)
        /// </summary>
        public FormListGod(bool multiSelect)
        {
            InitializeComponent();
            _MultiSelect = multiSelect;
            TvItem.CheckBoxes = multiSelect;
            if (!multiSelect) label1.Text = "请选择所有者:";
        }

        private void FormListGod_Load(object sender, EventArgs e)
        {
            TvItem.ImageList = ResSrv.AppImageList;
            try
            {
                // 单位、部门及用户：itemuser_id 为用户ID/部门ID/单位ID
                AppDataSet = AppSrv.ItemDataGet("aov_itemuser");
                TvItem.Nodes.Clear();
                TvItem.BindSource = AppDataSet.Tables[0];
                TvItem.BindParent = "itemuser_parent";
                TvItem.BindChild = "itemuser_id";
                TvItem.BindText = "itemuser_name";
                TvItem.BindType = "itemuser_type";
                TvItem.BindSort = "itemuser_no";
                // The filter takes rows with an empty parent as the top level; the Bind properties
                // above are all assigned before this call.
                TvItem.addMyTreeNode("itemuser_parent=''");
                TvItem.ExpandAll();
            }
            catch (Exception ex)
            {
                // On failure the form stays open and only the message is shown; the tree may be
                // empty because it was cleared first.
                MessageBoxShow(ex.Message, false);
            }
        }

        private int TvItem_PreAddTreeNode(object sender, TreeNodeEventArgs e)
        {
            // Nodes without a data row get no icon and return -1; all other nodes take both icon
            // keys from their itemuser_type and return 1.
            if (e.DataRow == null)
                return -1;
            string imgKey = ResSrv.GetImageKey(e.DataRow["itemuser_type"].ToString());
            e.Node.ImageKey = imgKey;
            e.Node.SelectedImageKey = imgKey;
            return 1;
        }

        private void TvItem_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // In checkbox mode a double-click confirms nothing; checked items are taken only when
            // OK is pressed.
            if (!_MultiSelect)
                bOk_Click(sender, new EventArgs());
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            List<HashItem> list = new List<HashItem>();
            if (_MultiSelect)
            {
                // Each root is put at index 0 of its own GetChildNodes list, so a checked root is
                // collected along with its checked children. For example, checking a department
                // and one of its users gives two items, with the department first.
                foreach (MyTreeNode rootNode in TvItem.Nodes)
                {
                    List<MyTreeNode> nodes = rootNode.GetChildNodes();
                    nodes.Insert(0, rootNode);
                    foreach (MyTreeNode node in nodes)
                    {
                        if (node.Checked)
                            list.Add(new HashItem(node.NodeRow["itemuser_name"].ToString(), node.NodeID));
                    }
                }
            }
            else
            {
                // 所有者只能是用户
                MyTreeNode node = TvItem.SelectedNode as MyTreeNode;
                if (node != null && (node.NodeType == "Ba2" || node.NodeType == "Ba5"))
                    list.Add(new HashItem(node.NodeRow["itemuser_name"].ToString(), node.NodeID));
            }
            // Nothing collected, such as no checks or a non-user selection, shows a message for
            // the current mode and leaves DialogResult unset, so the dialog stays open.
            if (list.Count == 0)
            {
                MessageBoxShow(_MultiSelect ? "必须勾选用户或部门" : "必须选定一个用户", false);
                return;
            }
            Message = list;
            DialogResult = DialogResult.OK;
        }
    }
}
