namespace GARDAREX.Mail
{
    partial class PageChildNote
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
            this.gbItemChild = new GARDAREX.Win.MyGroupBox();
            this.pItemChild = new GARDAREX.Win.MyPanel();
            this.DbItemName = new GARDAREX.Win.MyLinkLabel();
            this.DbItemImag = new System.Windows.Forms.PictureBox();
            this.DbItemLogUser = new GARDAREX.Win.MyLabel();
            this.DbItemLogDate = new GARDAREX.Win.MyLabel();
            this.DbItemBody = new GARDAREX.Win.MyLabel();
            this.gbItemChild.SuspendLayout();
            this.pItemChild.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemImag)).BeginInit();
            this.SuspendLayout();
            // 
            // gbItemChild
            // 
            this.gbItemChild.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbItemChild.BackColor = System.Drawing.Color.Transparent;
            this.gbItemChild.CanReadOnly = true;
            this.gbItemChild.Controls.Add(this.pItemChild);
            this.gbItemChild.Location = new System.Drawing.Point(2, -6);
            this.gbItemChild.Name = "gbItemChild";
            this.gbItemChild.Size = new System.Drawing.Size(369, 92);
            this.gbItemChild.TabIndex = 218;
            this.gbItemChild.TabStop = false;
            // 
            // pItemChild
            // 
            this.pItemChild.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pItemChild.BackColor = System.Drawing.Color.LightCyan;
            this.pItemChild.BorderColor = System.Drawing.Color.White;
            this.pItemChild.CanReadOnly = true;
            this.pItemChild.Controls.Add(this.DbItemName);
            this.pItemChild.Controls.Add(this.DbItemImag);
            this.pItemChild.Controls.Add(this.DbItemLogUser);
            this.pItemChild.Controls.Add(this.DbItemLogDate);
            this.pItemChild.Controls.Add(this.DbItemBody);
            this.pItemChild.Location = new System.Drawing.Point(2, 8);
            this.pItemChild.MouseDownImage = null;
            this.pItemChild.MouseEnterImage = null;
            this.pItemChild.Name = "pItemChild";
            this.pItemChild.Size = new System.Drawing.Size(366, 81);
            this.pItemChild.TabIndex = 219;
            this.pItemChild.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DbItemName
            // 
            this.DbItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemName.AutoEllipsis = true;
            this.DbItemName.CanReadOnly = true;
            this.DbItemName.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.DbItemName.Location = new System.Drawing.Point(31, 9);
            this.DbItemName.Name = "DbItemName";
            this.DbItemName.Size = new System.Drawing.Size(332, 14);
            this.DbItemName.TabIndex = 218;
            this.DbItemName.TabStop = true;
            this.DbItemName.Text = "无主题";
            this.DbItemName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DbItemName_LinkClicked);
            // 
            // DbItemImag
            // 
            this.DbItemImag.Image = GARDAREX.Mail.Properties.Resources._990312;
            this.DbItemImag.Location = new System.Drawing.Point(9, 6);
            this.DbItemImag.Name = "DbItemImag";
            this.DbItemImag.Size = new System.Drawing.Size(16, 16);
            this.DbItemImag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.DbItemImag.TabIndex = 212;
            this.DbItemImag.TabStop = false;
            // 
            // DbItemLogUser
            // 
            this.DbItemLogUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemLogUser.AutoEllipsis = true;
            this.DbItemLogUser.BackColor = System.Drawing.Color.Transparent;
            this.DbItemLogUser.CanReadOnly = true;
            this.DbItemLogUser.ForeColor = System.Drawing.Color.Gray;
            this.DbItemLogUser.Location = new System.Drawing.Point(9, 60);
            this.DbItemLogUser.Name = "DbItemLogUser";
            this.DbItemLogUser.Size = new System.Drawing.Size(245, 14);
            this.DbItemLogUser.TabIndex = 213;
            this.DbItemLogUser.Text = "登录用户";
            // 
            // DbItemLogDate
            // 
            this.DbItemLogDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemLogDate.AutoEllipsis = true;
            this.DbItemLogDate.BackColor = System.Drawing.Color.Transparent;
            this.DbItemLogDate.CanReadOnly = true;
            this.DbItemLogDate.ForeColor = System.Drawing.Color.Gray;
            this.DbItemLogDate.Location = new System.Drawing.Point(260, 60);
            this.DbItemLogDate.Name = "DbItemLogDate";
            this.DbItemLogDate.Size = new System.Drawing.Size(102, 14);
            this.DbItemLogDate.TabIndex = 215;
            this.DbItemLogDate.Text = "2011-01-01 12:01";
            // 
            // DbItemBody
            // 
            this.DbItemBody.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemBody.AutoEllipsis = true;
            this.DbItemBody.BackColor = System.Drawing.Color.Transparent;
            this.DbItemBody.CanReadOnly = true;
            this.DbItemBody.ForeColor = System.Drawing.Color.Gray;
            this.DbItemBody.Location = new System.Drawing.Point(13, 29);
            this.DbItemBody.Name = "DbItemBody";
            this.DbItemBody.Size = new System.Drawing.Size(348, 26);
            this.DbItemBody.TabIndex = 217;
            this.DbItemBody.Text = "..............................";
            // 
            // PageChildNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gbItemChild);
            this.Name = "PageChildNote";
            this.Size = new System.Drawing.Size(371, 86);
            this.gbItemChild.ResumeLayout(false);
            this.pItemChild.ResumeLayout(false);
            this.pItemChild.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemImag)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox DbItemImag;
        private GARDAREX.Win.MyLabel DbItemLogUser;
        private GARDAREX.Win.MyLabel DbItemLogDate;
        private GARDAREX.Win.MyLabel DbItemBody;
        private GARDAREX.Win.MyGroupBox gbItemChild;
        private GARDAREX.Win.MyPanel pItemChild;
        private GARDAREX.Win.MyLinkLabel DbItemName;
    }
}
