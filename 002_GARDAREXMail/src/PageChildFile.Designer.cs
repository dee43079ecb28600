using GARDAREX.Win;
namespace GARDAREX.Mail {
    partial class PageChildFile {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码

        private void InitializeComponent() {
            this.gbItemChild = new MyGroupBox();
            this.pItemChild = new MyPanel();
            this.DbItemName = new MyLinkLabel();
            this.DbItemImag = new System.Windows.Forms.PictureBox();
            this.DbItemLogUser = new MyLabel();
            this.DbItemLogDate = new MyLabel();
            gbItemChild.SuspendLayout();
            pItemChild.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemImag)).BeginInit();
            this.SuspendLayout();
            // 
            // gbItemChild
            // 
            gbItemChild.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            gbItemChild.BackColor = System.Drawing.Color.Transparent;
            gbItemChild.CanReadOnly = true;
            gbItemChild.Controls.Add(pItemChild);
            gbItemChild.Location = new System.Drawing.Point(2, -6);
            gbItemChild.Name = "gbItemChild";
            gbItemChild.Size = new System.Drawing.Size(369, 61);
            gbItemChild.TabIndex = 218;
            gbItemChild.TabStop = false;
            // 
            // pItemChild
            // 
            pItemChild.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            pItemChild.BackColor = System.Drawing.Color.LightCyan;
            pItemChild.BorderColor = System.Drawing.Color.White;
            pItemChild.CanReadOnly = true;
            pItemChild.Controls.Add(this.DbItemName);
            pItemChild.Controls.Add(this.DbItemImag);
            pItemChild.Controls.Add(this.DbItemLogUser);
            pItemChild.Controls.Add(this.DbItemLogDate);
            pItemChild.Location = new System.Drawing.Point(2, 8);
            pItemChild.MouseDownImage = null;
            pItemChild.MouseEnterImage = null;
            pItemChild.Name = "pItemChild";
            pItemChild.Size = new System.Drawing.Size(366, 50);
            pItemChild.TabIndex = 219;
            pItemChild.TransparentColor = System.Drawing.Color.Transparent;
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
            this.DbItemImag.Image = global::GARDAREX.Mail.Properties.Resources._990301;
            this.DbItemImag.Location = new System.Drawing.Point(9, 6);
            this.DbItemImag.Name = "DbItemImag";
            this.DbItemImag.Size = new System.Drawing.Size(16, 16);
            this.DbItemImag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.DbItemImag.TabIndex = 212;
            this.DbItemImag.TabStop = false;
            // 
            // DbItemLogUser
            // 
            this.DbItemLogUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemLogUser.AutoEllipsis = true;
            this.DbItemLogUser.BackColor = System.Drawing.Color.Transparent;
            this.DbItemLogUser.CanReadOnly = true;
            this.DbItemLogUser.ForeColor = System.Drawing.Color.Gray;
            this.DbItemLogUser.Location = new System.Drawing.Point(9, 29);
            this.DbItemLogUser.Name = "DbItemLogUser";
            this.DbItemLogUser.Size = new System.Drawing.Size(245, 14);
            this.DbItemLogUser.TabIndex = 213;
            this.DbItemLogUser.Text = "登录用户";
            // 
            // DbItemLogDate
            // 
            this.DbItemLogDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemLogDate.AutoEllipsis = true;
            this.DbItemLogDate.BackColor = System.Drawing.Color.Transparent;
            this.DbItemLogDate.CanReadOnly = true;
            this.DbItemLogDate.ForeColor = System.Drawing.Color.Gray;
            this.DbItemLogDate.Location = new System.Drawing.Point(260, 29);
            this.DbItemLogDate.Name = "DbItemLogDate";
            this.DbItemLogDate.Size = new System.Drawing.Size(102, 14);
            this.DbItemLogDate.TabIndex = 215;
            this.DbItemLogDate.Text = "2011-01-01 12:01";
            // 
            // PageChildFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(gbItemChild);
            this.Name = "PageChildFile";
            this.Size = new System.Drawing.Size(371, 55);
            gbItemChild.ResumeLayout(false);
            pItemChild.ResumeLayout(false);
            pItemChild.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemImag)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.PictureBox DbItemImag;
        private MyLabel DbItemLogUser;
        private MyLabel DbItemLogDate;
        private MyGroupBox gbItemChild;
        private MyPanel pItemChild;
        private MyLinkLabel DbItemName;
    }
}
