using System.ComponentModel;
using System.Windows.Forms;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    partial class FormListBusTrade
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private MyButton bCancel;
        private MyButton bOk;
        private MyTreeView TvItem;
        private Label label1;
        private System.Windows.Forms.ToolStrip tsMenu;
        private ToolStripButton tsMenuNew;
        private ToolStripButton tsMenuEdit;
        private ToolStripButton tsMenuDel;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.bCancel = new GARDAREX.Win.MyButton();
            this.bOk = new GARDAREX.Win.MyButton();
            this.TvItem = new GARDAREX.Win.MyTreeView();
            this.label1 = new System.Windows.Forms.Label();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.tsMenuNew = new System.Windows.Forms.ToolStripButton();
            this.tsMenuEdit = new System.Windows.Forms.ToolStripButton();
            this.tsMenuDel = new System.Windows.Forms.ToolStripButton();
            this.tsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(288, 64);
            this.bCancel.MouseDownImage = null;
            this.bCancel.MouseEnterImage = null;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(88, 23);
            this.bCancel.TabIndex = 8;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.CanReadOnly = true;
            this.bOk.Location = new System.Drawing.Point(288, 35);
            this.bOk.MouseDownImage = null;
            this.bOk.MouseEnterImage = null;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(88, 23);
            this.bOk.TabIndex = 7;
            this.bOk.Text = "确认";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // TvItem
            // 
            this.TvItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvItem.BindSource = null;
            this.TvItem.CanReadOnly = true;
            this.TvItem.FullRowSelect = true;
            this.TvItem.HideSelection = false;
            this.TvItem.Location = new System.Drawing.Point(16, 32);
            this.TvItem.Name = "TvItem";
            this.TvItem.Size = new System.Drawing.Size(250, 323);
            this.TvItem.TabIndex = 6;
            this.TvItem.TreeExpandLeve = 0;
            this.TvItem.PreAddTreeNode += new GARDAREX.Win.PreAddTreeNodeEventHandler(this.TvItem_PreAddTreeNode);
            this.TvItem.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TvItem_NodeMouseDoubleClick);
            this.TvItem.DoubleClick += new System.EventHandler(this.bOk_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "请选择行业:";
            // 
            // tsMenu
            // 
            this.tsMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tsMenu.BackColor = System.Drawing.Color.Transparent;
            this.tsMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuNew,
            this.tsMenuEdit,
            this.tsMenuDel});
            this.tsMenu.Location = new System.Drawing.Point(196, 8);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenu.Size = new System.Drawing.Size(72, 25);
            this.tsMenu.TabIndex = 11;
            this.tsMenu.Text = "toolStrip1";
            // 
            // tsMenuNew
            // 
            this.tsMenuNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMenuNew.Image = global::GARDAREX.Mail.Properties.Resources._990223;
            this.tsMenuNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuNew.Name = "tsMenuNew";
            this.tsMenuNew.Size = new System.Drawing.Size(23, 22);
            this.tsMenuNew.Text = "新增";
            this.tsMenuNew.Click += new System.EventHandler(this.tsMenuNew_Click);
            // 
            // tsMenuEdit
            // 
            this.tsMenuEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMenuEdit.Image = global::GARDAREX.Mail.Properties.Resources._990228;
            this.tsMenuEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuEdit.Name = "tsMenuEdit";
            this.tsMenuEdit.Size = new System.Drawing.Size(23, 22);
            this.tsMenuEdit.Text = "修改";
            this.tsMenuEdit.Click += new System.EventHandler(this.tsMenuEdit_Click);
            // 
            // tsMenuDel
            // 
            this.tsMenuDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMenuDel.Image = global::GARDAREX.Mail.Properties.Resources._990220;
            this.tsMenuDel.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsMenuDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuDel.Name = "tsMenuDel";
            this.tsMenuDel.Size = new System.Drawing.Size(23, 22);
            this.tsMenuDel.Text = "删除";
            this.tsMenuDel.Click += new System.EventHandler(this.tsMenuDel_Click);
            // 
            // FormListBusTrade
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(393, 365);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.TvItem);
            this.Controls.Add(this.tsMenu);
            this.MinimizeBox = false;
            this.Name = "FormListBusTrade";
            this.Text = "行业列表";
            this.Load += new System.EventHandler(this.FormListBusTrade_Load);
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
