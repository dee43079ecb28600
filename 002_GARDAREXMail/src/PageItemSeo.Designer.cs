namespace GARDAREX.Mail
{
    partial class PageItemSeo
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
            this.lDbItemCode = new GARDAREX.Win.MyLabel();
            this.DbItemCode = new GARDAREX.Win.MyLabel();
            this.lDbItemConn = new GARDAREX.Win.MyLabel();
            this.DbItemConn = new GARDAREX.Win.MyLabel();
            this.lDbItemPath = new GARDAREX.Win.MyLabel();
            this.DbItemPath = new GARDAREX.Win.MyLabel();
            this.lDbItemOwnName = new GARDAREX.Win.MyLabel();
            this.DbItemOwnName = new GARDAREX.Win.MyLabel();
            this.lDbItemLastUser = new GARDAREX.Win.MyLabel();
            this.DbItemLastUser = new GARDAREX.Win.MyLabel();
            this.lDbItemLastDate = new GARDAREX.Win.MyLabel();
            this.DbItemLastDate = new GARDAREX.Win.MyLabel();
            this.lDbItemDesc = new GARDAREX.Win.MyLabel();
            this.DbItemDesc = new GARDAREX.Win.MyLabel();
            this.gbBody = new GARDAREX.Win.MyGroupBox();
            this.DbItemBody = new GARDAREX.Win.MyTextBox();
            this.lvMatch = new GARDAREX.Win.MyListView();
            this.chItemName = new System.Windows.Forms.ColumnHeader();
            this.chItemType = new System.Windows.Forms.ColumnHeader();
            this.chItemPath = new System.Windows.Forms.ColumnHeader();
            this.pFrame.SuspendLayout();
            this.panelS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pImage)).BeginInit();
            this.pInfo.SuspendLayout();
            this.gbBody.SuspendLayout();
            this.SuspendLayout();
            // 
            // pFrame
            // 
            this.pFrame.BackColor = System.Drawing.Color.White;
            this.pFrame.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.pFrame.CanReadOnly = true;
            this.pFrame.Controls.Add(this.lvMatch);
            this.pFrame.Controls.Add(this.gbBody);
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
            this.pInfo.Controls.Add(this.DbItemDesc);
            this.pInfo.Controls.Add(this.lDbItemDesc);
            this.pInfo.Controls.Add(this.DbItemLastDate);
            this.pInfo.Controls.Add(this.lDbItemLastDate);
            this.pInfo.Controls.Add(this.DbItemLastUser);
            this.pInfo.Controls.Add(this.lDbItemLastUser);
            this.pInfo.Controls.Add(this.DbItemOwnName);
            this.pInfo.Controls.Add(this.lDbItemOwnName);
            this.pInfo.Controls.Add(this.DbItemPath);
            this.pInfo.Controls.Add(this.lDbItemPath);
            this.pInfo.Controls.Add(this.DbItemConn);
            this.pInfo.Controls.Add(this.lDbItemConn);
            this.pInfo.Controls.Add(this.DbItemCode);
            this.pInfo.Controls.Add(this.lDbItemCode);
            this.pInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pInfo.Location = new System.Drawing.Point(0, 37);
            this.pInfo.Name = "pInfo";
            this.pInfo.Size = new System.Drawing.Size(300, 148);
            this.pInfo.TabIndex = 2;
            // 
            // lDbItemCode
            // 
            this.lDbItemCode.AutoSize = true;
            this.lDbItemCode.CanReadOnly = true;
            this.lDbItemCode.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lDbItemCode.Location = new System.Drawing.Point(8, 4);
            this.lDbItemCode.Name = "lDbItemCode";
            this.lDbItemCode.Size = new System.Drawing.Size(65, 12);
            this.lDbItemCode.TabIndex = 0;
            this.lDbItemCode.Text = "搜索代码：";
            // 
            // DbItemCode
            // 
            this.DbItemCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemCode.AutoEllipsis = true;
            this.DbItemCode.CanReadOnly = true;
            this.DbItemCode.Location = new System.Drawing.Point(76, 4);
            this.DbItemCode.Name = "DbItemCode";
            this.DbItemCode.Size = new System.Drawing.Size(216, 16);
            this.DbItemCode.TabIndex = 1;
            // 
            // lDbItemConn
            // 
            this.lDbItemConn.AutoSize = true;
            this.lDbItemConn.CanReadOnly = true;
            this.lDbItemConn.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lDbItemConn.Location = new System.Drawing.Point(8, 24);
            this.lDbItemConn.Name = "lDbItemConn";
            this.lDbItemConn.Size = new System.Drawing.Size(65, 12);
            this.lDbItemConn.TabIndex = 2;
            this.lDbItemConn.Text = "数据连接：";
            // 
            // DbItemConn
            // 
            this.DbItemConn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemConn.AutoEllipsis = true;
            this.DbItemConn.CanReadOnly = true;
            this.DbItemConn.Location = new System.Drawing.Point(76, 24);
            this.DbItemConn.Name = "DbItemConn";
            this.DbItemConn.Size = new System.Drawing.Size(216, 16);
            this.DbItemConn.TabIndex = 3;
            // 
            // lDbItemPath
            // 
            this.lDbItemPath.AutoSize = true;
            this.lDbItemPath.CanReadOnly = true;
            this.lDbItemPath.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lDbItemPath.Location = new System.Drawing.Point(8, 44);
            this.lDbItemPath.Name = "lDbItemPath";
            this.lDbItemPath.Size = new System.Drawing.Size(65, 12);
            this.lDbItemPath.TabIndex = 4;
            this.lDbItemPath.Text = "所在位置：";
            // 
            // DbItemPath
            // 
            this.DbItemPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemPath.AutoEllipsis = true;
            this.DbItemPath.CanReadOnly = true;
            this.DbItemPath.Location = new System.Drawing.Point(76, 44);
            this.DbItemPath.Name = "DbItemPath";
            this.DbItemPath.Size = new System.Drawing.Size(216, 16);
            this.DbItemPath.TabIndex = 5;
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
            // gbBody
            // 
            this.gbBody.CanReadOnly = true;
            this.gbBody.Controls.Add(this.DbItemBody);
            this.gbBody.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbBody.Name = "gbBody";
            this.gbBody.Padding = new System.Windows.Forms.Padding(6);
            this.gbBody.Size = new System.Drawing.Size(300, 90);
            this.gbBody.TabIndex = 4;
            this.gbBody.TabStop = false;
            this.gbBody.Text = "搜索表达";
            // 
            // DbItemBody
            // 
            this.DbItemBody.BackColor = System.Drawing.Color.White;
            this.DbItemBody.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DbItemBody.CanReadOnly = true;
            this.DbItemBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DbItemBody.Multiline = true;
            this.DbItemBody.Name = "DbItemBody";
            this.DbItemBody.ReadOnly = true;
            this.DbItemBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DbItemBody.Size = new System.Drawing.Size(288, 70);
            this.DbItemBody.TabIndex = 0;
            // 
            // lvMatch
            // 
            this.lvMatch.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvMatch.CanReadOnly = true;
            this.lvMatch.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chItemName,
            this.chItemType,
            this.chItemPath});
            this.lvMatch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMatch.FullRowSelect = true;
            this.lvMatch.MultiSelect = false;
            this.lvMatch.Name = "lvMatch";
            this.lvMatch.Size = new System.Drawing.Size(300, 210);
            this.lvMatch.TabIndex = 5;
            this.lvMatch.UseCompatibleStateImageBehavior = false;
            this.lvMatch.View = System.Windows.Forms.View.Details;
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
            // chItemPath
            // 
            this.chItemPath.Text = "位置";
            this.chItemPath.Width = 120;
            // 
            // PageItemSeo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pFrame);
            this.Name = "PageItemSeo";
            this.Size = new System.Drawing.Size(300, 508);
            this.Load += new System.EventHandler(this.PageItemSeo_Load);
            this.pFrame.ResumeLayout(false);
            this.panelS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pImage)).EndInit();
            this.pInfo.ResumeLayout(false);
            this.pInfo.PerformLayout();
            this.gbBody.ResumeLayout(false);
            this.gbBody.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private GARDAREX.Win.MyPanel pFrame;
        private System.Windows.Forms.Panel panelS;
        private GARDAREX.Win.MyLinkLabel DbItemName;
        private System.Windows.Forms.PictureBox pImage;
        private System.Windows.Forms.Panel pInfo;
        private System.Windows.Forms.Label lLine;
        private GARDAREX.Win.MyLabel lDbItemCode;
        private GARDAREX.Win.MyLabel DbItemCode;
        private GARDAREX.Win.MyLabel lDbItemConn;
        private GARDAREX.Win.MyLabel DbItemConn;
        private GARDAREX.Win.MyLabel lDbItemPath;
        private GARDAREX.Win.MyLabel DbItemPath;
        private GARDAREX.Win.MyLabel lDbItemOwnName;
        private GARDAREX.Win.MyLabel DbItemOwnName;
        private GARDAREX.Win.MyLabel lDbItemLastUser;
        private GARDAREX.Win.MyLabel DbItemLastUser;
        private GARDAREX.Win.MyLabel lDbItemLastDate;
        private GARDAREX.Win.MyLabel DbItemLastDate;
        private GARDAREX.Win.MyLabel lDbItemDesc;
        private GARDAREX.Win.MyLabel DbItemDesc;
        private GARDAREX.Win.MyGroupBox gbBody;
        private GARDAREX.Win.MyTextBox DbItemBody;
        private GARDAREX.Win.MyListView lvMatch;
        private System.Windows.Forms.ColumnHeader chItemName;
        private System.Windows.Forms.ColumnHeader chItemType;
        private System.Windows.Forms.ColumnHeader chItemPath;
    }
}
