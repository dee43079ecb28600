namespace GARDAREX.Mail {
    partial class FormItemSeo {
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
            this.myOptionBox1 = new GARDAREX.Win.MyOptionBox();
            this.myLabel3 = new GARDAREX.Win.MyLabel();
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.DbItemConn = new GARDAREX.Win.MyComboBox();
            this.myLabel11 = new GARDAREX.Win.MyLabel();
            this.DbItemCode = new GARDAREX.Win.MyTextBox();
            this.myLabel8 = new GARDAREX.Win.MyLabel();
            this.DbItemDesc = new GARDAREX.Win.MyTextBox();
            this.DbItemNo = new GARDAREX.Win.MyNumericUpDown();
            this.DbItemName = new GARDAREX.Win.MyTextBox();
            this.label26 = new GARDAREX.Win.MyLabel();
            this.lDbItemName = new GARDAREX.Win.MyLabel();
            this.myGroupBox1 = new GARDAREX.Win.MyGroupBox();
            this.DbItemText = new GARDAREX.Win.MyTextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.bItemOwnList = new GARDAREX.Win.MyButton();
            this.myLabel29 = new GARDAREX.Win.MyLabel();
            this.myLabel18 = new GARDAREX.Win.MyLabel();
            this.myLabel17 = new GARDAREX.Win.MyLabel();
            this.panelItemOwn = new GARDAREX.Win.MyPanel();
            this.DbItemOwnAudit9 = new GARDAREX.Win.MyCheckBox();
            this.DbItemOwnAudit1 = new GARDAREX.Win.MyCheckBox();
            this.DbItemOwnAdmin9 = new GARDAREX.Win.MyCheckBox();
            this.DbItemOwnAdmin1 = new GARDAREX.Win.MyCheckBox();
            this.DbItemOwnDelete9 = new GARDAREX.Win.MyCheckBox();
            this.DbItemOwnDelete1 = new GARDAREX.Win.MyCheckBox();
            this.DbItemOwnMove9 = new GARDAREX.Win.MyCheckBox();
            this.DbItemOwnMove1 = new GARDAREX.Win.MyCheckBox();
            this.DbItemOwnEdit9 = new GARDAREX.Win.MyCheckBox();
            this.DbItemOwnEdit1 = new GARDAREX.Win.MyCheckBox();
            this.myLabel28 = new GARDAREX.Win.MyLabel();
            this.myLabel23 = new GARDAREX.Win.MyLabel();
            this.myLabel22 = new GARDAREX.Win.MyLabel();
            this.myLabel21 = new GARDAREX.Win.MyLabel();
            this.myLabel20 = new GARDAREX.Win.MyLabel();
            this.myLabel19 = new GARDAREX.Win.MyLabel();
            this.DbItemOwnNew9 = new GARDAREX.Win.MyCheckBox();
            this.DbItemOwnOpen1 = new GARDAREX.Win.MyComboBox();
            this.DbItemOwnOpen9 = new GARDAREX.Win.MyCheckBox();
            this.DbItemOwnNew1 = new GARDAREX.Win.MyCheckBox();
            this.myLabel16 = new GARDAREX.Win.MyLabel();
            this.DbItemOwnName = new GARDAREX.Win.MyOptionBox();
            this.myLabel10 = new GARDAREX.Win.MyLabel();
            this.dgvItemOwn = new GARDAREX.Win.MyDataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new GARDAREX.Win.MyDataGridViewCheckBoxColumn();
            this.cbItemOwnReset = new GARDAREX.Win.MyCheckBox();
            this.bItemOwnAdd = new GARDAREX.Win.MyButton();
            this.bItemOwnDel = new GARDAREX.Win.MyButton();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemNo)).BeginInit();
            this.myGroupBox1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panelItemOwn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemOwn)).BeginInit();
            this.SuspendLayout();
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(395, 532);
            this.bCancel.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bCancel.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 137;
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
            this.bOk.Location = new System.Drawing.Point(314, 532);
            this.bOk.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bOk.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 136;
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
            this.tabMain.Controls.Add(this.tabPage4);
            this.tabMain.ItemSize = new System.Drawing.Size(70, 23);
            this.tabMain.Location = new System.Drawing.Point(15, 13);
            this.tabMain.Multiline = true;
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(465, 512);
            this.tabMain.TabIndex = 138;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.myOptionBox1);
            this.tabPage1.Controls.Add(this.myLabel3);
            this.tabPage1.Controls.Add(this.myLabel1);
            this.tabPage1.Controls.Add(this.DbItemConn);
            this.tabPage1.Controls.Add(this.myLabel11);
            this.tabPage1.Controls.Add(this.DbItemCode);
            this.tabPage1.Controls.Add(this.myLabel8);
            this.tabPage1.Controls.Add(this.DbItemDesc);
            this.tabPage1.Controls.Add(this.DbItemNo);
            this.tabPage1.Controls.Add(this.DbItemName);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.lDbItemName);
            this.tabPage1.Controls.Add(this.myGroupBox1);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(457, 481);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "常规";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // myOptionBox1
            // 
            this.myOptionBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myOptionBox1.BackColor = System.Drawing.Color.White;
            this.myOptionBox1.BindColumn = null;
            this.myOptionBox1.BindColumnName = "item_body";
            this.myOptionBox1.BindTableName = "aop_item";
            this.myOptionBox1.CanReadOnly = true;
            this.myOptionBox1.Location = new System.Drawing.Point(90, 95);
            this.myOptionBox1.Name = "myOptionBox1";
            this.myOptionBox1.ReadOnly = true;
            this.myOptionBox1.Size = new System.Drawing.Size(347, 23);
            this.myOptionBox1.TabIndex = 260;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel3.Location = new System.Drawing.Point(14, 100);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(65, 12);
            this.myLabel3.TabIndex = 261;
            this.myLabel3.Text = "表单模板：";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel1.Location = new System.Drawing.Point(14, 72);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(65, 12);
            this.myLabel1.TabIndex = 258;
            this.myLabel1.Text = "数据连接：";
            // 
            // DbItemConn
            // 
            this.DbItemConn.BindColumnName = "item_conn";
            this.DbItemConn.BindTableName = "aop_item";
            this.DbItemConn.CanReadOnly = true;
            this.DbItemConn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbItemConn.FormattingEnabled = true;
            this.DbItemConn.Location = new System.Drawing.Point(90, 69);
            this.DbItemConn.Name = "DbItemConn";
            this.DbItemConn.Size = new System.Drawing.Size(347, 20);
            this.DbItemConn.TabIndex = 259;
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.CanReadOnly = true;
            this.myLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel11.Location = new System.Drawing.Point(14, 45);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Size = new System.Drawing.Size(65, 12);
            this.myLabel11.TabIndex = 252;
            this.myLabel11.Text = "搜索代码：";
            // 
            // DbItemCode
            // 
            this.DbItemCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemCode.BindColumnName = "item_code";
            this.DbItemCode.BindTableName = "aop_item";
            this.DbItemCode.CanReadOnly = true;
            this.DbItemCode.Location = new System.Drawing.Point(90, 42);
            this.DbItemCode.Name = "DbItemCode";
            this.DbItemCode.Size = new System.Drawing.Size(347, 21);
            this.DbItemCode.TabIndex = 250;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel8.Location = new System.Drawing.Point(14, 128);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(65, 12);
            this.myLabel8.TabIndex = 244;
            this.myLabel8.Text = "备    注：";
            // 
            // DbItemDesc
            // 
            this.DbItemDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemDesc.BindColumnName = "item_desc";
            this.DbItemDesc.BindTableName = "aop_item";
            this.DbItemDesc.CanReadOnly = true;
            this.DbItemDesc.Location = new System.Drawing.Point(90, 125);
            this.DbItemDesc.Multiline = true;
            this.DbItemDesc.Name = "DbItemDesc";
            this.DbItemDesc.Size = new System.Drawing.Size(347, 72);
            this.DbItemDesc.TabIndex = 6;
            // 
            // DbItemNo
            // 
            this.DbItemNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemNo.BindColumnName = "item_no";
            this.DbItemNo.BindTableName = "aop_item";
            this.DbItemNo.CanReadOnly = true;
            this.DbItemNo.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DbItemNo.Location = new System.Drawing.Point(388, 16);
            this.DbItemNo.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.DbItemNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DbItemNo.Name = "DbItemNo";
            this.DbItemNo.Size = new System.Drawing.Size(49, 21);
            this.DbItemNo.TabIndex = 1;
            this.DbItemNo.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // DbItemName
            // 
            this.DbItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemName.BindColumnName = "item_name";
            this.DbItemName.BindTableName = "aop_item";
            this.DbItemName.CanReadOnly = true;
            this.DbItemName.Location = new System.Drawing.Point(90, 15);
            this.DbItemName.Name = "DbItemName";
            this.DbItemName.Size = new System.Drawing.Size(292, 21);
            this.DbItemName.TabIndex = 0;
            this.DbItemName.ItemChanged += new GARDAREX.Win.MyTextBox.ItemChangedEventHandler(this.DbItem_ItemChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.CanReadOnly = true;
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(65, 18);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(11, 12);
            this.label26.TabIndex = 138;
            this.label26.Text = "*";
            // 
            // lDbItemName
            // 
            this.lDbItemName.AutoSize = true;
            this.lDbItemName.BackColor = System.Drawing.Color.Transparent;
            this.lDbItemName.CanReadOnly = true;
            this.lDbItemName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lDbItemName.Location = new System.Drawing.Point(14, 18);
            this.lDbItemName.Name = "lDbItemName";
            this.lDbItemName.Size = new System.Drawing.Size(65, 12);
            this.lDbItemName.TabIndex = 137;
            this.lDbItemName.Text = "搜索名称：";
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myGroupBox1.CanReadOnly = true;
            this.myGroupBox1.Controls.Add(this.DbItemText);
            this.myGroupBox1.Location = new System.Drawing.Point(16, 203);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(421, 272);
            this.myGroupBox1.TabIndex = 249;
            this.myGroupBox1.TabStop = false;
            this.myGroupBox1.Text = "搜索表达";
            // 
            // DbItemText
            // 
            this.DbItemText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemText.BindColumnName = "item_body";
            this.DbItemText.BindTableName = "aop_item";
            this.DbItemText.CanReadOnly = true;
            this.DbItemText.Location = new System.Drawing.Point(6, 20);
            this.DbItemText.Multiline = true;
            this.DbItemText.Name = "DbItemText";
            this.DbItemText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DbItemText.Size = new System.Drawing.Size(397, 242);
            this.DbItemText.TabIndex = 253;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.bItemOwnList);
            this.tabPage4.Controls.Add(this.myLabel29);
            this.tabPage4.Controls.Add(this.myLabel18);
            this.tabPage4.Controls.Add(this.myLabel17);
            this.tabPage4.Controls.Add(this.panelItemOwn);
            this.tabPage4.Controls.Add(this.DbItemOwnName);
            this.tabPage4.Controls.Add(this.myLabel10);
            this.tabPage4.Controls.Add(this.dgvItemOwn);
            this.tabPage4.Controls.Add(this.cbItemOwnReset);
            this.tabPage4.Controls.Add(this.bItemOwnAdd);
            this.tabPage4.Controls.Add(this.bItemOwnDel);
            this.tabPage4.Location = new System.Drawing.Point(4, 27);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(457, 481);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "安全与授权";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // bItemOwnList
            // 
            this.bItemOwnList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bItemOwnList.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bItemOwnList.CanReadOnly = true;
            this.bItemOwnList.Enabled = false;
            this.bItemOwnList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bItemOwnList.Location = new System.Drawing.Point(8, 224);
            this.bItemOwnList.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bItemOwnList.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bItemOwnList.Name = "bItemOwnList";
            this.bItemOwnList.Selected = false;
            this.bItemOwnList.Size = new System.Drawing.Size(115, 23);
            this.bItemOwnList.TabIndex = 232;
            this.bItemOwnList.Text = "用户权限清单...";
            this.bItemOwnList.TransparentColor = System.Drawing.Color.Transparent;
            this.bItemOwnList.UseVisualStyleBackColor = true;
            // 
            // myLabel29
            // 
            this.myLabel29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myLabel29.AutoSize = true;
            this.myLabel29.CanReadOnly = true;
            this.myLabel29.Location = new System.Drawing.Point(6, 259);
            this.myLabel29.Name = "myLabel29";
            this.myLabel29.Size = new System.Drawing.Size(101, 12);
            this.myLabel29.TabIndex = 230;
            this.myLabel29.Text = "用户或部门的权限";
            // 
            // myLabel18
            // 
            this.myLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel18.AutoSize = true;
            this.myLabel18.CanReadOnly = true;
            this.myLabel18.Location = new System.Drawing.Point(343, 259);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.Size = new System.Drawing.Size(29, 12);
            this.myLabel18.TabIndex = 229;
            this.myLabel18.Text = "允许";
            // 
            // myLabel17
            // 
            this.myLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel17.AutoSize = true;
            this.myLabel17.CanReadOnly = true;
            this.myLabel17.Location = new System.Drawing.Point(408, 259);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.Size = new System.Drawing.Size(29, 12);
            this.myLabel17.TabIndex = 228;
            this.myLabel17.Text = "拒绝";
            // 
            // panelItemOwn
            // 
            this.panelItemOwn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelItemOwn.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.panelItemOwn.CanReadOnly = true;
            this.panelItemOwn.Controls.Add(this.DbItemOwnAudit9);
            this.panelItemOwn.Controls.Add(this.DbItemOwnAudit1);
            this.panelItemOwn.Controls.Add(this.DbItemOwnAdmin9);
            this.panelItemOwn.Controls.Add(this.DbItemOwnAdmin1);
            this.panelItemOwn.Controls.Add(this.DbItemOwnDelete9);
            this.panelItemOwn.Controls.Add(this.DbItemOwnDelete1);
            this.panelItemOwn.Controls.Add(this.DbItemOwnMove9);
            this.panelItemOwn.Controls.Add(this.DbItemOwnMove1);
            this.panelItemOwn.Controls.Add(this.DbItemOwnEdit9);
            this.panelItemOwn.Controls.Add(this.DbItemOwnEdit1);
            this.panelItemOwn.Controls.Add(this.myLabel28);
            this.panelItemOwn.Controls.Add(this.myLabel23);
            this.panelItemOwn.Controls.Add(this.myLabel22);
            this.panelItemOwn.Controls.Add(this.myLabel21);
            this.panelItemOwn.Controls.Add(this.myLabel20);
            this.panelItemOwn.Controls.Add(this.myLabel19);
            this.panelItemOwn.Controls.Add(this.DbItemOwnNew9);
            this.panelItemOwn.Controls.Add(this.DbItemOwnOpen1);
            this.panelItemOwn.Controls.Add(this.DbItemOwnOpen9);
            this.panelItemOwn.Controls.Add(this.DbItemOwnNew1);
            this.panelItemOwn.Controls.Add(this.myLabel16);
            this.panelItemOwn.Enabled = false;
            this.panelItemOwn.Location = new System.Drawing.Point(6, 277);
            this.panelItemOwn.MouseDownImage = null;
            this.panelItemOwn.MouseEnterImage = null;
            this.panelItemOwn.Name = "panelItemOwn";
            this.panelItemOwn.Size = new System.Drawing.Size(445, 173);
            this.panelItemOwn.TabIndex = 227;
            this.panelItemOwn.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DbItemOwnAudit9
            // 
            this.DbItemOwnAudit9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnAudit9.AutoSize = true;
            this.DbItemOwnAudit9.BindCheckTrue = "9";
            this.DbItemOwnAudit9.BindColumnName = "itemown_audit";
            this.DbItemOwnAudit9.BindTableName = "aov_itemown";
            this.DbItemOwnAudit9.CanReadOnly = true;
            this.DbItemOwnAudit9.Location = new System.Drawing.Point(404, 147);
            this.DbItemOwnAudit9.Name = "DbItemOwnAudit9";
            this.DbItemOwnAudit9.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnAudit9.TabIndex = 13;
            this.DbItemOwnAudit9.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnAudit1
            // 
            this.DbItemOwnAudit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnAudit1.AutoSize = true;
            this.DbItemOwnAudit1.BindColumnName = "itemown_audit";
            this.DbItemOwnAudit1.BindTableName = "aov_itemown";
            this.DbItemOwnAudit1.CanReadOnly = true;
            this.DbItemOwnAudit1.Location = new System.Drawing.Point(334, 147);
            this.DbItemOwnAudit1.Name = "DbItemOwnAudit1";
            this.DbItemOwnAudit1.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnAudit1.TabIndex = 12;
            this.DbItemOwnAudit1.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnAdmin9
            // 
            this.DbItemOwnAdmin9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnAdmin9.AutoSize = true;
            this.DbItemOwnAdmin9.BindCheckTrue = "9";
            this.DbItemOwnAdmin9.BindColumnName = "itemown_admin";
            this.DbItemOwnAdmin9.BindTableName = "aov_itemown";
            this.DbItemOwnAdmin9.CanReadOnly = true;
            this.DbItemOwnAdmin9.Location = new System.Drawing.Point(404, 127);
            this.DbItemOwnAdmin9.Name = "DbItemOwnAdmin9";
            this.DbItemOwnAdmin9.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnAdmin9.TabIndex = 11;
            this.DbItemOwnAdmin9.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnAdmin1
            // 
            this.DbItemOwnAdmin1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnAdmin1.AutoSize = true;
            this.DbItemOwnAdmin1.BindColumnName = "itemown_admin";
            this.DbItemOwnAdmin1.BindTableName = "aov_itemown";
            this.DbItemOwnAdmin1.CanReadOnly = true;
            this.DbItemOwnAdmin1.Location = new System.Drawing.Point(334, 127);
            this.DbItemOwnAdmin1.Name = "DbItemOwnAdmin1";
            this.DbItemOwnAdmin1.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnAdmin1.TabIndex = 10;
            this.DbItemOwnAdmin1.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnDelete9
            // 
            this.DbItemOwnDelete9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnDelete9.AutoSize = true;
            this.DbItemOwnDelete9.BindCheckTrue = "9";
            this.DbItemOwnDelete9.BindColumnName = "itemown_delete";
            this.DbItemOwnDelete9.BindTableName = "aov_itemown";
            this.DbItemOwnDelete9.CanReadOnly = true;
            this.DbItemOwnDelete9.Location = new System.Drawing.Point(404, 107);
            this.DbItemOwnDelete9.Name = "DbItemOwnDelete9";
            this.DbItemOwnDelete9.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnDelete9.TabIndex = 9;
            this.DbItemOwnDelete9.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnDelete1
            // 
            this.DbItemOwnDelete1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnDelete1.AutoSize = true;
            this.DbItemOwnDelete1.BindColumnName = "itemown_delete";
            this.DbItemOwnDelete1.BindTableName = "aov_itemown";
            this.DbItemOwnDelete1.CanReadOnly = true;
            this.DbItemOwnDelete1.Location = new System.Drawing.Point(334, 107);
            this.DbItemOwnDelete1.Name = "DbItemOwnDelete1";
            this.DbItemOwnDelete1.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnDelete1.TabIndex = 8;
            this.DbItemOwnDelete1.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnMove9
            // 
            this.DbItemOwnMove9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnMove9.AutoSize = true;
            this.DbItemOwnMove9.BindCheckTrue = "9";
            this.DbItemOwnMove9.BindColumnName = "itemown_move";
            this.DbItemOwnMove9.BindTableName = "aov_itemown";
            this.DbItemOwnMove9.CanReadOnly = true;
            this.DbItemOwnMove9.Location = new System.Drawing.Point(404, 85);
            this.DbItemOwnMove9.Name = "DbItemOwnMove9";
            this.DbItemOwnMove9.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnMove9.TabIndex = 7;
            this.DbItemOwnMove9.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnMove1
            // 
            this.DbItemOwnMove1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnMove1.AutoSize = true;
            this.DbItemOwnMove1.BindColumnName = "itemown_move";
            this.DbItemOwnMove1.BindTableName = "aov_itemown";
            this.DbItemOwnMove1.CanReadOnly = true;
            this.DbItemOwnMove1.Location = new System.Drawing.Point(334, 85);
            this.DbItemOwnMove1.Name = "DbItemOwnMove1";
            this.DbItemOwnMove1.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnMove1.TabIndex = 6;
            this.DbItemOwnMove1.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnEdit9
            // 
            this.DbItemOwnEdit9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnEdit9.AutoSize = true;
            this.DbItemOwnEdit9.BindCheckTrue = "9";
            this.DbItemOwnEdit9.BindColumnName = "itemown_edit";
            this.DbItemOwnEdit9.BindTableName = "aov_itemown";
            this.DbItemOwnEdit9.CanReadOnly = true;
            this.DbItemOwnEdit9.Location = new System.Drawing.Point(404, 63);
            this.DbItemOwnEdit9.Name = "DbItemOwnEdit9";
            this.DbItemOwnEdit9.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnEdit9.TabIndex = 5;
            this.DbItemOwnEdit9.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnEdit1
            // 
            this.DbItemOwnEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnEdit1.AutoSize = true;
            this.DbItemOwnEdit1.BindColumnName = "itemown_edit";
            this.DbItemOwnEdit1.BindTableName = "aov_itemown";
            this.DbItemOwnEdit1.CanReadOnly = true;
            this.DbItemOwnEdit1.Location = new System.Drawing.Point(334, 63);
            this.DbItemOwnEdit1.Name = "DbItemOwnEdit1";
            this.DbItemOwnEdit1.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnEdit1.TabIndex = 4;
            this.DbItemOwnEdit1.UseVisualStyleBackColor = true;
            // 
            // myLabel28
            // 
            this.myLabel28.AutoSize = true;
            this.myLabel28.CanReadOnly = true;
            this.myLabel28.Location = new System.Drawing.Point(10, 151);
            this.myLabel28.Name = "myLabel28";
            this.myLabel28.Size = new System.Drawing.Size(29, 12);
            this.myLabel28.TabIndex = 10;
            this.myLabel28.Text = "机密";
            // 
            // myLabel23
            // 
            this.myLabel23.AutoSize = true;
            this.myLabel23.CanReadOnly = true;
            this.myLabel23.Location = new System.Drawing.Point(10, 129);
            this.myLabel23.Name = "myLabel23";
            this.myLabel23.Size = new System.Drawing.Size(29, 12);
            this.myLabel23.TabIndex = 9;
            this.myLabel23.Text = "管理";
            // 
            // myLabel22
            // 
            this.myLabel22.AutoSize = true;
            this.myLabel22.CanReadOnly = true;
            this.myLabel22.Location = new System.Drawing.Point(10, 107);
            this.myLabel22.Name = "myLabel22";
            this.myLabel22.Size = new System.Drawing.Size(29, 12);
            this.myLabel22.TabIndex = 8;
            this.myLabel22.Text = "删除";
            // 
            // myLabel21
            // 
            this.myLabel21.AutoSize = true;
            this.myLabel21.CanReadOnly = true;
            this.myLabel21.Location = new System.Drawing.Point(10, 85);
            this.myLabel21.Name = "myLabel21";
            this.myLabel21.Size = new System.Drawing.Size(29, 12);
            this.myLabel21.TabIndex = 7;
            this.myLabel21.Text = "转移";
            // 
            // myLabel20
            // 
            this.myLabel20.AutoSize = true;
            this.myLabel20.CanReadOnly = true;
            this.myLabel20.Location = new System.Drawing.Point(10, 63);
            this.myLabel20.Name = "myLabel20";
            this.myLabel20.Size = new System.Drawing.Size(29, 12);
            this.myLabel20.TabIndex = 6;
            this.myLabel20.Text = "修改";
            // 
            // myLabel19
            // 
            this.myLabel19.AutoSize = true;
            this.myLabel19.CanReadOnly = true;
            this.myLabel19.Location = new System.Drawing.Point(10, 41);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.Size = new System.Drawing.Size(29, 12);
            this.myLabel19.TabIndex = 5;
            this.myLabel19.Text = "写入";
            // 
            // DbItemOwnNew9
            // 
            this.DbItemOwnNew9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnNew9.AutoSize = true;
            this.DbItemOwnNew9.BindCheckTrue = "9";
            this.DbItemOwnNew9.BindColumnName = "itemown_new";
            this.DbItemOwnNew9.BindTableName = "aov_itemown";
            this.DbItemOwnNew9.CanReadOnly = true;
            this.DbItemOwnNew9.Location = new System.Drawing.Point(404, 41);
            this.DbItemOwnNew9.Name = "DbItemOwnNew9";
            this.DbItemOwnNew9.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnNew9.TabIndex = 3;
            this.DbItemOwnNew9.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnOpen1
            // 
            this.DbItemOwnOpen1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnOpen1.BindColumnName = "itemown_open";
            this.DbItemOwnOpen1.BindTableName = "aov_itemown";
            this.DbItemOwnOpen1.CanReadOnly = true;
            this.DbItemOwnOpen1.DefaultItemList = "本人数据=1|本人及下属=2|全部数据=3";
            this.DbItemOwnOpen1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbItemOwnOpen1.FormattingEnabled = true;
            this.DbItemOwnOpen1.Location = new System.Drawing.Point(306, 11);
            this.DbItemOwnOpen1.Name = "DbItemOwnOpen1";
            this.DbItemOwnOpen1.Size = new System.Drawing.Size(85, 20);
            this.DbItemOwnOpen1.TabIndex = 0;
            // 
            // DbItemOwnOpen9
            // 
            this.DbItemOwnOpen9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnOpen9.AutoSize = true;
            this.DbItemOwnOpen9.BindCheckTrue = "9";
            this.DbItemOwnOpen9.BindColumnName = "itemown_open";
            this.DbItemOwnOpen9.BindTableName = "aov_itemown";
            this.DbItemOwnOpen9.CanReadOnly = true;
            this.DbItemOwnOpen9.Location = new System.Drawing.Point(404, 14);
            this.DbItemOwnOpen9.Name = "DbItemOwnOpen9";
            this.DbItemOwnOpen9.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnOpen9.TabIndex = 1;
            this.DbItemOwnOpen9.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnNew1
            // 
            this.DbItemOwnNew1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnNew1.AutoSize = true;
            this.DbItemOwnNew1.BindColumnName = "itemown_new";
            this.DbItemOwnNew1.BindTableName = "aov_itemown";
            this.DbItemOwnNew1.CanReadOnly = true;
            this.DbItemOwnNew1.Location = new System.Drawing.Point(334, 41);
            this.DbItemOwnNew1.Name = "DbItemOwnNew1";
            this.DbItemOwnNew1.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnNew1.TabIndex = 2;
            this.DbItemOwnNew1.UseVisualStyleBackColor = true;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.CanReadOnly = true;
            this.myLabel16.Location = new System.Drawing.Point(10, 19);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.Size = new System.Drawing.Size(29, 12);
            this.myLabel16.TabIndex = 0;
            this.myLabel16.Text = "读取";
            // 
            // DbItemOwnName
            // 
            this.DbItemOwnName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnName.BackColor = System.Drawing.Color.White;
            this.DbItemOwnName.BindColumn = null;
            this.DbItemOwnName.BindColumnName = "item_ownname";
            this.DbItemOwnName.BindTableName = "aop_item";
            this.DbItemOwnName.CanReadOnly = true;
            this.DbItemOwnName.Location = new System.Drawing.Point(90, 15);
            this.DbItemOwnName.Name = "DbItemOwnName";
            this.DbItemOwnName.ReadOnly = true;
            this.DbItemOwnName.Size = new System.Drawing.Size(347, 23);
            this.DbItemOwnName.TabIndex = 0;
            this.DbItemOwnName.PopOptionBox += new GARDAREX.Win.PopOptionBoxEventHandler(this.DbItemOwnName_PopOptionBox);
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.CanReadOnly = true;
            this.myLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel10.Location = new System.Drawing.Point(14, 20);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new System.Drawing.Size(65, 12);
            this.myLabel10.TabIndex = 226;
            this.myLabel10.Text = "所 有 者：";
            // 
            // dgvItemOwn
            // 
            this.dgvItemOwn.AllowUserToAddRows = false;
            this.dgvItemOwn.AllowUserToDeleteRows = false;
            this.dgvItemOwn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvItemOwn.BackgroundColor = System.Drawing.Color.White;
            this.dgvItemOwn.BindTableName = "aov_itemown";
            this.dgvItemOwn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvItemOwn.CanReadOnly = true;
            this.dgvItemOwn.ColumnHeadersHeight = 25;
            this.dgvItemOwn.ColumnImageList = null;
            this.dgvItemOwn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Column9});
            this.dgvItemOwn.DisplayRowNumber = true;
            this.dgvItemOwn.EnableHeadersVisualStyles = false;
            this.dgvItemOwn.Location = new System.Drawing.Point(8, 48);
            this.dgvItemOwn.MultiSelect = false;
            this.dgvItemOwn.Name = "dgvItemOwn";
            this.dgvItemOwn.ReadOnly = true;
            this.dgvItemOwn.RowHeadersWidth = 20;
            this.dgvItemOwn.RowTemplate.Height = 23;
            this.dgvItemOwn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemOwn.ShowEditingIcon = false;
            this.dgvItemOwn.Size = new System.Drawing.Size(443, 169);
            this.dgvItemOwn.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "itemuser_name";
            this.dataGridViewTextBoxColumn1.HeaderText = "用户或部门";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "itemown_inherit";
            this.Column9.FalseValue = "0";
            this.Column9.HeaderText = "继承";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.TrueValue = "1";
            this.Column9.Width = 40;
            // 
            // cbItemOwnReset
            // 
            this.cbItemOwnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbItemOwnReset.AutoSize = true;
            this.cbItemOwnReset.CanReadOnly = true;
            this.cbItemOwnReset.Enabled = false;
            this.cbItemOwnReset.Location = new System.Drawing.Point(6, 458);
            this.cbItemOwnReset.Name = "cbItemOwnReset";
            this.cbItemOwnReset.Size = new System.Drawing.Size(204, 16);
            this.cbItemOwnReset.TabIndex = 4;
            this.cbItemOwnReset.Text = "按当前权限重置所有下级项目权限";
            this.cbItemOwnReset.UseVisualStyleBackColor = true;
            // 
            // bItemOwnAdd
            // 
            this.bItemOwnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bItemOwnAdd.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bItemOwnAdd.CanReadOnly = true;
            this.bItemOwnAdd.Enabled = false;
            this.bItemOwnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bItemOwnAdd.Location = new System.Drawing.Point(292, 224);
            this.bItemOwnAdd.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bItemOwnAdd.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bItemOwnAdd.Name = "bItemOwnAdd";
            this.bItemOwnAdd.Selected = false;
            this.bItemOwnAdd.Size = new System.Drawing.Size(75, 23);
            this.bItemOwnAdd.TabIndex = 2;
            this.bItemOwnAdd.Text = "添加...";
            this.bItemOwnAdd.TransparentColor = System.Drawing.Color.Transparent;
            this.bItemOwnAdd.UseVisualStyleBackColor = true;
            this.bItemOwnAdd.Click += new System.EventHandler(this.bRightAdd_Click);
            // 
            // bItemOwnDel
            // 
            this.bItemOwnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bItemOwnDel.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bItemOwnDel.CanReadOnly = true;
            this.bItemOwnDel.Enabled = false;
            this.bItemOwnDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bItemOwnDel.Location = new System.Drawing.Point(376, 224);
            this.bItemOwnDel.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bItemOwnDel.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bItemOwnDel.Name = "bItemOwnDel";
            this.bItemOwnDel.Selected = false;
            this.bItemOwnDel.Size = new System.Drawing.Size(75, 23);
            this.bItemOwnDel.TabIndex = 3;
            this.bItemOwnDel.Text = "删除";
            this.bItemOwnDel.TransparentColor = System.Drawing.Color.Transparent;
            this.bItemOwnDel.UseVisualStyleBackColor = true;
            this.bItemOwnDel.Click += new System.EventHandler(this.bRightDel_Click);
            // 
            // FormItemSeo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(492, 566);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.HelpButton = true;
            this.MinimizeBox = false;
            this.Name = "FormItemSeo";
            this.Text = "搜索 属性";
            this.Load += new System.EventHandler(this.FormItemSeo_Load);
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemNo)).EndInit();
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.panelItemOwn.ResumeLayout(false);
            this.panelItemOwn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemOwn)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Win.MyButton bCancel;
        private Win.MyButton bOk;
        private Win.MyTabControl tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private Win.MyLabel myLabel8;
        private Win.MyTextBox DbItemDesc;
        private Win.MyNumericUpDown DbItemNo;
        private Win.MyTextBox DbItemName;
        private Win.MyLabel label26;
        private Win.MyLabel lDbItemName;
        private Win.MyGroupBox myGroupBox1;
        private System.Windows.Forms.TabPage tabPage4;
        private Win.MyLabel myLabel29;
        private Win.MyLabel myLabel18;
        private Win.MyLabel myLabel17;
        private Win.MyPanel panelItemOwn;
        private Win.MyCheckBox DbItemOwnAudit9;
        private Win.MyCheckBox DbItemOwnAudit1;
        private Win.MyCheckBox DbItemOwnAdmin9;
        private Win.MyCheckBox DbItemOwnAdmin1;
        private Win.MyCheckBox DbItemOwnDelete9;
        private Win.MyCheckBox DbItemOwnDelete1;
        private Win.MyCheckBox DbItemOwnMove9;
        private Win.MyCheckBox DbItemOwnMove1;
        private Win.MyCheckBox DbItemOwnEdit9;
        private Win.MyCheckBox DbItemOwnEdit1;
        private Win.MyLabel myLabel28;
        private Win.MyLabel myLabel23;
        private Win.MyLabel myLabel22;
        private Win.MyLabel myLabel21;
        private Win.MyLabel myLabel20;
        private Win.MyLabel myLabel19;
        private Win.MyCheckBox DbItemOwnNew9;
        private Win.MyComboBox DbItemOwnOpen1;
        private Win.MyCheckBox DbItemOwnOpen9;
        private Win.MyCheckBox DbItemOwnNew1;
        private Win.MyLabel myLabel16;
        private Win.MyOptionBox DbItemOwnName;
        private Win.MyLabel myLabel10;
        private Win.MyDataGridView dgvItemOwn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column9;
        private Win.MyCheckBox cbItemOwnReset;
        private Win.MyButton bItemOwnAdd;
        private Win.MyButton bItemOwnDel;
        private Win.MyLabel myLabel11;
        private Win.MyTextBox DbItemCode;
        private Win.MyButton bItemOwnList;
        private Win.MyTextBox DbItemText;
        private Win.MyOptionBox myOptionBox1;
        private Win.MyLabel myLabel3;
        private Win.MyLabel myLabel1;
        private Win.MyComboBox DbItemConn;
    }
}
