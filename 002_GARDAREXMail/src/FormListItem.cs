/*
 * Shows a picker of target folders loaded from the server as a tree. On OK it returns the chosen
 * node's id and item_path2 through Messages, and Cancel closes through the button's DialogResult.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARDAREX.Win;
using GARDAREX.Common;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 目标文件夹列表
    /// </summary>
    public class FormListItem : MyForm
    {
        private System.ComponentModel.IContainer components = null;
        private MyTreeView TvItem;
        private MyButton bOk;
        private MyButton bCancel;

        private string _ItemID = "";

        public FormListItem(string itemID)
        {
            InitializeComponent();
            _ItemID = itemID;
        }
        private void FormListItem_Load(object sender, EventArgs e)
        {
            TvItem.ImageList = ResSrv.AppImageList;
            RefreshItem(null);
        }
        /// <summary>
        /// Rebuilds the whole tree from the aov_itemlist data set, binding the parent, child, text,
        /// type and sort columns, and starts from rows whose item_parent is empty.
        /// </summary>
        private void RefreshItem(MyTreeNode parentNode)
        {
            DataSet ds = AppSrv.ItemDataGet("aov_itemlist");
            this.TvItem.Nodes.Clear();

            TvItem.BindSource = ds.Tables[0];
            TvItem.BindParent = "item_parent";
            TvItem.BindChild = "item_id";
            TvItem.BindText = "item_name";
            TvItem.BindType = "item_type";
            TvItem.BindSort = "item_no";
            TvItem.addMyTreeNode("item_parent=''");
        }

        /// <summary>
        /// Called before a node is added; returns -1 when there is no data row, otherwise sets the
        /// icon for the row's item_type and returns 1.
        /// </summary>
        private int TvItem_PreAddTreeNode(object sender, TreeNodeEventArgs e)
        {
            if (e.DataRow == null) /*跟节点&其他数据适配器*/
            {
                return -1;
            }
            string sType = e.DataRow["item_type"].ToString();
            string sImageKey = ResSrv.GetImageKey(sType);
            e.Node.ImageKey=sImageKey;
            e.Node.SelectedImageKey = sImageKey;

            return 1;
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            MyTreeNode node = TvItem.SelectedNode as MyTreeNode;
            // Without a selected node the dialog stays open.
            if (node==null)
            {
                base.MessageBoxShow("必须选定目的文件夹", false);
                return;
            }
            // Messages carries the result to the caller, with the node id at index 0 and the row's
            // item_path2 text at index 1; setting DialogResult then closes a modally shown form.
            base.Messages = new string[] { node.NodeID, node.NodeRow["item_path2"].ToString() };
            base.DialogResult = DialogResult.OK;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TvItem = new MyTreeView();
            this.bOk = new MyButton();
            this.bCancel = new MyButton();
            this.SuspendLayout();
            // 
            // TvItem
            // 
            this.TvItem.BindSource = null;
            this.TvItem.CanReadOnly = true;
            this.TvItem.Location = new System.Drawing.Point(12, 12);
            this.TvItem.Name = "TvItem";
            this.TvItem.Size = new System.Drawing.Size(250, 324);
            this.TvItem.TabIndex = 0;
            this.TvItem.PreAddTreeNode += new PreAddTreeNodeEventHandler(this.TvItem_PreAddTreeNode);
            // 
            // bOk
            // 
            this.bOk.CanReadOnly = true;
            this.bOk.Location = new System.Drawing.Point(284, 22);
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
            this.bCancel.Location = new System.Drawing.Point(284, 51);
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
            // FormListItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 355);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.TvItem);
            this.MinimizeBox = false;
            this.Name = "FormListItem";
            this.Text = "移动项目";
            this.Load += new System.EventHandler(this.FormListItem_Load);
            this.ResumeLayout(false);
        }
    }
}
