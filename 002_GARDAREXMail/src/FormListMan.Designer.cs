namespace GARDAREX.Mail
{
    partial class FormListMan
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

        private void InitializeComponent()
        {
            this.bCancel = new GARDAREX.Win.MyButton();
            this.bOk = new GARDAREX.Win.MyButton();
            this.TvItem = new GARDAREX.Win.MyTreeView();
            this.SuspendLayout();
            // 
            // bCancel
            // 
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(284, 51);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(88, 23);
            this.bCancel.TabIndex = 5;
            this.bCancel.Text = "取消";
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // bOk
            // 
            this.bOk.Location = new System.Drawing.Point(284, 22);
            this.bOk.Name = "bOk";
            this.bOk.Size = new System.Drawing.Size(88, 23);
            this.bOk.TabIndex = 4;
            this.bOk.Text = "确认";
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // TvItem
            // 
            this.TvItem.BindSource = null;
            this.TvItem.CheckBoxes = true;
            this.TvItem.Location = new System.Drawing.Point(12, 12);
            this.TvItem.Name = "TvItem";
            this.TvItem.Size = new System.Drawing.Size(250, 324);
            this.TvItem.TabIndex = 3;
            this.TvItem.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.TvItem_AfterCheck);
            this.TvItem.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.TvItem_BeforeExpand);
            this.TvItem.PreAddTreeNode += new GARDAREX.Win.PreAddTreeNodeEventHandler(this.TvItem_PreAddTreeNode);
            // 
            // FormListMan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(393, 355);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.TvItem);
            this.MinimizeBox = false;
            this.Name = "Form8";
            this.Text = "联系人";
            this.ResumeLayout(false);
        }

        private GARDAREX.Win.MyButton bCancel;
        private GARDAREX.Win.MyButton bOk;
        private GARDAREX.Win.MyTreeView TvItem;
    }
}
