using System;
using System.Data;
using System.Windows.Forms;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    public partial class FormListMan1 : MyForm
    {
        private string _ItemType = "";
        private string _ItemID = "";
        public FormListMan1(string itemType, string itemID)
            : base()
        {
            this.InitializeComponent();
            _ItemType = itemType;
            _ItemID = itemID;
        }
        protected override void OnLoad(EventArgs e)
        {
            TvItem.ImageList = ResSrv.AppImageList;
            this.RefreshItem(null);
        }

        private void RefreshItem(MyTreeNode parentNode)
        {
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
            if (e.DataRow == null) return -1;
            string iImage = e.DataRow["item_imag"].ToString();
            // Falls back to the image for the row's type when the row has no image of its own.
            if (string.IsNullOrEmpty(iImage))
            {
                string iType = e.DataRow["item_type"].ToString();
                iImage = ResSrv.GetImageKey(iType);
            }
            e.Node.ImageKey = iImage;
            e.Node.SelectedImageKey = iImage;
            return 1;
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
            MyTreeNode mynode = this.TvItem.TopNode as MyTreeNode;
            if (mynode == null)
            {
                base.MessageBoxShow("必须选定目的文件夹", false);
                return;
            }
            System.Collections.ArrayList al = new System.Collections.ArrayList();
            foreach (MyTreeNode childnode in mynode.GetChildNodes())
            {
                if (childnode.Checked == false) continue;
                // Only nodes of type "B2" contribute addresses; any other checked node is skipped.
                if (childnode.NodeType != "B2") continue;
                string iMail = childnode.NodeRow["item_mail"].ToString();
                string itemCode = childnode.NodeRow["item_code"].ToString();
                // A checked node with no address adds nothing, so Messages can be empty while the
                // result is still OK.
                if (iMail == "")
                {
                    continue;
                }
                else
                {
                    iMail = itemCode + " <" + iMail + ">";
                    al.Add(iMail);
                }
            }
            this.Messages = al.ToArray();
            this.DialogResult = DialogResult.OK;
        }
    }
}
