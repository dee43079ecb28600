namespace GARDAREX.Mail {
    partial class FormItemNote {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.DbItemBody = new GARDAREX.Win.MyRichHtmlBox();
            this.panelBottom = new System.Windows.Forms.Panel();
            this.myLabel3 = new GARDAREX.Win.MyLabel();
            this.myLabel4 = new GARDAREX.Win.MyLabel();
            this.myLabel6 = new GARDAREX.Win.MyLabel();
            this.bOk = new GARDAREX.Win.MyButton();
            this.bCancel = new GARDAREX.Win.MyButton();
            this.panelTop = new System.Windows.Forms.Panel();
            this.pImag = new GARDAREX.Win.MyPictureBox();
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.myLabel5 = new GARDAREX.Win.MyLabel();
            this.DbItemName = new GARDAREX.Win.MyTextBox();
            this.myLabel2 = new GARDAREX.Win.MyLabel();
            this.lvAttachment = new GARDAREX.Win.MyListView();
            this.bAttaAdd = new GARDAREX.Win.MyButton();
            this.cmsAtta = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmAttaOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAttaSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tssAtta1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmAttaDel = new System.Windows.Forms.ToolStripMenuItem();
            this.panelBottom.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pImag)).BeginInit();
            this.cmsAtta.SuspendLayout();
            this.SuspendLayout();
            // 
            // DbItemBody
            // 
            this.DbItemBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.DbItemBody.BodyHtml = "<DIV>\r\n<DIV style=\"FONT-SIZE: 12px\"><FONT size=2></DIV></DIV></FONT>";
            this.DbItemBody.BodyText = "";
            this.DbItemBody.CanReadOnly = true;
            this.DbItemBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DbItemBody.DocumentText = "<html><BODY style=\"MARGIN: 3px\" contentEditable=false><DIV>\r\n<DIV style=\"FONT-SIZE: 12px\"><FONT size=2></DIV></DIV></FONT></BODY></html>";
            this.DbItemBody.IsEditable = true;
            this.DbItemBody.IsHtml = false;
            this.DbItemBody.Location = new System.Drawing.Point(0, 96);
            this.DbItemBody.Name = "DbItemBody";
            this.DbItemBody.Size = new System.Drawing.Size(710, 384);
            this.DbItemBody.TabIndex = 1;
            this.DbItemBody.ToolBarEnabled = true;
            this.DbItemBody.ToolBarVisible = true;
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.myLabel3);
            this.panelBottom.Controls.Add(this.myLabel4);
            this.panelBottom.Controls.Add(this.myLabel6);
            this.panelBottom.Controls.Add(this.bOk);
            this.panelBottom.Controls.Add(this.bCancel);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 480);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(710, 40);
            this.panelBottom.TabIndex = 2;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel3.Location = new System.Drawing.Point(12, 14);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(59, 12);
            this.myLabel3.TabIndex = 0;
            this.myLabel3.Text = "最后修改：";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.BindColumnName = "item_lastuser";
            this.myLabel4.BindTableName = "aop_item";
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel4.Location = new System.Drawing.Point(78, 14);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(0, 12);
            this.myLabel4.TabIndex = 1;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.BindColumnName = "item_lastdate";
            this.myLabel6.BindTableName = "aop_item";
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel6.Location = new System.Drawing.Point(200, 14);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(0, 12);
            this.myLabel6.TabIndex = 2;
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bOk.CanReadOnly = true;
            this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOk.Location = new System.Drawing.Point(538, 9);
            this.bOk.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bOk.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 3;
            this.bOk.Text = "确认";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bCancel.CanReadOnly = true;
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(619, 9);
            this.bCancel.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bCancel.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 4;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // panelTop
            // 
            this.panelTop.BackColor = System.Drawing.Color.White;
            this.panelTop.Controls.Add(this.pImag);
            this.panelTop.Controls.Add(this.myLabel1);
            this.panelTop.Controls.Add(this.myLabel5);
            this.panelTop.Controls.Add(this.DbItemName);
            this.panelTop.Controls.Add(this.myLabel2);
            this.panelTop.Controls.Add(this.lvAttachment);
            this.panelTop.Controls.Add(this.bAttaAdd);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(710, 96);
            this.panelTop.TabIndex = 0;
            // 
            // pImag
            // 
            this.pImag.CanReadOnly = true;
            this.pImag.Image = global::GARDAREX.Mail.Properties.Resources._990371;
            this.pImag.Location = new System.Drawing.Point(12, 12);
            this.pImag.MouseDownImage = null;
            this.pImag.MouseEnterImage = null;
            this.pImag.Name = "pImag";
            this.pImag.Size = new System.Drawing.Size(32, 32);
            this.pImag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pImag.TabIndex = 5;
            this.pImag.TabStop = false;
            this.pImag.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel1.Location = new System.Drawing.Point(54, 16);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(35, 12);
            this.myLabel1.TabIndex = 3;
            this.myLabel1.Text = "主题：";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.ForeColor = System.Drawing.Color.Red;
            this.myLabel5.Location = new System.Drawing.Point(84, 16);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(11, 12);
            this.myLabel5.TabIndex = 4;
            this.myLabel5.Text = "*";
            // 
            // DbItemName
            // 
            this.DbItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemName.BindColumnName = "item_name";
            this.DbItemName.BindTableName = "aop_item";
            this.DbItemName.CanReadOnly = true;
            this.DbItemName.Location = new System.Drawing.Point(96, 12);
            this.DbItemName.Name = "DbItemName";
            this.DbItemName.Size = new System.Drawing.Size(600, 21);
            this.DbItemName.TabIndex = 0;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel2.Location = new System.Drawing.Point(54, 47);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(35, 12);
            this.myLabel2.TabIndex = 6;
            this.myLabel2.Text = "附件：";
            // 
            // lvAttachment
            // 
            this.lvAttachment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvAttachment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.lvAttachment.CanReadOnly = true;
            this.lvAttachment.ContextMenuStrip = this.cmsAtta;
            this.lvAttachment.HideSelection = false;
            this.lvAttachment.Location = new System.Drawing.Point(96, 42);
            this.lvAttachment.MultiSelect = false;
            this.lvAttachment.Name = "lvAttachment";
            this.lvAttachment.OriginalSelectedIndex = -1;
            this.lvAttachment.Scrollable = false;
            this.lvAttachment.ShowItemToolTips = true;
            this.lvAttachment.Size = new System.Drawing.Size(510, 23);
            this.lvAttachment.TabIndex = 2;
            this.lvAttachment.TileSize = new System.Drawing.Size(200, 40);
            this.lvAttachment.UseCompatibleStateImageBehavior = false;
            this.lvAttachment.DoubleClick += new System.EventHandler(this.lvAttachment_DoubleClick);
            // 
            // bAttaAdd
            // 
            this.bAttaAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bAttaAdd.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bAttaAdd.CanReadOnly = true;
            this.bAttaAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bAttaAdd.Location = new System.Drawing.Point(612, 42);
            this.bAttaAdd.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bAttaAdd.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bAttaAdd.Name = "bAttaAdd";
            this.bAttaAdd.Selected = false;
            this.bAttaAdd.Size = new System.Drawing.Size(84, 23);
            this.bAttaAdd.TabIndex = 1;
            this.bAttaAdd.Text = "添加附件...";
            this.bAttaAdd.TransparentColor = System.Drawing.Color.Transparent;
            this.bAttaAdd.UseVisualStyleBackColor = true;
            this.bAttaAdd.Click += new System.EventHandler(this.bAttaAdd_Click);
            // 
            // cmsAtta
            // 
            this.cmsAtta.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAttaOpen,
            this.tsmAttaSave,
            this.tssAtta1,
            this.tsmAttaDel});
            this.cmsAtta.Name = "cmsAtta";
            this.cmsAtta.Size = new System.Drawing.Size(110, 76);
            this.cmsAtta.Opening += new System.ComponentModel.CancelEventHandler(this.cmsAtta_Opening);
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
            // tssAtta1
            // 
            this.tssAtta1.Name = "tssAtta1";
            this.tssAtta1.Size = new System.Drawing.Size(106, 6);
            // 
            // tsmAttaDel
            // 
            this.tsmAttaDel.Name = "tsmAttaDel";
            this.tsmAttaDel.Size = new System.Drawing.Size(109, 22);
            this.tsmAttaDel.Text = "删除";
            // 
            // FormItemNote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(710, 520);
            this.Controls.Add(this.DbItemBody);
            this.Controls.Add(this.panelBottom);
            this.Controls.Add(this.panelTop);
            this.MinimizeBox = false;
            this.Name = "FormItemNote";
            this.ShowInTaskbar = true;
            this.Text = "日志...";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormItemNote_FormClosing);
            this.Load += new System.EventHandler(this.FormItemNote_Load);
            this.panelBottom.ResumeLayout(false);
            this.panelBottom.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pImag)).EndInit();
            this.cmsAtta.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private GARDAREX.Win.MyRichHtmlBox DbItemBody;
        private System.Windows.Forms.Panel panelBottom;
        private GARDAREX.Win.MyLabel myLabel3;
        private GARDAREX.Win.MyLabel myLabel4;
        private GARDAREX.Win.MyLabel myLabel6;
        private GARDAREX.Win.MyButton bOk;
        private GARDAREX.Win.MyButton bCancel;
        private System.Windows.Forms.Panel panelTop;
        private GARDAREX.Win.MyPictureBox pImag;
        private GARDAREX.Win.MyLabel myLabel1;
        private GARDAREX.Win.MyLabel myLabel5;
        private GARDAREX.Win.MyTextBox DbItemName;
        private GARDAREX.Win.MyLabel myLabel2;
        private GARDAREX.Win.MyListView lvAttachment;
        private GARDAREX.Win.MyButton bAttaAdd;
        private System.Windows.Forms.ContextMenuStrip cmsAtta;
        private System.Windows.Forms.ToolStripMenuItem tsmAttaOpen;
        private System.Windows.Forms.ToolStripMenuItem tsmAttaSave;
        private System.Windows.Forms.ToolStripSeparator tssAtta1;
        private System.Windows.Forms.ToolStripMenuItem tsmAttaDel;
    }
}
