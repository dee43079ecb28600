namespace GARDAREX.Mail
{
    partial class PageItemFile
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器外回收资源
        /// </summary>
        /// <param name="disposing">如果应回收 true，否则 false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pFrame = new GARDAREX.Win.MyPanel();
            this.panelS = new System.Windows.Forms.Panel();
            this.DbItemName = new GARDAREX.Win.MyLinkLabel();
            this.pImage = new System.Windows.Forms.PictureBox();
            this.pInfo = new System.Windows.Forms.Panel();
            this.lLine = new System.Windows.Forms.Label();
            this.lDbItemSize = new GARDAREX.Win.MyLabel();
            this.DbItemSize = new GARDAREX.Win.MyLabel();
            this.lDbItemPath = new GARDAREX.Win.MyLabel();
            this.DbItemPath = new GARDAREX.Win.MyLabel();
            this.lDbItemFirstUser = new GARDAREX.Win.MyLabel();
            this.DbItemFirstUser = new GARDAREX.Win.MyLabel();
            this.lDbItemFirstDate = new GARDAREX.Win.MyLabel();
            this.DbItemFirstDate = new GARDAREX.Win.MyLabel();
            this.lDbItemLastUser = new GARDAREX.Win.MyLabel();
            this.DbItemLastUser = new GARDAREX.Win.MyLabel();
            this.lDbItemLastDate = new GARDAREX.Win.MyLabel();
            this.DbItemLastDate = new GARDAREX.Win.MyLabel();
            this.lDbItemDesc = new GARDAREX.Win.MyLabel();
            this.DbItemDesc = new GARDAREX.Win.MyLabel();
            this.pFile = new System.Windows.Forms.Panel();
            this.lvAttachment = new GARDAREX.Win.MyListView();
            this.bOpen = new GARDAREX.Win.MyButton();
            this.bSave = new GARDAREX.Win.MyButton();
            this.cmsAtta = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmAttaOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAttaSave = new System.Windows.Forms.ToolStripMenuItem();
            this.pFrame.SuspendLayout();
            this.panelS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pImage)).BeginInit();
            this.pInfo.SuspendLayout();
            this.pFile.SuspendLayout();
            this.cmsAtta.SuspendLayout();
            this.SuspendLayout();
            // 
            // pFrame
            // 
            this.pFrame.BackColor = System.Drawing.Color.White;
            this.pFrame.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.pFrame.CanReadOnly = true;
            this.pFrame.Controls.Add(this.pFile);
            this.pFrame.Controls.Add(this.lLine);
            this.pFrame.Controls.Add(this.pInfo);
            this.pFrame.Controls.Add(this.panelS);
            this.pFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFrame.Location = new System.Drawing.Point(0, 0);
            this.pFrame.MouseDownImage = null;
            this.pFrame.MouseEnterImage = null;
            this.pFrame.Name = "pFrame";
            this.pFrame.Size = new System.Drawing.Size(300, 508);
            this.pFrame.TabIndex = 0;
            this.pFrame.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelS
            // 
            this.panelS.Controls.Add(this.DbItemName);
            this.panelS.Controls.Add(this.pImage);
            this.panelS.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelS.Location = new System.Drawing.Point(0, 0);
            this.panelS.Name = "panelS";
            this.panelS.Size = new System.Drawing.Size(300, 37);
            this.panelS.TabIndex = 1;
            // 
            // DbItemName
            // 
            this.DbItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemName.AutoEllipsis = true;
            this.DbItemName.CanReadOnly = true;
            this.DbItemName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbItemName.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.DbItemName.Location = new System.Drawing.Point(32, 10);
            this.DbItemName.Name = "DbItemName";
            this.DbItemName.Size = new System.Drawing.Size(260, 20);
            this.DbItemName.TabIndex = 1;
            this.DbItemName.TabStop = true;
            this.DbItemName.Text = "*";
            this.DbItemName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DbItemName_LinkClicked);
            // 
            // pImage
            // 
            this.pImage.Image = global::GARDAREX.Mail.Properties.Resources._990304;
            this.pImage.Location = new System.Drawing.Point(10, 10);
            this.pImage.Name = "pImage";
            this.pImage.Size = new System.Drawing.Size(16, 16);
            this.pImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pImage.TabIndex = 0;
            this.pImage.TabStop = false;
            // 
            // pInfo
            // 
            this.pInfo.Controls.Add(this.DbItemDesc);
            this.pInfo.Controls.Add(this.lDbItemDesc);
            this.pInfo.Controls.Add(this.DbItemLastDate);
            this.pInfo.Controls.Add(this.lDbItemLastDate);
            this.pInfo.Controls.Add(this.DbItemLastUser);
            this.pInfo.Controls.Add(this.lDbItemLastUser);
            this.pInfo.Controls.Add(this.DbItemFirstDate);
            this.pInfo.Controls.Add(this.lDbItemFirstDate);
            this.pInfo.Controls.Add(this.DbItemFirstUser);
            this.pInfo.Controls.Add(this.lDbItemFirstUser);
            this.pInfo.Controls.Add(this.DbItemPath);
            this.pInfo.Controls.Add(this.lDbItemPath);
            this.pInfo.Controls.Add(this.DbItemSize);
            this.pInfo.Controls.Add(this.lDbItemSize);
            this.pInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pInfo.Location = new System.Drawing.Point(0, 37);
            this.pInfo.Name = "pInfo";
            this.pInfo.Size = new System.Drawing.Size(300, 148);
            this.pInfo.TabIndex = 2;
            // 
            // lDbItemSize
            // 
            this.lDbItemSize.AutoSize = true;
            this.lDbItemSize.CanReadOnly = true;
            this.lDbItemSize.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lDbItemSize.Location = new System.Drawing.Point(8, 4);
            this.lDbItemSize.Name = "lDbItemSize";
            this.lDbItemSize.Size = new System.Drawing.Size(65, 12);
            this.lDbItemSize.TabIndex = 0;
            this.lDbItemSize.Text = "文件大小：";
            // 
            // DbItemSize
            // 
            this.DbItemSize.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemSize.AutoEllipsis = true;
            this.DbItemSize.CanReadOnly = true;
            this.DbItemSize.Location = new System.Drawing.Point(76, 4);
            this.DbItemSize.Name = "DbItemSize";
            this.DbItemSize.Size = new System.Drawing.Size(216, 16);
            this.DbItemSize.TabIndex = 1;
            // 
            // lDbItemPath
            // 
            this.lDbItemPath.AutoSize = true;
            this.lDbItemPath.CanReadOnly = true;
            this.lDbItemPath.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lDbItemPath.Location = new System.Drawing.Point(8, 24);
            this.lDbItemPath.Name = "lDbItemPath";
            this.lDbItemPath.Size = new System.Drawing.Size(65, 12);
            this.lDbItemPath.TabIndex = 2;
            this.lDbItemPath.Text = "所在位置：";
            // 
            // DbItemPath
            // 
            this.DbItemPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemPath.AutoEllipsis = true;
            this.DbItemPath.CanReadOnly = true;
            this.DbItemPath.Location = new System.Drawing.Point(76, 24);
            this.DbItemPath.Name = "DbItemPath";
            this.DbItemPath.Size = new System.Drawing.Size(216, 16);
            this.DbItemPath.TabIndex = 3;
            // 
            // lDbItemFirstUser
            // 
            this.lDbItemFirstUser.AutoSize = true;
            this.lDbItemFirstUser.CanReadOnly = true;
            this.lDbItemFirstUser.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lDbItemFirstUser.Location = new System.Drawing.Point(8, 44);
            this.lDbItemFirstUser.Name = "lDbItemFirstUser";
            this.lDbItemFirstUser.Size = new System.Drawing.Size(65, 12);
            this.lDbItemFirstUser.TabIndex = 4;
            this.lDbItemFirstUser.Text = "上 传 人：";
            // 
            // DbItemFirstUser
            // 
            this.DbItemFirstUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemFirstUser.AutoEllipsis = true;
            this.DbItemFirstUser.CanReadOnly = true;
            this.DbItemFirstUser.Location = new System.Drawing.Point(76, 44);
            this.DbItemFirstUser.Name = "DbItemFirstUser";
            this.DbItemFirstUser.Size = new System.Drawing.Size(216, 16);
            this.DbItemFirstUser.TabIndex = 5;
            // 
            // lDbItemFirstDate
            // 
            this.lDbItemFirstDate.AutoSize = true;
            this.lDbItemFirstDate.CanReadOnly = true;
            this.lDbItemFirstDate.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lDbItemFirstDate.Location = new System.Drawing.Point(8, 64);
            this.lDbItemFirstDate.Name = "lDbItemFirstDate";
            this.lDbItemFirstDate.Size = new System.Drawing.Size(65, 12);
            this.lDbItemFirstDate.TabIndex = 6;
            this.lDbItemFirstDate.Text = "上传时间：";
            // 
            // DbItemFirstDate
            // 
            this.DbItemFirstDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemFirstDate.AutoEllipsis = true;
            this.DbItemFirstDate.CanReadOnly = true;
            this.DbItemFirstDate.Location = new System.Drawing.Point(76, 64);
            this.DbItemFirstDate.Name = "DbItemFirstDate";
            this.DbItemFirstDate.Size = new System.Drawing.Size(216, 16);
            this.DbItemFirstDate.TabIndex = 7;
            // 
            // lDbItemLastUser
            // 
            this.lDbItemLastUser.AutoSize = true;
            this.lDbItemLastUser.CanReadOnly = true;
            this.lDbItemLastUser.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lDbItemLastUser.Location = new System.Drawing.Point(8, 84);
            this.lDbItemLastUser.Name = "lDbItemLastUser";
            this.lDbItemLastUser.Size = new System.Drawing.Size(65, 12);
            this.lDbItemLastUser.TabIndex = 8;
            this.lDbItemLastUser.Text = "修 改 人：";
            // 
            // DbItemLastUser
            // 
            this.DbItemLastUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemLastUser.AutoEllipsis = true;
            this.DbItemLastUser.CanReadOnly = true;
            this.DbItemLastUser.Location = new System.Drawing.Point(76, 84);
            this.DbItemLastUser.Name = "DbItemLastUser";
            this.DbItemLastUser.Size = new System.Drawing.Size(216, 16);
            this.DbItemLastUser.TabIndex = 9;
            // 
            // lDbItemLastDate
            // 
            this.lDbItemLastDate.AutoSize = true;
            this.lDbItemLastDate.CanReadOnly = true;
            this.lDbItemLastDate.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lDbItemLastDate.Location = new System.Drawing.Point(8, 104);
            this.lDbItemLastDate.Name = "lDbItemLastDate";
            this.lDbItemLastDate.Size = new System.Drawing.Size(65, 12);
            this.lDbItemLastDate.TabIndex = 10;
            this.lDbItemLastDate.Text = "修改时间：";
            // 
            // DbItemLastDate
            // 
            this.DbItemLastDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemLastDate.AutoEllipsis = true;
            this.DbItemLastDate.CanReadOnly = true;
            this.DbItemLastDate.Location = new System.Drawing.Point(76, 104);
            this.DbItemLastDate.Name = "DbItemLastDate";
            this.DbItemLastDate.Size = new System.Drawing.Size(216, 16);
            this.DbItemLastDate.TabIndex = 11;
            // 
            // lDbItemDesc
            // 
            this.lDbItemDesc.AutoSize = true;
            this.lDbItemDesc.CanReadOnly = true;
            this.lDbItemDesc.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lDbItemDesc.Location = new System.Drawing.Point(8, 124);
            this.lDbItemDesc.Name = "lDbItemDesc";
            this.lDbItemDesc.Size = new System.Drawing.Size(65, 12);
            this.lDbItemDesc.TabIndex = 12;
            this.lDbItemDesc.Text = "备    注：";
            // 
            // DbItemDesc
            // 
            this.DbItemDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemDesc.AutoEllipsis = true;
            this.DbItemDesc.CanReadOnly = true;
            this.DbItemDesc.Location = new System.Drawing.Point(76, 124);
            this.DbItemDesc.Name = "DbItemDesc";
            this.DbItemDesc.Size = new System.Drawing.Size(216, 16);
            this.DbItemDesc.TabIndex = 13;
            // 
            // lLine
            // 
            this.lLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.lLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.lLine.Location = new System.Drawing.Point(0, 185);
            this.lLine.Name = "lLine";
            this.lLine.Size = new System.Drawing.Size(300, 1);
            this.lLine.TabIndex = 3;
            // 
            // pFile
            // 
            this.pFile.Controls.Add(this.bSave);
            this.pFile.Controls.Add(this.bOpen);
            this.pFile.Controls.Add(this.lvAttachment);
            this.pFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFile.Name = "pFile";
            this.pFile.Size = new System.Drawing.Size(300, 300);
            this.pFile.TabIndex = 4;
            // 
            // lvAttachment
            // 
            this.lvAttachment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvAttachment.BackColor = System.Drawing.Color.White;
            this.lvAttachment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvAttachment.CanReadOnly = true;
            this.lvAttachment.ContextMenuStrip = this.cmsAtta;
            this.lvAttachment.HideSelection = false;
            this.lvAttachment.Location = new System.Drawing.Point(8, 8);
            this.lvAttachment.MultiSelect = false;
            this.lvAttachment.Name = "lvAttachment";
            this.lvAttachment.OriginalSelectedIndex = -1;
            this.lvAttachment.Scrollable = false;
            this.lvAttachment.Size = new System.Drawing.Size(284, 50);
            this.lvAttachment.TabIndex = 0;
            this.lvAttachment.UseCompatibleStateImageBehavior = false;
            this.lvAttachment.View = System.Windows.Forms.View.SmallIcon;
            this.lvAttachment.DoubleClick += new System.EventHandler(this.lvAttachment_DoubleClick);
            // 
            // bOpen
            // 
            this.bOpen.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bOpen.CanReadOnly = true;
            this.bOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOpen.Location = new System.Drawing.Point(8, 64);
            this.bOpen.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bOpen.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bOpen.Name = "bOpen";
            this.bOpen.Selected = false;
            this.bOpen.Size = new System.Drawing.Size(75, 23);
            this.bOpen.TabIndex = 1;
            this.bOpen.Text = "打开";
            this.bOpen.TransparentColor = System.Drawing.Color.Transparent;
            this.bOpen.UseVisualStyleBackColor = true;
            this.bOpen.Click += new System.EventHandler(this.bOpen_Click);
            // 
            // bSave
            // 
            this.bSave.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bSave.CanReadOnly = true;
            this.bSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bSave.Location = new System.Drawing.Point(89, 64);
            this.bSave.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bSave.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bSave.Name = "bSave";
            this.bSave.Selected = false;
            this.bSave.Size = new System.Drawing.Size(75, 23);
            this.bSave.TabIndex = 2;
            this.bSave.Text = "另存...";
            this.bSave.TransparentColor = System.Drawing.Color.Transparent;
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // cmsAtta
            // 
            this.cmsAtta.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAttaOpen,
            this.tsmAttaSave});
            this.cmsAtta.Name = "cmsAtta";
            this.cmsAtta.Size = new System.Drawing.Size(110, 48);
            this.cmsAtta.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsAtta_ItemClicked);
            // 
            // tsmAttaOpen
            // 
            this.tsmAttaOpen.Name = "tsmAttaOpen";
            this.tsmAttaOpen.Size = new System.Drawing.Size(109, 22);
            this.tsmAttaOpen.Text = "打开";
            // 
            // tsmAttaSave
            // 
            this.tsmAttaSave.Name = "tsmAttaSave";
            this.tsmAttaSave.Size = new System.Drawing.Size(109, 22);
            this.tsmAttaSave.Text = "另存...";
            // 
            // PageItemFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pFrame);
            this.Name = "PageItemFile";
            this.Size = new System.Drawing.Size(300, 508);
            this.Load += new System.EventHandler(this.PageItemFile_Load);
            this.pFrame.ResumeLayout(false);
            this.panelS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pImage)).EndInit();
            this.pInfo.ResumeLayout(false);
            this.pInfo.PerformLayout();
            this.pFile.ResumeLayout(false);
            this.cmsAtta.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private GARDAREX.Win.MyPanel pFrame;
        private System.Windows.Forms.Panel panelS;
        private GARDAREX.Win.MyLinkLabel DbItemName;
        private System.Windows.Forms.PictureBox pImage;
        private System.Windows.Forms.Panel pInfo;
        private System.Windows.Forms.Label lLine;
        private GARDAREX.Win.MyLabel lDbItemSize;
        private GARDAREX.Win.MyLabel DbItemSize;
        private GARDAREX.Win.MyLabel lDbItemPath;
        private GARDAREX.Win.MyLabel DbItemPath;
        private GARDAREX.Win.MyLabel lDbItemFirstUser;
        private GARDAREX.Win.MyLabel DbItemFirstUser;
        private GARDAREX.Win.MyLabel lDbItemFirstDate;
        private GARDAREX.Win.MyLabel DbItemFirstDate;
        private GARDAREX.Win.MyLabel lDbItemLastUser;
        private GARDAREX.Win.MyLabel DbItemLastUser;
        private GARDAREX.Win.MyLabel lDbItemLastDate;
        private GARDAREX.Win.MyLabel DbItemLastDate;
        private GARDAREX.Win.MyLabel lDbItemDesc;
        private GARDAREX.Win.MyLabel DbItemDesc;
        private System.Windows.Forms.Panel pFile;
        private GARDAREX.Win.MyListView lvAttachment;
        private GARDAREX.Win.MyButton bOpen;
        private GARDAREX.Win.MyButton bSave;
        private System.Windows.Forms.ContextMenuStrip cmsAtta;
        private System.Windows.Forms.ToolStripMenuItem tsmAttaOpen;
        private System.Windows.Forms.ToolStripMenuItem tsmAttaSave;
    }
}
