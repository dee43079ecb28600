/*
 * Dialog that chooses where to archive, either automatically or in a folder picked from a tree.
 * The constructor stores a comma-separated list. OnLoad forces manual mode when that list is
 * non-empty. RefreshItem then loads folder rows, drops those whose item_path1 contains any listed
 * name, and binds the rest to the tree. The radio buttons switch the tree on or off. Confirm
 * returns through Message either an empty string for automatic mode or the selected node's NodeID.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARDAREX.Common;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    public class FormListBox : MyForm
    {
        #region - 窗口设计 -

        private IContainer components;
        private MyTreeView TvItem;
        private MyButton bOk;
        private MyButton bCancel;
        private RadioButton rbHand;
        private RadioButton rbAuto;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TvItem = new GARDAREX.Win.MyTreeView();
            this.bOk = new GARDAREX.Win.MyButton();
            this.bCancel = new GARDAREX.Win.MyButton();
            this.rbHand = new System.Windows.Forms.RadioButton();
            this.rbAuto = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // TvItem
            // 
            this.TvItem.BindSource = null;
            this.TvItem.CanReadOnly = true;
            this.TvItem.Enabled = false;
            this.TvItem.Location = new System.Drawing.Point(12, 56);
            this.TvItem.Name = "TvItem";
            this.TvItem.Size = new System.Drawing.Size(250, 316);
            this.TvItem.TabIndex = 0;
            this.TvItem.PreAddTreeNode += new GARDAREX.Win.PreAddTreeNodeEventHandler(this.TvItem_PreAddTreeNode);
            // 
            // bOk
            // 
            this.bOk.CanReadOnly = true;
            this.bOk.Location = new System.Drawing.Point(284, 13);
            this.bOk.MouseDownImage = null;
            this.bOk.MouseEnterImage = null;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(88, 23);
            this.bOk.TabIndex = 1;
            this.bOk.Text = "确认";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bCancel
            // 
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(284, 42);
            this.bCancel.MouseDownImage = null;
            this.bCancel.MouseEnterImage = null;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(88, 23);
            this.bCancel.TabIndex = 2;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // rbHand
            // 
            this.rbHand.AutoSize = true;
            this.rbHand.Location = new System.Drawing.Point(12, 34);
            this.rbHand.Name = "rbHand";
            this.rbHand.Size = new System.Drawing.Size(131, 16);
            this.rbHand.TabIndex = 4;
            this.rbHand.Text = "按以下选定位置存档";
            this.rbHand.UseVisualStyleBackColor = true;
            this.rbHand.CheckedChanged += new System.EventHandler(this.rbHand_CheckedChanged);
            // 
            // rbAuto
            // 
            this.rbAuto.AutoSize = true;
            this.rbAuto.Checked = true;
            this.rbAuto.Location = new System.Drawing.Point(12, 12);
            this.rbAuto.Name = "rbAuto";
            this.rbAuto.Size = new System.Drawing.Size(143, 16);
            this.rbAuto.TabIndex = 5;
            this.rbAuto.TabStop = true;
            this.rbAuto.Text = "按系统自动存档(推荐)";
            this.rbAuto.UseVisualStyleBackColor = true;
            this.rbAuto.CheckedChanged += new System.EventHandler(this.rbAuto_CheckedChanged);
            // 
            // FormListBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 394);
            this.Controls.Add(this.rbAuto);
            this.Controls.Add(this.rbHand);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.TvItem);
            this.MinimizeBox = false;
            this.Name = "FormListBox";
            this.Text = "存档转移";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region - Cont/Load -

        /// <summary>
        /// Comma-separated names; an empty string keeps automatic mode available.
        /// </summary>
        private string _ItemList;

        public FormListBox(string itemList)
        {
            InitializeComponent();
            _ItemList = itemList;
        }

        protected override void OnLoad(EventArgs e)
        {
            TvItem.ImageList = ResSrv.AppImageList;

            // A non-empty list locks the dialog into manual mode: rbAuto is disabled, so only a
            // tree selection can be confirmed.
            if (_ItemList != "")
            {
                rbHand.Checked = true;
                rbAuto.Enabled = false;
                TvItem.Enabled = true;
            }

            RefreshItem(null);

            base.OnLoad(e);
        }

        private void RefreshItem(MyTreeNode parentNode)
        {
            // With an empty list the query argument is empty; otherwise it is SessionOrgGod
            // followed by "8".
            DataSet tempDS = AppSrv.ItemListGet(_ItemList == "" ? "" : AppSrv.SessionOrgGod + "8");
            if (tempDS.Tables[0] != null)
            {
                // Example: "A,,B" yields A and B because empty entries are dropped, and each one
                // deletes rows whose item_path1 contains it as a substring.
                string[] tempArr = _ItemList.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string strName in tempArr)
                    new DataTableSrv(tempDS.Tables[0]).Delete("item_path1 LIKE '%" + strName + "%'");
                // Commits the pending deletions to the table before it is bound to the tree.
                tempDS.Tables[0].AcceptChanges();
            }

            TvItem.Nodes.Clear();
            TvItem.BindSource = tempDS.Tables[0];

            TvItem.BindParent = "item_parent";
            TvItem.BindChild = "item_id";
            TvItem.BindText = "item_name";
            TvItem.BindType = "item_type";
            TvItem.BindSort = "item_no";
            // Builds the tree starting from rows whose item_parent is empty.
            TvItem.addMyTreeNode("item_parent=''");
        }

        /// <summary>
        /// Returns -1 when the node has no data row; otherwise sets both image keys from item_type,
        /// so a node shows the same icon selected or not, and returns 1.
        /// </summary>
        private int TvItem_PreAddTreeNode(object sender, TreeNodeEventArgs e)
        {
            if (e.DataRow == null)
                return -1;

            string itemType = e.DataRow["item_type"].ToString();
            string imgKey = ResSrv.GetImageKey(itemType);
            e.Node.ImageKey = imgKey;
            e.Node.SelectedImageKey = imgKey;
            return 1;
        }

        #endregion

        #region - 窗体响应事件 -

        private void rbAuto_CheckedChanged(object sender, EventArgs e)
        {
            TvItem.Enabled = false;
        }

        private void rbHand_CheckedChanged(object sender, EventArgs e)
        {
            TvItem.Enabled = true;
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            MyTreeNode tempNode = TvItem.SelectedNode as MyTreeNode;
            // Automatic mode needs no selection, but manual mode without a selected node shows a
            // message and leaves the dialog open.
            if (rbHand.Checked && tempNode == null)
            {
                MessageBoxShow("必须选定目标【存档邮件夹】",false);
                return;
            }

            // An empty string stands for automatic archiving; otherwise the selected folder's
            // NodeID goes back to the caller.
            Message = rbAuto.Checked ? "" : tempNode.NodeID;
            DialogResult = DialogResult.OK;
        }
        #endregion
    }
}
