namespace GARDAREX.Mail {
    partial class FormItemProperty {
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
            this.bCancel = new GARDAREX.Win.MyButton();
            this.bOk = new GARDAREX.Win.MyButton();
            this.tabMain = new GARDAREX.Win.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pImag = new GARDAREX.Win.MyPictureBox();
            this.myLabel5 = new GARDAREX.Win.MyLabel();
            this.DbItemName = new GARDAREX.Win.MyTextBox();
            this.myLabel30 = new GARDAREX.Win.MyLabel();
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.myLabel13 = new GARDAREX.Win.MyLabel();
            this.myLabel2 = new GARDAREX.Win.MyLabel();
            this.myLabel10 = new GARDAREX.Win.MyLabel();
            this.myLabel3 = new GARDAREX.Win.MyLabel();
            this.myLabel16 = new GARDAREX.Win.MyLabel();
            this.myLabel4 = new GARDAREX.Win.MyLabel();
            this.lItemSize = new GARDAREX.Win.MyLabel();
            this.myLabel12 = new GARDAREX.Win.MyLabel();
            this.myLabel7 = new GARDAREX.Win.MyLabel();
            this.myLabel8 = new GARDAREX.Win.MyLabel();
            this.myLabel9 = new GARDAREX.Win.MyLabel();
            this.myLabel11 = new GARDAREX.Win.MyLabel();
            this.myLabel14 = new GARDAREX.Win.MyLabel();
            this.myLabel15 = new GARDAREX.Win.MyLabel();
            this.myLabel6 = new GARDAREX.Win.MyLabel();
            this.myLabel17 = new GARDAREX.Win.MyLabel();
            this.DbItemDesc = new GARDAREX.Win.MyTextBox();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pImag)).BeginInit();
            this.SuspendLayout();
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bCancel.CanReadOnly = true;
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(395, 422);
            this.bCancel.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bCancel.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 139;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bOk.CanReadOnly = true;
            this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOk.Location = new System.Drawing.Point(314, 422);
            this.bOk.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bOk.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 138;
            this.bOk.Text = "确认";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMain.CanReadOnly = true;
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.ItemSize = new System.Drawing.Size(70, 23);
            this.tabMain.Location = new System.Drawing.Point(15, 13);
            this.tabMain.Multiline = true;
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(465, 402);
            this.tabMain.TabIndex = 140;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.pImag);
            this.tabPage1.Controls.Add(this.myLabel5);
            this.tabPage1.Controls.Add(this.DbItemName);
            this.tabPage1.Controls.Add(this.myLabel30);
            this.tabPage1.Controls.Add(this.myLabel1);
            this.tabPage1.Controls.Add(this.myLabel13);
            this.tabPage1.Controls.Add(this.myLabel2);
            this.tabPage1.Controls.Add(this.myLabel10);
            this.tabPage1.Controls.Add(this.myLabel3);
            this.tabPage1.Controls.Add(this.myLabel16);
            this.tabPage1.Controls.Add(this.myLabel4);
            this.tabPage1.Controls.Add(this.lItemSize);
            this.tabPage1.Controls.Add(this.myLabel12);
            this.tabPage1.Controls.Add(this.myLabel7);
            this.tabPage1.Controls.Add(this.myLabel8);
            this.tabPage1.Controls.Add(this.myLabel9);
            this.tabPage1.Controls.Add(this.myLabel11);
            this.tabPage1.Controls.Add(this.myLabel14);
            this.tabPage1.Controls.Add(this.myLabel15);
            this.tabPage1.Controls.Add(this.myLabel6);
            this.tabPage1.Controls.Add(this.myLabel17);
            this.tabPage1.Controls.Add(this.DbItemDesc);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(457, 371);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "常规";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pImag
            // 
            this.pImag.CanReadOnly = true;
            this.pImag.Image = global::GARDAREX.Mail.Properties.Resources._990301;
            this.pImag.Location = new System.Drawing.Point(19, 14);
            this.pImag.MouseDownImage = null;
            this.pImag.MouseEnterImage = null;
            this.pImag.Name = "pImag";
            this.pImag.Size = new System.Drawing.Size(32, 32);
            this.pImag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pImag.TabIndex = 320;
            this.pImag.TabStop = false;
            this.pImag.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.ForeColor = System.Drawing.Color.Red;
            this.myLabel5.Location = new System.Drawing.Point(70, 24);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(11, 12);
            this.myLabel5.TabIndex = 138;
            this.myLabel5.Text = "*";
            // 
            // DbItemName
            // 
            this.DbItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemName.BindColumnName = "item_name";
            this.DbItemName.BindTableName = "aop_item";
            this.DbItemName.CanReadOnly = true;
            this.DbItemName.Location = new System.Drawing.Point(88, 21);
            this.DbItemName.Name = "DbItemName";
            this.DbItemName.Size = new System.Drawing.Size(354, 21);
            this.DbItemName.TabIndex = 0;
            // 
            // myLabel30
            // 
            this.myLabel30.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel30.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.myLabel30.CanReadOnly = true;
            this.myLabel30.Location = new System.Drawing.Point(13, 60);
            this.myLabel30.Name = "myLabel30";
            this.myLabel30.Size = new System.Drawing.Size(433, 1);
            this.myLabel30.TabIndex = 319;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel1.Location = new System.Drawing.Point(15, 78);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(35, 12);
            this.myLabel1.TabIndex = 317;
            this.myLabel1.Text = "类型：";
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.BackColor = System.Drawing.Color.Transparent;
            this.myLabel13.BindColumnName = "type1_name";
            this.myLabel13.BindTableName = "aop_item";
            this.myLabel13.CanReadOnly = true;
            this.myLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel13.Location = new System.Drawing.Point(89, 78);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.Size = new System.Drawing.Size(0, 12);
            this.myLabel13.TabIndex = 318;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel2.Location = new System.Drawing.Point(15, 102);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(35, 12);
            this.myLabel2.TabIndex = 321;
            this.myLabel2.Text = "路径：";
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.BindColumnName = "item_path2";
            this.myLabel10.BindTableName = "aop_item";
            this.myLabel10.CanReadOnly = true;
            this.myLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel10.Location = new System.Drawing.Point(89, 102);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new System.Drawing.Size(0, 12);
            this.myLabel10.TabIndex = 322;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel3.Location = new System.Drawing.Point(15, 126);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(47, 12);
            this.myLabel3.TabIndex = 323;
            this.myLabel3.Text = "所有者：";
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.BackColor = System.Drawing.Color.Transparent;
            this.myLabel16.BindColumnName = "item_ownname";
            this.myLabel16.BindTableName = "aop_item";
            this.myLabel16.CanReadOnly = true;
            this.myLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel16.Location = new System.Drawing.Point(89, 126);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.Size = new System.Drawing.Size(0, 12);
            this.myLabel16.TabIndex = 324;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel4.Location = new System.Drawing.Point(15, 150);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(35, 12);
            this.myLabel4.TabIndex = 325;
            this.myLabel4.Text = "大小：";
            // 
            // lItemSize
            // 
            this.lItemSize.AutoSize = true;
            this.lItemSize.BackColor = System.Drawing.Color.Transparent;
            this.lItemSize.CanReadOnly = true;
            this.lItemSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lItemSize.Location = new System.Drawing.Point(89, 150);
            this.lItemSize.Name = "lItemSize";
            this.lItemSize.Size = new System.Drawing.Size(0, 12);
            this.lItemSize.TabIndex = 326;
            // 
            // myLabel12
            // 
            this.myLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.myLabel12.CanReadOnly = true;
            this.myLabel12.Location = new System.Drawing.Point(13, 174);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.Size = new System.Drawing.Size(433, 1);
            this.myLabel12.TabIndex = 327;
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.Color.Transparent;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel7.Location = new System.Drawing.Point(15, 192);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(35, 12);
            this.myLabel7.TabIndex = 328;
            this.myLabel7.Text = "创建：";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.BindColumnName = "item_firstuser";
            this.myLabel8.BindTableName = "aop_item";
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel8.Location = new System.Drawing.Point(89, 192);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(0, 12);
            this.myLabel8.TabIndex = 329;
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = System.Drawing.Color.Transparent;
            this.myLabel9.BindColumnName = "item_firstdate";
            this.myLabel9.BindTableName = "aop_item";
            this.myLabel9.CanReadOnly = true;
            this.myLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel9.Location = new System.Drawing.Point(240, 192);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new System.Drawing.Size(0, 12);
            this.myLabel9.TabIndex = 330;
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.BackColor = System.Drawing.Color.Transparent;
            this.myLabel11.CanReadOnly = true;
            this.myLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel11.Location = new System.Drawing.Point(15, 216);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Size = new System.Drawing.Size(35, 12);
            this.myLabel11.TabIndex = 331;
            this.myLabel11.Text = "修改：";
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.BackColor = System.Drawing.Color.Transparent;
            this.myLabel14.BindColumnName = "item_lastuser";
            this.myLabel14.BindTableName = "aop_item";
            this.myLabel14.CanReadOnly = true;
            this.myLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel14.Location = new System.Drawing.Point(89, 216);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.Size = new System.Drawing.Size(0, 12);
            this.myLabel14.TabIndex = 332;
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.BackColor = System.Drawing.Color.Transparent;
            this.myLabel15.BindColumnName = "item_lastdate";
            this.myLabel15.BindTableName = "aop_item";
            this.myLabel15.CanReadOnly = true;
            this.myLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel15.Location = new System.Drawing.Point(240, 216);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.Size = new System.Drawing.Size(0, 12);
            this.myLabel15.TabIndex = 333;
            // 
            // myLabel6
            // 
            this.myLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.Location = new System.Drawing.Point(13, 240);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(433, 1);
            this.myLabel6.TabIndex = 334;
            // 
            // myLabel17
            // 
            this.myLabel17.AutoSize = true;
            this.myLabel17.BackColor = System.Drawing.Color.Transparent;
            this.myLabel17.CanReadOnly = true;
            this.myLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel17.Location = new System.Drawing.Point(15, 258);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.Size = new System.Drawing.Size(35, 12);
            this.myLabel17.TabIndex = 335;
            this.myLabel17.Text = "说明：";
            // 
            // DbItemDesc
            // 
            this.DbItemDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemDesc.BindColumnName = "item_desc";
            this.DbItemDesc.BindTableName = "aop_item";
            this.DbItemDesc.CanReadOnly = true;
            this.DbItemDesc.Location = new System.Drawing.Point(88, 255);
            this.DbItemDesc.Multiline = true;
            this.DbItemDesc.Name = "DbItemDesc";
            this.DbItemDesc.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DbItemDesc.Size = new System.Drawing.Size(354, 100);
            this.DbItemDesc.TabIndex = 1;
            // 
            // FormItemProperty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(492, 456);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.tabMain);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormItemProperty";
            this.Text = "属性";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormItemProperty_FormClosing);
            this.Load += new System.EventHandler(this.FormItemProperty_Load);
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pImag)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GARDAREX.Win.MyButton bCancel;
        private GARDAREX.Win.MyButton bOk;
        private GARDAREX.Win.MyTabControl tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private GARDAREX.Win.MyPictureBox pImag;
        private GARDAREX.Win.MyLabel myLabel5;
        private GARDAREX.Win.MyTextBox DbItemName;
        private GARDAREX.Win.MyLabel myLabel30;
        private GARDAREX.Win.MyLabel myLabel1;
        private GARDAREX.Win.MyLabel myLabel13;
        private GARDAREX.Win.MyLabel myLabel2;
        private GARDAREX.Win.MyLabel myLabel10;
        private GARDAREX.Win.MyLabel myLabel3;
        private GARDAREX.Win.MyLabel myLabel16;
        private GARDAREX.Win.MyLabel myLabel4;
        private GARDAREX.Win.MyLabel lItemSize;
        private GARDAREX.Win.MyLabel myLabel12;
        private GARDAREX.Win.MyLabel myLabel7;
        private GARDAREX.Win.MyLabel myLabel8;
        private GARDAREX.Win.MyLabel myLabel9;
        private GARDAREX.Win.MyLabel myLabel11;
        private GARDAREX.Win.MyLabel myLabel14;
        private GARDAREX.Win.MyLabel myLabel15;
        private GARDAREX.Win.MyLabel myLabel6;
        private GARDAREX.Win.MyLabel myLabel17;
        private GARDAREX.Win.MyTextBox DbItemDesc;
    }
}
