namespace GARDAREX.Mail
{
    partial class PageItemDir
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
            this.pFrame = new GARDAREX.Win.MyPanel();
            this.panelS = new System.Windows.Forms.Panel();
            this.DbItemName = new GARDAREX.Win.MyLinkLabel();
            this.pImage = new System.Windows.Forms.PictureBox();
            this.pInfo = new System.Windows.Forms.Panel();
            this.lLine = new System.Windows.Forms.Label();
            this.lDbItemType = new GARDAREX.Win.MyLabel();
            this.DbItemType = new GARDAREX.Win.MyLabel();
            this.lDbItemPath = new GARDAREX.Win.MyLabel();
            this.DbItemPath = new GARDAREX.Win.MyLabel();
            this.lDbItemCode = new GARDAREX.Win.MyLabel();
            this.DbItemCode = new GARDAREX.Win.MyLabel();
            this.lDbItemOwnName = new GARDAREX.Win.MyLabel();
            this.DbItemOwnName = new GARDAREX.Win.MyLabel();
            this.lDbItemFirstUser = new GARDAREX.Win.MyLabel();
            this.DbItemFirstUser = new GARDAREX.Win.MyLabel();
            this.lDbItemFirstDate = new GARDAREX.Win.MyLabel();
            this.DbItemFirstDate = new GARDAREX.Win.MyLabel();
            this.lDbItemDesc = new GARDAREX.Win.MyLabel();
            this.DbItemDesc = new GARDAREX.Win.MyLabel();
            this.lDbItemCount = new GARDAREX.Win.MyLabel();
            this.DbItemCount = new GARDAREX.Win.MyLabel();
            this.lvChild = new GARDAREX.Win.MyListView();
            this.chItemName = new System.Windows.Forms.ColumnHeader();
            this.chItemType = new System.Windows.Forms.ColumnHeader();
            this.chItemLogUser = new System.Windows.Forms.ColumnHeader();
            this.chItemLogDate = new System.Windows.Forms.ColumnHeader();
            this.pFrame.SuspendLayout();
            this.panelS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pImage)).BeginInit();
            this.pInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pFrame
            // 
            this.pFrame.BackColor = System.Drawing.Color.White;
            this.pFrame.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.pFrame.CanReadOnly = true;
            this.pFrame.Controls.Add(this.lvChild);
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
            this.pImage.Image = global::GARDAREX.Mail.Properties.Resources._990301;
            this.pImage.Location = new System.Drawing.Point(10, 10);
            this.pImage.Name = "pImage";
            this.pImage.Size = new System.Drawing.Size(16, 16);
            this.pImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pImage.TabIndex = 0;
            this.pImage.TabStop = false;
            // 
            // pInfo
            // 
            this.pInfo.Controls.Add(this.DbItemCount);
            this.pInfo.Controls.Add(this.lDbItemCount);
            this.pInfo.Controls.Add(this.DbItemDesc);
            this.pInfo.Controls.Add(this.lDbItemDesc);
            this.pInfo.Controls.Add(this.DbItemFirstDate);
            this.pInfo.Controls.Add(this.lDbItemFirstDate);
            this.pInfo.Controls.Add(this.DbItemFirstUser);
            this.pInfo.Controls.Add(this.lDbItemFirstUser);
            this.pInfo.Controls.Add(this.DbItemOwnName);
            this.pInfo.Controls.Add(this.lDbItemOwnName);
            this.pInfo.Controls.Add(this.DbItemCode);
            this.pInfo.Controls.Add(this.lDbItemCode);
            this.pInfo.Controls.Add(this.DbItemPath);
            this.pInfo.Controls.Add(this.lDbItemPath);
            this.pInfo.Controls.Add(this.DbItemType);
            this.pInfo.Controls.Add(this.lDbItemType);
            this.pInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pInfo.Location = new System.Drawing.Point(0, 37);
            this.pInfo.Name = "pInfo";
            this.pInfo.Size = new System.Drawing.Size(300, 168);
            this.pInfo.TabIndex = 2;
            // 
            // lDbItemType
            // 
            this.lDbItemType.AutoSize = true;
            this.lDbItemType.CanReadOnly = true;
            this.lDbItemType.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lDbItemType.Location = new System.Drawing.Point(8, 4);
            this.lDbItemType.Name = "lDbItemType";
            this.lDbItemType.Size = new System.Drawing.Size(65, 12);
            this.lDbItemType.TabIndex = 0;
            this.lDbItemType.Text = "类    型：";
            // 
            // DbItemType
            // 
            this.DbItemType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemType.AutoEllipsis = true;
            this.DbItemType.CanReadOnly = true;
            this.DbItemType.Location = new System.Drawing.Point(76, 4);
            this.DbItemType.Name = "DbItemType";
            this.DbItemType.Size = new System.Drawing.Size(216, 16);
            this.DbItemType.TabIndex = 1;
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
            this.lDbItemPath.Text = "项目路径：";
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
            // lDbItemCode
            // 
            this.lDbItemCode.AutoSize = true;
            this.lDbItemCode.CanReadOnly = true;
            this.lDbItemCode.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lDbItemCode.Location = new System.Drawing.Point(8, 44);
            this.lDbItemCode.Name = "lDbItemCode";
            this.lDbItemCode.Size = new System.Drawing.Size(65, 12);
            this.lDbItemCode.TabIndex = 4;
            this.lDbItemCode.Text = "项目代码：";
            // 
            // DbItemCode
            // 
            this.DbItemCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemCode.AutoEllipsis = true;
            this.DbItemCode.CanReadOnly = true;
            this.DbItemCode.Location = new System.Drawing.Point(76, 44);
            this.DbItemCode.Name = "DbItemCode";
            this.DbItemCode.Size = new System.Drawing.Size(216, 16);
            this.DbItemCode.TabIndex = 5;
            // 
            // lDbItemOwnName
            // 
            this.lDbItemOwnName.AutoSize = true;
            this.lDbItemOwnName.CanReadOnly = true;
            this.lDbItemOwnName.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lDbItemOwnName.Location = new System.Drawing.Point(8, 64);
            this.lDbItemOwnName.Name = "lDbItemOwnName";
            this.lDbItemOwnName.Size = new System.Drawing.Size(65, 12);
            this.lDbItemOwnName.TabIndex = 6;
            this.lDbItemOwnName.Text = "所 有 者：";
            // 
            // DbItemOwnName
            // 
            this.DbItemOwnName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnName.AutoEllipsis = true;
            this.DbItemOwnName.CanReadOnly = true;
            this.DbItemOwnName.Location = new System.Drawing.Point(76, 64);
            this.DbItemOwnName.Name = "DbItemOwnName";
            this.DbItemOwnName.Size = new System.Drawing.Size(216, 16);
            this.DbItemOwnName.TabIndex = 7;
            // 
            // lDbItemFirstUser
            // 
            this.lDbItemFirstUser.AutoSize = true;
            this.lDbItemFirstUser.CanReadOnly = true;
            this.lDbItemFirstUser.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lDbItemFirstUser.Location = new System.Drawing.Point(8, 84);
            this.lDbItemFirstUser.Name = "lDbItemFirstUser";
            this.lDbItemFirstUser.Size = new System.Drawing.Size(65, 12);
            this.lDbItemFirstUser.TabIndex = 8;
            this.lDbItemFirstUser.Text = "创 建 人：";
            // 
            // DbItemFirstUser
            // 
            this.DbItemFirstUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemFirstUser.AutoEllipsis = true;
            this.DbItemFirstUser.CanReadOnly = true;
            this.DbItemFirstUser.Location = new System.Drawing.Point(76, 84);
            this.DbItemFirstUser.Name = "DbItemFirstUser";
            this.DbItemFirstUser.Size = new System.Drawing.Size(216, 16);
            this.DbItemFirstUser.TabIndex = 9;
            // 
            // lDbItemFirstDate
            // 
            this.lDbItemFirstDate.AutoSize = true;
            this.lDbItemFirstDate.CanReadOnly = true;
            this.lDbItemFirstDate.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lDbItemFirstDate.Location = new System.Drawing.Point(8, 104);
            this.lDbItemFirstDate.Name = "lDbItemFirstDate";
            this.lDbItemFirstDate.Size = new System.Drawing.Size(65, 12);
            this.lDbItemFirstDate.TabIndex = 10;
            this.lDbItemFirstDate.Text = "创建时间：";
            // 
            // DbItemFirstDate
            // 
            this.DbItemFirstDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemFirstDate.AutoEllipsis = true;
            this.DbItemFirstDate.CanReadOnly = true;
            this.DbItemFirstDate.Location = new System.Drawing.Point(76, 104);
            this.DbItemFirstDate.Name = "DbItemFirstDate";
            this.DbItemFirstDate.Size = new System.Drawing.Size(216, 16);
            this.DbItemFirstDate.TabIndex = 11;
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
            // lDbItemCount
            // 
            this.lDbItemCount.AutoSize = true;
            this.lDbItemCount.CanReadOnly = true;
            this.lDbItemCount.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lDbItemCount.Location = new System.Drawing.Point(8, 144);
            this.lDbItemCount.Name = "lDbItemCount";
            this.lDbItemCount.Size = new System.Drawing.Size(65, 12);
            this.lDbItemCount.TabIndex = 14;
            this.lDbItemCount.Text = "包含项目：";
            // 
            // DbItemCount
            // 
            this.DbItemCount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemCount.AutoEllipsis = true;
            this.DbItemCount.CanReadOnly = true;
            this.DbItemCount.Location = new System.Drawing.Point(76, 144);
            this.DbItemCount.Name = "DbItemCount";
            this.DbItemCount.Size = new System.Drawing.Size(216, 16);
            this.DbItemCount.TabIndex = 15;
            // 
            // lLine
            // 
            this.lLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.lLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.lLine.Location = new System.Drawing.Point(0, 205);
            this.lLine.Name = "lLine";
            this.lLine.Size = new System.Drawing.Size(300, 1);
            this.lLine.TabIndex = 3;
            // 
            // lvChild
            // 
            this.lvChild.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvChild.CanReadOnly = true;
            this.lvChild.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chItemName,
            this.chItemType,
            this.chItemLogUser,
            this.chItemLogDate});
            this.lvChild.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvChild.FullRowSelect = true;
            this.lvChild.HideSelection = false;
            this.lvChild.MultiSelect = false;
            this.lvChild.Name = "lvChild";
            this.lvChild.OriginalSelectedIndex = -1;
            this.lvChild.Size = new System.Drawing.Size(300, 300);
            this.lvChild.TabIndex = 4;
            this.lvChild.UseCompatibleStateImageBehavior = false;
            this.lvChild.View = System.Windows.Forms.View.Details;
            this.lvChild.DoubleClick += new System.EventHandler(this.lvChild_DoubleClick);
            // 
            // chItemName
            // 
            this.chItemName.Text = "名称";
            this.chItemName.Width = 120;
            // 
            // chItemType
            // 
            this.chItemType.Text = "类型";
            this.chItemType.Width = 50;
            // 
            // chItemLogUser
            // 
            this.chItemLogUser.Text = "更新人";
            this.chItemLogUser.Width = 50;
            // 
            // chItemLogDate
            // 
            this.chItemLogDate.Text = "更新时间";
            this.chItemLogDate.Width = 100;
            // 
            // PageItemDir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pFrame);
            this.Name = "PageItemDir";
            this.Size = new System.Drawing.Size(300, 508);
            this.Load += new System.EventHandler(this.PageItemDir_Load);
            this.pFrame.ResumeLayout(false);
            this.panelS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pImage)).EndInit();
            this.pInfo.ResumeLayout(false);
            this.pInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private GARDAREX.Win.MyPanel pFrame;
        private System.Windows.Forms.Panel panelS;
        private GARDAREX.Win.MyLinkLabel DbItemName;
        private System.Windows.Forms.PictureBox pImage;
        private System.Windows.Forms.Panel pInfo;
        private System.Windows.Forms.Label lLine;
        private GARDAREX.Win.MyLabel lDbItemType;
        private GARDAREX.Win.MyLabel DbItemType;
        private GARDAREX.Win.MyLabel lDbItemPath;
        private GARDAREX.Win.MyLabel DbItemPath;
        private GARDAREX.Win.MyLabel lDbItemCode;
        private GARDAREX.Win.MyLabel DbItemCode;
        private GARDAREX.Win.MyLabel lDbItemOwnName;
        private GARDAREX.Win.MyLabel DbItemOwnName;
        private GARDAREX.Win.MyLabel lDbItemFirstUser;
        private GARDAREX.Win.MyLabel DbItemFirstUser;
        private GARDAREX.Win.MyLabel lDbItemFirstDate;
        private GARDAREX.Win.MyLabel DbItemFirstDate;
        private GARDAREX.Win.MyLabel lDbItemDesc;
        private GARDAREX.Win.MyLabel DbItemDesc;
        private GARDAREX.Win.MyLabel lDbItemCount;
        private GARDAREX.Win.MyLabel DbItemCount;
        private GARDAREX.Win.MyListView lvChild;
        private System.Windows.Forms.ColumnHeader chItemName;
        private System.Windows.Forms.ColumnHeader chItemType;
        private System.Windows.Forms.ColumnHeader chItemLogUser;
        private System.Windows.Forms.ColumnHeader chItemLogDate;
    }
}
