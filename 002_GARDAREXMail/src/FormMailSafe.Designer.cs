namespace GARDAREX.Mail {
    partial class FormMailSafe {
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
            this.tabMain = new GARDAREX.Win.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.rbSafe0 = new System.Windows.Forms.RadioButton();
            this.rbSafe1 = new System.Windows.Forms.RadioButton();
            this.rbSafe2 = new System.Windows.Forms.RadioButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.myLabel11 = new GARDAREX.Win.MyLabel();
            this.dgvWhite = new GARDAREX.Win.MyDataGridView();
            this.colWhiteAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colWhiteGod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bWhiteAdd = new GARDAREX.Win.MyButton();
            this.bWhiteEdit = new GARDAREX.Win.MyButton();
            this.bWhiteDel = new GARDAREX.Win.MyButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.myLabel12 = new GARDAREX.Win.MyLabel();
            this.dgvBlack = new GARDAREX.Win.MyDataGridView();
            this.colBlackAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBlackGod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bBlackAdd = new GARDAREX.Win.MyButton();
            this.bBlackEdit = new GARDAREX.Win.MyButton();
            this.bBlackDel = new GARDAREX.Win.MyButton();
            this.bOk = new GARDAREX.Win.MyButton();
            this.bCancel = new GARDAREX.Win.MyButton();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWhite)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBlack)).BeginInit();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMain.CanReadOnly = true;
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.Controls.Add(this.tabPage3);
            this.tabMain.ItemSize = new System.Drawing.Size(70, 23);
            this.tabMain.Location = new System.Drawing.Point(12, 12);
            this.tabMain.Multiline = true;
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(396, 356);
            this.tabMain.TabIndex = 140;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.myLabel1);
            this.tabPage1.Controls.Add(this.rbSafe0);
            this.tabPage1.Controls.Add(this.rbSafe1);
            this.tabPage1.Controls.Add(this.rbSafe2);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(388, 329);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "选项";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel1.Location = new System.Drawing.Point(14, 16);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(335, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "垃圾邮件过滤把可疑的邮件移到垃圾邮件箱，请选择保护级别：";
            // 
            // rbSafe0
            // 
            this.rbSafe0.AutoSize = true;
            this.rbSafe0.Location = new System.Drawing.Point(20, 48);
            this.rbSafe0.Name = "rbSafe0";
            this.rbSafe0.Size = new System.Drawing.Size(215, 16);
            this.rbSafe0.TabIndex = 1;
            this.rbSafe0.TabStop = true;
            this.rbSafe0.Text = "无自动过滤：所有邮件都进入收件箱";
            this.rbSafe0.UseVisualStyleBackColor = true;
            // 
            // rbSafe1
            // 
            this.rbSafe1.AutoSize = true;
            this.rbSafe1.Location = new System.Drawing.Point(20, 76);
            this.rbSafe1.Name = "rbSafe1";
            this.rbSafe1.Size = new System.Drawing.Size(263, 16);
            this.rbSafe1.TabIndex = 2;
            this.rbSafe1.TabStop = true;
            this.rbSafe1.Text = "低：阻止发件人列表中的邮件移到垃圾邮件箱";
            this.rbSafe1.UseVisualStyleBackColor = true;
            // 
            // rbSafe2
            // 
            this.rbSafe2.AutoSize = true;
            this.rbSafe2.Location = new System.Drawing.Point(20, 104);
            this.rbSafe2.Name = "rbSafe2";
            this.rbSafe2.Size = new System.Drawing.Size(323, 16);
            this.rbSafe2.TabIndex = 3;
            this.rbSafe2.TabStop = true;
            this.rbSafe2.Text = "仅安全列表：只有安全发件人列表中的邮件才进入收件箱";
            this.rbSafe2.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.myLabel11);
            this.tabPage2.Controls.Add(this.dgvWhite);
            this.tabPage2.Controls.Add(this.bWhiteAdd);
            this.tabPage2.Controls.Add(this.bWhiteEdit);
            this.tabPage2.Controls.Add(this.bWhiteDel);
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(388, 329);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "安全发件人";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.BackColor = System.Drawing.Color.Transparent;
            this.myLabel11.CanReadOnly = true;
            this.myLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel11.Location = new System.Drawing.Point(8, 12);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Size = new System.Drawing.Size(251, 12);
            this.myLabel11.TabIndex = 0;
            this.myLabel11.Text = "来自下列地址或域的邮件不会被视为垃圾邮件：";
            // 
            // dgvWhite
            // 
            this.dgvWhite.AllowUserToAddRows = false;
            this.dgvWhite.AllowUserToDeleteRows = false;
            this.dgvWhite.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvWhite.BackgroundColor = System.Drawing.Color.White;
            this.dgvWhite.BindTableName = "aop_emsl";
            this.dgvWhite.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvWhite.CanReadOnly = true;
            this.dgvWhite.ColumnHeadersHeight = 25;
            this.dgvWhite.ColumnImageList = null;
            this.dgvWhite.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colWhiteAddr,
            this.colWhiteGod});
            this.dgvWhite.DisplayRowNumber = true;
            this.dgvWhite.EnableHeadersVisualStyles = false;
            this.dgvWhite.FixRowFilter = "emsl_type = '1'";
            this.dgvWhite.Location = new System.Drawing.Point(8, 32);
            this.dgvWhite.MultiSelect = false;
            this.dgvWhite.Name = "dgvWhite";
            this.dgvWhite.ReadOnly = true;
            this.dgvWhite.RowHeadersWidth = 20;
            this.dgvWhite.RowTemplate.Height = 23;
            this.dgvWhite.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvWhite.ShowEditingIcon = false;
            this.dgvWhite.Size = new System.Drawing.Size(290, 290);
            this.dgvWhite.TabIndex = 1;
            this.dgvWhite.PreCellFormatting += new GARDAREX.Win.PreCellFormattingHandler(this.dgvSafe_PreCellFormatting);
            this.dgvWhite.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSafe_CellDoubleClick);
            // 
            // colWhiteAddr
            // 
            this.colWhiteAddr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colWhiteAddr.DataPropertyName = "emsl_addr";
            this.colWhiteAddr.HeaderText = "地址或域";
            this.colWhiteAddr.Name = "colWhiteAddr";
            this.colWhiteAddr.ReadOnly = true;
            // 
            // colWhiteGod
            // 
            this.colWhiteGod.DataPropertyName = "emsl_god";
            this.colWhiteGod.HeaderText = "范围";
            this.colWhiteGod.Name = "colWhiteGod";
            this.colWhiteGod.ReadOnly = true;
            this.colWhiteGod.Width = 60;
            // 
            // bWhiteAdd
            // 
            this.bWhiteAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bWhiteAdd.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bWhiteAdd.CanReadOnly = true;
            this.bWhiteAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bWhiteAdd.Location = new System.Drawing.Point(304, 32);
            this.bWhiteAdd.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bWhiteAdd.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bWhiteAdd.Name = "bWhiteAdd";
            this.bWhiteAdd.Selected = false;
            this.bWhiteAdd.Size = new System.Drawing.Size(75, 23);
            this.bWhiteAdd.TabIndex = 2;
            this.bWhiteAdd.Text = "添加...";
            this.bWhiteAdd.TransparentColor = System.Drawing.Color.Transparent;
            this.bWhiteAdd.UseVisualStyleBackColor = true;
            this.bWhiteAdd.Click += new System.EventHandler(this.bSafeAdd_Click);
            // 
            // bWhiteEdit
            // 
            this.bWhiteEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bWhiteEdit.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bWhiteEdit.CanReadOnly = true;
            this.bWhiteEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bWhiteEdit.Location = new System.Drawing.Point(304, 61);
            this.bWhiteEdit.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bWhiteEdit.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bWhiteEdit.Name = "bWhiteEdit";
            this.bWhiteEdit.Selected = false;
            this.bWhiteEdit.Size = new System.Drawing.Size(75, 23);
            this.bWhiteEdit.TabIndex = 3;
            this.bWhiteEdit.Text = "编辑...";
            this.bWhiteEdit.TransparentColor = System.Drawing.Color.Transparent;
            this.bWhiteEdit.UseVisualStyleBackColor = true;
            this.bWhiteEdit.Click += new System.EventHandler(this.bSafeEdit_Click);
            // 
            // bWhiteDel
            // 
            this.bWhiteDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bWhiteDel.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bWhiteDel.CanReadOnly = true;
            this.bWhiteDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bWhiteDel.Location = new System.Drawing.Point(304, 90);
            this.bWhiteDel.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bWhiteDel.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bWhiteDel.Name = "bWhiteDel";
            this.bWhiteDel.Selected = false;
            this.bWhiteDel.Size = new System.Drawing.Size(75, 23);
            this.bWhiteDel.TabIndex = 4;
            this.bWhiteDel.Text = "删除";
            this.bWhiteDel.TransparentColor = System.Drawing.Color.Transparent;
            this.bWhiteDel.UseVisualStyleBackColor = true;
            this.bWhiteDel.Click += new System.EventHandler(this.bSafeDel_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.myLabel12);
            this.tabPage3.Controls.Add(this.dgvBlack);
            this.tabPage3.Controls.Add(this.bBlackAdd);
            this.tabPage3.Controls.Add(this.bBlackEdit);
            this.tabPage3.Controls.Add(this.bBlackDel);
            this.tabPage3.Location = new System.Drawing.Point(4, 27);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(388, 329);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "阻止发件人";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = System.Drawing.Color.Transparent;
            this.myLabel12.CanReadOnly = true;
            this.myLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel12.Location = new System.Drawing.Point(8, 12);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.Size = new System.Drawing.Size(251, 12);
            this.myLabel12.TabIndex = 0;
            this.myLabel12.Text = "来自下列地址或域的邮件将被移到垃圾邮件箱：";
            // 
            // dgvBlack
            // 
            this.dgvBlack.AllowUserToAddRows = false;
            this.dgvBlack.AllowUserToDeleteRows = false;
            this.dgvBlack.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvBlack.BackgroundColor = System.Drawing.Color.White;
            this.dgvBlack.BindTableName = "aop_emsl";
            this.dgvBlack.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvBlack.CanReadOnly = true;
            this.dgvBlack.ColumnHeadersHeight = 25;
            this.dgvBlack.ColumnImageList = null;
            this.dgvBlack.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colBlackAddr,
            this.colBlackGod});
            this.dgvBlack.DisplayRowNumber = true;
            this.dgvBlack.EnableHeadersVisualStyles = false;
            this.dgvBlack.FixRowFilter = "emsl_type = '0'";
            this.dgvBlack.Location = new System.Drawing.Point(8, 32);
            this.dgvBlack.MultiSelect = false;
            this.dgvBlack.Name = "dgvBlack";
            this.dgvBlack.ReadOnly = true;
            this.dgvBlack.RowHeadersWidth = 20;
            this.dgvBlack.RowTemplate.Height = 23;
            this.dgvBlack.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvBlack.ShowEditingIcon = false;
            this.dgvBlack.Size = new System.Drawing.Size(290, 290);
            this.dgvBlack.TabIndex = 1;
            this.dgvBlack.PreCellFormatting += new GARDAREX.Win.PreCellFormattingHandler(this.dgvSafe_PreCellFormatting);
            this.dgvBlack.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvSafe_CellDoubleClick);
            // 
            // colBlackAddr
            // 
            this.colBlackAddr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colBlackAddr.DataPropertyName = "emsl_addr";
            this.colBlackAddr.HeaderText = "地址或域";
            this.colBlackAddr.Name = "colBlackAddr";
            this.colBlackAddr.ReadOnly = true;
            // 
            // colBlackGod
            // 
            this.colBlackGod.DataPropertyName = "emsl_god";
            this.colBlackGod.HeaderText = "范围";
            this.colBlackGod.Name = "colBlackGod";
            this.colBlackGod.ReadOnly = true;
            this.colBlackGod.Width = 60;
            // 
            // bBlackAdd
            // 
            this.bBlackAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bBlackAdd.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bBlackAdd.CanReadOnly = true;
            this.bBlackAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bBlackAdd.Location = new System.Drawing.Point(304, 32);
            this.bBlackAdd.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bBlackAdd.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bBlackAdd.Name = "bBlackAdd";
            this.bBlackAdd.Selected = false;
            this.bBlackAdd.Size = new System.Drawing.Size(75, 23);
            this.bBlackAdd.TabIndex = 2;
            this.bBlackAdd.Text = "添加...";
            this.bBlackAdd.TransparentColor = System.Drawing.Color.Transparent;
            this.bBlackAdd.UseVisualStyleBackColor = true;
            this.bBlackAdd.Click += new System.EventHandler(this.bSafeAdd_Click);
            // 
            // bBlackEdit
            // 
            this.bBlackEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bBlackEdit.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bBlackEdit.CanReadOnly = true;
            this.bBlackEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bBlackEdit.Location = new System.Drawing.Point(304, 61);
            this.bBlackEdit.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bBlackEdit.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bBlackEdit.Name = "bBlackEdit";
            this.bBlackEdit.Selected = false;
            this.bBlackEdit.Size = new System.Drawing.Size(75, 23);
            this.bBlackEdit.TabIndex = 3;
            this.bBlackEdit.Text = "编辑...";
            this.bBlackEdit.TransparentColor = System.Drawing.Color.Transparent;
            this.bBlackEdit.UseVisualStyleBackColor = true;
            this.bBlackEdit.Click += new System.EventHandler(this.bSafeEdit_Click);
            // 
            // bBlackDel
            // 
            this.bBlackDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bBlackDel.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bBlackDel.CanReadOnly = true;
            this.bBlackDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bBlackDel.Location = new System.Drawing.Point(304, 90);
            this.bBlackDel.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bBlackDel.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bBlackDel.Name = "bBlackDel";
            this.bBlackDel.Selected = false;
            this.bBlackDel.Size = new System.Drawing.Size(75, 23);
            this.bBlackDel.TabIndex = 4;
            this.bBlackDel.Text = "删除";
            this.bBlackDel.TransparentColor = System.Drawing.Color.Transparent;
            this.bBlackDel.UseVisualStyleBackColor = true;
            this.bBlackDel.Click += new System.EventHandler(this.bSafeDel_Click);
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bOk.CanReadOnly = true;
            this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOk.Location = new System.Drawing.Point(252, 380);
            this.bOk.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bOk.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 1;
            this.bOk.Text = "确认";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(333, 380);
            this.bCancel.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bCancel.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 2;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // FormMailSafe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(420, 415);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.tabMain);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMailSafe";
            this.Text = "垃圾邮件选项";
            this.Load += new System.EventHandler(this.FormMailSafe_Load);
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvWhite)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBlack)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GARDAREX.Win.MyTabControl tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private GARDAREX.Win.MyLabel myLabel1;
        private System.Windows.Forms.RadioButton rbSafe0;
        private System.Windows.Forms.RadioButton rbSafe1;
        private System.Windows.Forms.RadioButton rbSafe2;
        private System.Windows.Forms.TabPage tabPage2;
        private GARDAREX.Win.MyLabel myLabel11;
        private GARDAREX.Win.MyDataGridView dgvWhite;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWhiteAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colWhiteGod;
        private GARDAREX.Win.MyButton bWhiteAdd;
        private GARDAREX.Win.MyButton bWhiteEdit;
        private GARDAREX.Win.MyButton bWhiteDel;
        private System.Windows.Forms.TabPage tabPage3;
        private GARDAREX.Win.MyLabel myLabel12;
        private GARDAREX.Win.MyDataGridView dgvBlack;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBlackAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBlackGod;
        private GARDAREX.Win.MyButton bBlackAdd;
        private GARDAREX.Win.MyButton bBlackEdit;
        private GARDAREX.Win.MyButton bBlackDel;
        private GARDAREX.Win.MyButton bOk;
        private GARDAREX.Win.MyButton bCancel;
    }
}
