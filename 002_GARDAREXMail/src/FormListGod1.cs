/*
 * Lets the user pick one new owner from the same aov_itemuser tree and returns it in Message as
 * three strings: ID, name, and "1" or "0" for also changing lower-level items. The constructor
 * flag only enables that checkbox. A double-click and the OK button both run the same check, which
 * accepts only a selected node of type Ba2 or Ba5.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 批量更改所有者
    /// </summary>
    public partial class FormListGod1 : MyForm
    {
        /// <summary>
        /// canManage: 有管理权时才能同时重置下级项目的所有者
        /// </summary>
        public FormListGod1(bool canManage)
        {
            InitializeComponent();
            // Without the flag the checkbox stays disabled and unchecked, so the third value is
            // always "0".
            cbItemOwnReset.Enabled = canManage;
        }

        private void FormListGod1_Load(object sender, EventArgs e)
        {
            TvItem.ImageList = ResSrv.AppImageList;
            try
            {
                AppDataSet = AppSrv.ItemDataGet("aov_itemuser");
                TvItem.Nodes.Clear();
                TvItem.BindSource = AppDataSet.Tables[0];
                TvItem.BindParent = "itemuser_parent";
                TvItem.BindChild = "itemuser_id";
                TvItem.BindText = "itemuser_name";
                TvItem.BindType = "itemuser_type";
                TvItem.BindSort = "itemuser_no";
                TvItem.addMyTreeNode("itemuser_parent=''");
                TvItem.ExpandAll();
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, false);
            }
        }

        private int TvItem_PreAddTreeNode(object sender, TreeNodeEventArgs e)
        {
            if (e.DataRow == null)
                return -1;
            string imgKey = ResSrv.GetImageKey(e.DataRow["itemuser_type"].ToString());
            e.Node.ImageKey = imgKey;
            e.Node.SelectedImageKey = imgKey;
            return 1;
        }

        private void TvItem_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // A double-click on any node runs the OK check; a node of the wrong type only shows
            // the message.
            bOk_Click(sender, new EventArgs());
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            MyTreeNode node = TvItem.SelectedNode as MyTreeNode;
            // A null node covers both no selection and a selected node that is not a MyTreeNode.
            if (node == null || (node.NodeType != "Ba2" && node.NodeType != "Ba5"))
            {
                MessageBoxShow("必须选定新的所有者(用户)", false);
                return;
            }
            // 所有者ID、名称、是否同时更改下级项目("1"/"0")
            Message = new string[] { node.NodeID, node.NodeRow["itemuser_name"].ToString(), cbItemOwnReset.Checked ? "1" : "0" };
            // Setting DialogResult closes the modal dialog, so the caller reads Message only after
            // OK.
            DialogResult = DialogResult.OK;
        }
    }
}
