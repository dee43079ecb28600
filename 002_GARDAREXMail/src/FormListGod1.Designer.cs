namespace GARDAREX.Mail
{
    partial class FormListGod1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            this.bCancel = new GARDAREX.Win.MyButton();
            this.bOk = new GARDAREX.Win.MyButton();
            this.TvItem = new GARDAREX.Win.MyTreeView();
            this.label1 = new System.Windows.Forms.Label();
            this.cbItemOwnReset = new GARDAREX.Win.MyCheckBox();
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
            this.bCancel.TabIndex = 4;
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
            this.bOk.TabIndex = 3;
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
            this.TvItem.Size = new System.Drawing.Size(250, 285);
            this.TvItem.TabIndex = 1;
            this.TvItem.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.TvItem_NodeMouseDoubleClick);
            this.TvItem.PreAddTreeNode += new GARDAREX.Win.PreAddTreeNodeEventHandler(this.TvItem_PreAddTreeNode);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "请选择新的所有者:";
            // 
            // cbItemOwnReset
            // 
            this.cbItemOwnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbItemOwnReset.AutoSize = true;
            this.cbItemOwnReset.CanReadOnly = true;
            this.cbItemOwnReset.Enabled = false;
            this.cbItemOwnReset.Location = new System.Drawing.Point(16, 326);
            this.cbItemOwnReset.Name = "cbItemOwnReset";
            this.cbItemOwnReset.Size = new System.Drawing.Size(204, 16);
            this.cbItemOwnReset.TabIndex = 2;
            this.cbItemOwnReset.Text = "同时更改所有下级项目的所有者";
            this.cbItemOwnReset.UseVisualStyleBackColor = true;
            // 
            // FormListGod1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 355);
            this.Controls.Add(this.cbItemOwnReset);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.TvItem);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.MinimizeBox = false;
            this.Name = "FormListGod1";
            this.Text = "批量更改所有者";
            this.Load += new System.EventHandler(this.FormListGod1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private GARDAREX.Win.MyButton bCancel;
        private GARDAREX.Win.MyButton bOk;
        private GARDAREX.Win.MyTreeView TvItem;
        private System.Windows.Forms.Label label1;
        private GARDAREX.Win.MyCheckBox cbItemOwnReset;
    }
}
