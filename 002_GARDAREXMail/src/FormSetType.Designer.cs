namespace GARDAREX.Mail
{
    partial class FormSetType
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
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label3 = new GARDAREX.Win.MyLabel();
            this.DbType1Name = new GARDAREX.Win.MyTextBox();
            this.DbType1No = new GARDAREX.Win.MyNumericUpDown();
            this.label4 = new GARDAREX.Win.MyLabel();
            this.DbType1Group = new GARDAREX.Win.MyTextBox();
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.DbType1New = new GARDAREX.Win.MyCheckBox();
            this.DbType1Split = new GARDAREX.Win.MyCheckBox();
            this.bCancel = new GARDAREX.Win.MyButton();
            this.bOk = new GARDAREX.Win.MyButton();
            this.tabMain = new GARDAREX.Win.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.myLabel4 = new GARDAREX.Win.MyLabel();
            this.DbType1Dup = new GARDAREX.Win.MyComboBox();
            this.DbType1Menu = new GARDAREX.Win.MyCheckBox();
            this.Dbtype1Item1 = new GARDAREX.Win.MyTextBox();
            this.dgvTypeOwn = new GARDAREX.Win.MyDataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myLabel5 = new GARDAREX.Win.MyLabel();
            this.myLabel7 = new GARDAREX.Win.MyLabel();
            this.bTypeOwnAdd = new GARDAREX.Win.MyButton();
            this.bTypeOwnDel = new GARDAREX.Win.MyButton();
            this.myLabel9 = new GARDAREX.Win.MyLabel();
            this.type1_autofm = new GARDAREX.Win.MyTextBox();
            this.myLabel8 = new GARDAREX.Win.MyLabel();
            this.DbType1Default = new GARDAREX.Win.MyCheckBox();
            this.myLabel11 = new GARDAREX.Win.MyLabel();
            this.DbType1Imag = new GARDAREX.Win.MyButton();
            this.DbType1Type = new GARDAREX.Win.MyComboBox();
            this.myLabel16 = new GARDAREX.Win.MyLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.DbType1Doc = new GARDAREX.Win.MyRichHtmlBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.linkTypeFlowAdd = new System.Windows.Forms.LinkLabel();
            this.dgvTypeFlow = new GARDAREX.Win.MyDataGridView();
            this.myDataGridViewComboBoxColumn1 = new GARDAREX.Win.MyDataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myDataGridViewComboBoxColumn2 = new GARDAREX.Win.MyDataGridViewComboBoxColumn();
            this.DbTypeFlowEdit = new System.Windows.Forms.DataGridViewLinkColumn();
            this.DbTypeFlowDel = new System.Windows.Forms.DataGridViewLinkColumn();
            this.DbType1Flow = new GARDAREX.Win.MyCheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.myLabel3 = new GARDAREX.Win.MyLabel();
            this.linkTypeTabAdd = new System.Windows.Forms.LinkLabel();
            this.dgvTypeTab = new GARDAREX.Win.MyDataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DbTypeTabEdit = new System.Windows.Forms.DataGridViewLinkColumn();
            this.DbTypeTabDel = new System.Windows.Forms.DataGridViewLinkColumn();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.myLabel2 = new GARDAREX.Win.MyLabel();
            this.linkTypeColAdd = new System.Windows.Forms.LinkLabel();
            this.dgvTypeCol = new GARDAREX.Win.MyDataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DbTypeColEdit = new System.Windows.Forms.DataGridViewLinkColumn();
            this.DbTypeColDel = new System.Windows.Forms.DataGridViewLinkColumn();
            ((System.ComponentModel.ISupportInitialize)(this.DbType1No)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTypeOwn)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTypeFlow)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTypeTab)).BeginInit();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTypeCol)).BeginInit();
            this.SuspendLayout();
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.CanReadOnly = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(67, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 237;
            this.label3.Text = "*";
            // 
            // DbType1Name
            // 
            this.DbType1Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbType1Name.BindColumnName = "type1_name";
            this.DbType1Name.BindTableName = "aop_type1";
            this.DbType1Name.CanReadOnly = true;
            this.DbType1Name.Location = new System.Drawing.Point(87, 15);
            this.DbType1Name.Name = "DbType1Name";
            this.DbType1Name.Size = new System.Drawing.Size(312, 21);
            this.DbType1Name.TabIndex = 238;
            // 
            // DbType1No
            // 
            this.DbType1No.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbType1No.BindColumnName = "type1_no";
            this.DbType1No.BindTableName = "aop_type1";
            this.DbType1No.CanReadOnly = true;
            this.DbType1No.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DbType1No.Location = new System.Drawing.Point(405, 15);
            this.DbType1No.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.DbType1No.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DbType1No.Name = "DbType1No";
            this.DbType1No.Size = new System.Drawing.Size(106, 21);
            this.DbType1No.TabIndex = 242;
            this.DbType1No.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.CanReadOnly = true;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label4.Location = new System.Drawing.Point(16, 18);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 235;
            this.label4.Text = "项目名称：";
            // 
            // DbType1Group
            // 
            this.DbType1Group.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbType1Group.BindColumnName = "type1_group";
            this.DbType1Group.BindTableName = "aop_type1";
            this.DbType1Group.CanReadOnly = true;
            this.DbType1Group.Location = new System.Drawing.Point(87, 73);
            this.DbType1Group.Name = "DbType1Group";
            this.DbType1Group.Size = new System.Drawing.Size(312, 21);
            this.DbType1Group.TabIndex = 249;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel1.Location = new System.Drawing.Point(16, 76);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(65, 12);
            this.myLabel1.TabIndex = 250;
            this.myLabel1.Text = "项目分组：";
            // 
            // DbType1New
            // 
            this.DbType1New.AutoSize = true;
            this.DbType1New.BindColumnName = "type1_new";
            this.DbType1New.BindTableName = "aop_type1";
            this.DbType1New.CanReadOnly = true;
            this.DbType1New.Location = new System.Drawing.Point(96, 121);
            this.DbType1New.Name = "DbType1New";
            this.DbType1New.Size = new System.Drawing.Size(72, 16);
            this.DbType1New.TabIndex = 251;
            this.DbType1New.Text = "允许新增";
            this.DbType1New.UseVisualStyleBackColor = true;
            // 
            // DbType1Split
            // 
            this.DbType1Split.AutoSize = true;
            this.DbType1Split.BindColumnName = "type1_split";
            this.DbType1Split.BindTableName = "aop_type1";
            this.DbType1Split.CanReadOnly = true;
            this.DbType1Split.Location = new System.Drawing.Point(96, 142);
            this.DbType1Split.Name = "DbType1Split";
            this.DbType1Split.Size = new System.Drawing.Size(108, 16);
            this.DbType1Split.TabIndex = 252;
            this.DbType1Split.Text = "添加菜单分割线";
            this.DbType1Split.UseVisualStyleBackColor = true;
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(472, 528);
            this.bCancel.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bCancel.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 84;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bOk.CanReadOnly = true;
            this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOk.Location = new System.Drawing.Point(391, 528);
            this.bOk.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bOk.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 83;
            this.bOk.Text = "确认";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.Controls.Add(this.tabPage3);
            this.tabMain.Controls.Add(this.tabPage4);
            this.tabMain.Controls.Add(this.tabPage5);
            this.tabMain.ItemSize = new System.Drawing.Size(48, 23);
            this.tabMain.Location = new System.Drawing.Point(13, 12);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(534, 500);
            this.tabMain.TabIndex = 260;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.myLabel4);
            this.tabPage1.Controls.Add(this.DbType1Dup);
            this.tabPage1.Controls.Add(this.DbType1Menu);
            this.tabPage1.Controls.Add(this.Dbtype1Item1);
            this.tabPage1.Controls.Add(this.dgvTypeOwn);
            this.tabPage1.Controls.Add(this.myLabel5);
            this.tabPage1.Controls.Add(this.myLabel7);
            this.tabPage1.Controls.Add(this.bTypeOwnAdd);
            this.tabPage1.Controls.Add(this.bTypeOwnDel);
            this.tabPage1.Controls.Add(this.myLabel9);
            this.tabPage1.Controls.Add(this.type1_autofm);
            this.tabPage1.Controls.Add(this.myLabel8);
            this.tabPage1.Controls.Add(this.DbType1Name);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.DbType1Split);
            this.tabPage1.Controls.Add(this.DbType1New);
            this.tabPage1.Controls.Add(this.myLabel1);
            this.tabPage1.Controls.Add(this.DbType1Default);
            this.tabPage1.Controls.Add(this.myLabel11);
            this.tabPage1.Controls.Add(this.DbType1No);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.DbType1Group);
            this.tabPage1.Controls.Add(this.DbType1Imag);
            this.tabPage1.Controls.Add(this.DbType1Type);
            this.tabPage1.Controls.Add(this.myLabel16);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(526, 469);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "项目";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel4.Location = new System.Drawing.Point(16, 193);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(65, 12);
            this.myLabel4.TabIndex = 300;
            this.myLabel4.Text = "项目重名：";
            // 
            // DbType1Dup
            // 
            this.DbType1Dup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbType1Dup.BindColumnName = "type1_dup";
            this.DbType1Dup.BindTableName = "aop_type1";
            this.DbType1Dup.CanReadOnly = true;
            this.DbType1Dup.DefaultItemList = "允许项目重名=0|提醒项目重名(目录范围内)=1|禁止项目重名(目录范围内)=2|提醒项目重名(系统范围内)=3|禁止项目重名(系统范围内)=4";
            this.DbType1Dup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbType1Dup.FormattingEnabled = true;
            this.DbType1Dup.Location = new System.Drawing.Point(86, 190);
            this.DbType1Dup.Name = "DbType1Dup";
            this.DbType1Dup.Size = new System.Drawing.Size(423, 20);
            this.DbType1Dup.TabIndex = 299;
            // 
            // DbType1Menu
            // 
            this.DbType1Menu.AutoSize = true;
            this.DbType1Menu.BindColumnName = "type1_menu";
            this.DbType1Menu.BindTableName = "aop_type1";
            this.DbType1Menu.CanReadOnly = true;
            this.DbType1Menu.Location = new System.Drawing.Point(96, 163);
            this.DbType1Menu.Name = "DbType1Menu";
            this.DbType1Menu.Size = new System.Drawing.Size(96, 16);
            this.DbType1Menu.TabIndex = 298;
            this.DbType1Menu.Text = "添加到主菜单";
            this.DbType1Menu.UseVisualStyleBackColor = true;
            // 
            // Dbtype1Item1
            // 
            this.Dbtype1Item1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Dbtype1Item1.BindColumnName = "type1_item1";
            this.Dbtype1Item1.BindTableName = "aop_type1";
            this.Dbtype1Item1.CanReadOnly = true;
            this.Dbtype1Item1.Location = new System.Drawing.Point(86, 216);
            this.Dbtype1Item1.Name = "Dbtype1Item1";
            this.Dbtype1Item1.Size = new System.Drawing.Size(424, 21);
            this.Dbtype1Item1.TabIndex = 297;
            // 
            // dgvTypeOwn
            // 
            this.dgvTypeOwn.AllowUserToAddRows = false;
            this.dgvTypeOwn.AllowUserToDeleteRows = false;
            this.dgvTypeOwn.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTypeOwn.BackgroundColor = System.Drawing.Color.White;
            this.dgvTypeOwn.BindTableName = "aop_typeown";
            this.dgvTypeOwn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvTypeOwn.CanReadOnly = true;
            this.dgvTypeOwn.ColumnHeadersHeight = 25;
            this.dgvTypeOwn.ColumnImageList = null;
            this.dgvTypeOwn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3});
            this.dgvTypeOwn.DisplayRowNumber = true;
            this.dgvTypeOwn.EnableHeadersVisualStyles = false;
            this.dgvTypeOwn.Location = new System.Drawing.Point(18, 273);
            this.dgvTypeOwn.MultiSelect = false;
            this.dgvTypeOwn.Name = "dgvTypeOwn";
            this.dgvTypeOwn.ReadOnly = true;
            this.dgvTypeOwn.RowHeadersWidth = 20;
            this.dgvTypeOwn.RowTemplate.Height = 23;
            this.dgvTypeOwn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTypeOwn.ShowEditingIcon = false;
            this.dgvTypeOwn.Size = new System.Drawing.Size(381, 190);
            this.dgvTypeOwn.TabIndex = 292;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.DataPropertyName = "itemuser_name";
            this.dataGridViewTextBoxColumn3.HeaderText = "所有者";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.ForeColor = System.Drawing.Color.Red;
            this.myLabel5.Location = new System.Drawing.Point(67, 48);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(11, 12);
            this.myLabel5.TabIndex = 296;
            this.myLabel5.Text = "*";
            // 
            // myLabel7
            // 
            this.myLabel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.Location = new System.Drawing.Point(17, 273);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(493, 1);
            this.myLabel7.TabIndex = 295;
            // 
            // bTypeOwnAdd
            // 
            this.bTypeOwnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bTypeOwnAdd.CanReadOnly = true;
            this.bTypeOwnAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bTypeOwnAdd.Location = new System.Drawing.Point(423, 272);
            this.bTypeOwnAdd.MouseDownImage = null;
            this.bTypeOwnAdd.MouseEnterImage = null;
            this.bTypeOwnAdd.Name = "bTypeOwnAdd";
            this.bTypeOwnAdd.Selected = false;
            this.bTypeOwnAdd.Size = new System.Drawing.Size(88, 25);
            this.bTypeOwnAdd.TabIndex = 293;
            this.bTypeOwnAdd.Text = "添加...";
            this.bTypeOwnAdd.TransparentColor = System.Drawing.Color.Transparent;
            this.bTypeOwnAdd.UseVisualStyleBackColor = true;
            this.bTypeOwnAdd.Click += new System.EventHandler(this.bTypeOwnAdd_Click);
            // 
            // bTypeOwnDel
            // 
            this.bTypeOwnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bTypeOwnDel.CanReadOnly = true;
            this.bTypeOwnDel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bTypeOwnDel.Location = new System.Drawing.Point(423, 301);
            this.bTypeOwnDel.MouseDownImage = null;
            this.bTypeOwnDel.MouseEnterImage = null;
            this.bTypeOwnDel.Name = "bTypeOwnDel";
            this.bTypeOwnDel.Selected = false;
            this.bTypeOwnDel.Size = new System.Drawing.Size(88, 25);
            this.bTypeOwnDel.TabIndex = 294;
            this.bTypeOwnDel.Text = "删除";
            this.bTypeOwnDel.TransparentColor = System.Drawing.Color.Transparent;
            this.bTypeOwnDel.UseVisualStyleBackColor = true;
            this.bTypeOwnDel.Click += new System.EventHandler(this.bTypeOwnDel_Click);
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.CanReadOnly = true;
            this.myLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel9.Location = new System.Drawing.Point(16, 221);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new System.Drawing.Size(65, 12);
            this.myLabel9.TabIndex = 280;
            this.myLabel9.Text = "归档路径：";
            // 
            // type1_autofm
            // 
            this.type1_autofm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.type1_autofm.BindColumnName = "type1_autofm";
            this.type1_autofm.BindTableName = "aop_type1";
            this.type1_autofm.CanReadOnly = true;
            this.type1_autofm.Location = new System.Drawing.Point(85, 243);
            this.type1_autofm.Name = "type1_autofm";
            this.type1_autofm.Size = new System.Drawing.Size(424, 21);
            this.type1_autofm.TabIndex = 278;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.ForeColor = System.Drawing.Color.Red;
            this.myLabel8.Location = new System.Drawing.Point(66, 18);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(11, 12);
            this.myLabel8.TabIndex = 277;
            this.myLabel8.Text = "*";
            // 
            // DbType1Default
            // 
            this.DbType1Default.AutoSize = true;
            this.DbType1Default.BindColumnName = "type1_default";
            this.DbType1Default.BindTableName = "aop_type1";
            this.DbType1Default.CanReadOnly = true;
            this.DbType1Default.Enabled = false;
            this.DbType1Default.Location = new System.Drawing.Point(96, 100);
            this.DbType1Default.Name = "DbType1Default";
            this.DbType1Default.Size = new System.Drawing.Size(186, 16);
            this.DbType1Default.TabIndex = 276;
            this.DbType1Default.Text = "默认项目(系统属性,不能修改)";
            this.DbType1Default.UseVisualStyleBackColor = true;
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.CanReadOnly = true;
            this.myLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel11.Location = new System.Drawing.Point(15, 246);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Size = new System.Drawing.Size(65, 12);
            this.myLabel11.TabIndex = 273;
            this.myLabel11.Text = "自动模板：";
            // 
            // DbType1Imag
            // 
            this.DbType1Imag.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbType1Imag.CanReadOnly = true;
            this.DbType1Imag.Font = new System.Drawing.Font("宋体", 9F);
            this.DbType1Imag.Image = global::GARDAREX.Mail.Properties.Resources._990103;
            this.DbType1Imag.Location = new System.Drawing.Point(405, 45);
            this.DbType1Imag.MouseDownImage = null;
            this.DbType1Imag.MouseEnterImage = null;
            this.DbType1Imag.Name = "DbType1Imag";
            this.DbType1Imag.Selected = false;
            this.DbType1Imag.Size = new System.Drawing.Size(106, 47);
            this.DbType1Imag.TabIndex = 264;
            this.DbType1Imag.Text = "项目图标...";
            this.DbType1Imag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.DbType1Imag.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.DbType1Imag.TransparentColor = System.Drawing.Color.Transparent;
            this.DbType1Imag.UseVisualStyleBackColor = true;
            this.DbType1Imag.Click += new System.EventHandler(this.DbType1Imag_Click);
            // 
            // DbType1Type
            // 
            this.DbType1Type.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbType1Type.BindColumnName = "type1_type";
            this.DbType1Type.BindTableName = "aop_type1";
            this.DbType1Type.CanReadOnly = true;
            this.DbType1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbType1Type.FormattingEnabled = true;
            this.DbType1Type.Location = new System.Drawing.Point(87, 45);
            this.DbType1Type.Name = "DbType1Type";
            this.DbType1Type.Size = new System.Drawing.Size(312, 20);
            this.DbType1Type.TabIndex = 266;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.CanReadOnly = true;
            this.myLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel16.Location = new System.Drawing.Point(16, 48);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.Size = new System.Drawing.Size(65, 12);
            this.myLabel16.TabIndex = 265;
            this.myLabel16.Text = "项目类型：";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.DbType1Doc);
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(526, 469);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "表单";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // DbType1Doc
            // 
            this.DbType1Doc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.DbType1Doc.BodyHtml = "<DIV>\r\n<DIV style=\"FONT-SIZE: 12px\"><FONT size=2></DIV></DIV></FONT>";
            this.DbType1Doc.BodyText = "";
            this.DbType1Doc.CanReadOnly = true;
            this.DbType1Doc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DbType1Doc.DocumentText = "<html><BODY style=\"MARGIN: 3px\" contentEditable=false><DIV>\r\n<DIV style=\"FONT-SIZE: 12px\"><FONT size=2></DIV></DIV></FONT></BODY></html>";
            this.DbType1Doc.IsEditable = true;
            this.DbType1Doc.IsHtml = false;
            this.DbType1Doc.Location = new System.Drawing.Point(3, 3);
            this.DbType1Doc.Name = "DbType1Doc";
            this.DbType1Doc.Size = new System.Drawing.Size(520, 463);
            this.DbType1Doc.TabIndex = 268;
            this.DbType1Doc.ToolBarEnabled = true;
            this.DbType1Doc.ToolBarVisible = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.linkTypeFlowAdd);
            this.tabPage3.Controls.Add(this.dgvTypeFlow);
            this.tabPage3.Controls.Add(this.DbType1Flow);
            this.tabPage3.Location = new System.Drawing.Point(4, 27);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(526, 469);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "流程";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // linkTypeFlowAdd
            // 
            this.linkTypeFlowAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkTypeFlowAdd.AutoSize = true;
            this.linkTypeFlowAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkTypeFlowAdd.Location = new System.Drawing.Point(401, 19);
            this.linkTypeFlowAdd.Name = "linkTypeFlowAdd";
            this.linkTypeFlowAdd.Size = new System.Drawing.Size(119, 12);
            this.linkTypeFlowAdd.TabIndex = 276;
            this.linkTypeFlowAdd.TabStop = true;
            this.linkTypeFlowAdd.Text = "点此添加流程步骤...";
            this.linkTypeFlowAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkTypeFlowAdd_LinkClicked);
            // 
            // dgvTypeFlow
            // 
            this.dgvTypeFlow.AllowUserToAddRows = false;
            this.dgvTypeFlow.AllowUserToDeleteRows = false;
            this.dgvTypeFlow.AllowUserToResizeRows = false;
            this.dgvTypeFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTypeFlow.BackgroundColor = System.Drawing.Color.White;
            this.dgvTypeFlow.BindTableName = "aop_typeflow";
            this.dgvTypeFlow.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvTypeFlow.CanReadOnly = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTypeFlow.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTypeFlow.ColumnHeadersHeight = 25;
            this.dgvTypeFlow.ColumnImageList = null;
            this.dgvTypeFlow.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.myDataGridViewComboBoxColumn1,
            this.dataGridViewTextBoxColumn4,
            this.myDataGridViewComboBoxColumn2,
            this.DbTypeFlowEdit,
            this.DbTypeFlowDel});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTypeFlow.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvTypeFlow.EnableHeadersVisualStyles = false;
            this.dgvTypeFlow.Location = new System.Drawing.Point(2, 41);
            this.dgvTypeFlow.MultiSelect = false;
            this.dgvTypeFlow.Name = "dgvTypeFlow";
            this.dgvTypeFlow.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTypeFlow.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvTypeFlow.RowHeadersVisible = false;
            this.dgvTypeFlow.RowTemplate.Height = 23;
            this.dgvTypeFlow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTypeFlow.ShowEditingIcon = false;
            this.dgvTypeFlow.Size = new System.Drawing.Size(522, 424);
            this.dgvTypeFlow.TabIndex = 272;
            this.dgvTypeFlow.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTypeFlow_CellContentClick);
            // 
            // myDataGridViewComboBoxColumn1
            // 
            this.myDataGridViewComboBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.myDataGridViewComboBoxColumn1.DataPropertyName = "typeflow_code";
            this.myDataGridViewComboBoxColumn1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.myDataGridViewComboBoxColumn1.DisplayStyleForCurrentCellOnly = true;
            this.myDataGridViewComboBoxColumn1.FillWeight = 152.2843F;
            this.myDataGridViewComboBoxColumn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myDataGridViewComboBoxColumn1.HeaderText = "步骤";
            this.myDataGridViewComboBoxColumn1.HeadImage = null;
            this.myDataGridViewComboBoxColumn1.Name = "myDataGridViewComboBoxColumn1";
            this.myDataGridViewComboBoxColumn1.ReadOnly = true;
            this.myDataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.myDataGridViewComboBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn4.DataPropertyName = "typeflow_name";
            this.dataGridViewTextBoxColumn4.FillWeight = 47.71573F;
            this.dataGridViewTextBoxColumn4.HeaderText = "名称";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // myDataGridViewComboBoxColumn2
            // 
            this.myDataGridViewComboBoxColumn2.DataPropertyName = "typeflow_kind";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.myDataGridViewComboBoxColumn2.DefaultCellStyle = dataGridViewCellStyle4;
            this.myDataGridViewComboBoxColumn2.DefaultItemList = "普通流程=1|会签流程=2|自动流程=3";
            this.myDataGridViewComboBoxColumn2.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.myDataGridViewComboBoxColumn2.DisplayStyleForCurrentCellOnly = true;
            this.myDataGridViewComboBoxColumn2.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.myDataGridViewComboBoxColumn2.HeaderText = "类型";
            this.myDataGridViewComboBoxColumn2.HeadImage = null;
            this.myDataGridViewComboBoxColumn2.Name = "myDataGridViewComboBoxColumn2";
            this.myDataGridViewComboBoxColumn2.ReadOnly = true;
            this.myDataGridViewComboBoxColumn2.Width = 80;
            // 
            // DbTypeFlowEdit
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DbTypeFlowEdit.DefaultCellStyle = dataGridViewCellStyle5;
            this.DbTypeFlowEdit.HeaderText = "操作";
            this.DbTypeFlowEdit.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.DbTypeFlowEdit.Name = "DbTypeFlowEdit";
            this.DbTypeFlowEdit.ReadOnly = true;
            this.DbTypeFlowEdit.Text = "修改";
            this.DbTypeFlowEdit.UseColumnTextForLinkValue = true;
            this.DbTypeFlowEdit.Width = 50;
            // 
            // DbTypeFlowDel
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DbTypeFlowDel.DefaultCellStyle = dataGridViewCellStyle6;
            this.DbTypeFlowDel.HeaderText = "操作";
            this.DbTypeFlowDel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.DbTypeFlowDel.Name = "DbTypeFlowDel";
            this.DbTypeFlowDel.ReadOnly = true;
            this.DbTypeFlowDel.Text = "删除";
            this.DbTypeFlowDel.UseColumnTextForLinkValue = true;
            this.DbTypeFlowDel.Width = 50;
            // 
            // DbType1Flow
            // 
            this.DbType1Flow.AutoSize = true;
            this.DbType1Flow.BindColumnName = "type1_flow";
            this.DbType1Flow.BindTableName = "aop_type1";
            this.DbType1Flow.CanReadOnly = true;
            this.DbType1Flow.Location = new System.Drawing.Point(16, 18);
            this.DbType1Flow.Name = "DbType1Flow";
            this.DbType1Flow.Size = new System.Drawing.Size(324, 16);
            this.DbType1Flow.TabIndex = 271;
            this.DbType1Flow.Text = "启用工作流(启用工作流后，必须存在至少一项流程步骤)";
            this.DbType1Flow.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.myLabel3);
            this.tabPage4.Controls.Add(this.linkTypeTabAdd);
            this.tabPage4.Controls.Add(this.dgvTypeTab);
            this.tabPage4.Location = new System.Drawing.Point(4, 27);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(526, 469);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "扩展标签";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel3.Location = new System.Drawing.Point(16, 18);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(311, 12);
            this.myLabel3.TabIndex = 280;
            this.myLabel3.Text = "扩展项目功能,使之能嵌入您的本地系统,目前仅支持Url：";
            // 
            // linkTypeTabAdd
            // 
            this.linkTypeTabAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkTypeTabAdd.AutoSize = true;
            this.linkTypeTabAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkTypeTabAdd.Location = new System.Drawing.Point(401, 18);
            this.linkTypeTabAdd.Name = "linkTypeTabAdd";
            this.linkTypeTabAdd.Size = new System.Drawing.Size(119, 12);
            this.linkTypeTabAdd.TabIndex = 279;
            this.linkTypeTabAdd.TabStop = true;
            this.linkTypeTabAdd.Text = "点此添加扩展标签...";
            this.linkTypeTabAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkTypeTabAdd_LinkClicked);
            // 
            // dgvTypeTab
            // 
            this.dgvTypeTab.AllowUserToAddRows = false;
            this.dgvTypeTab.AllowUserToDeleteRows = false;
            this.dgvTypeTab.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTypeTab.BackgroundColor = System.Drawing.Color.White;
            this.dgvTypeTab.BindTableName = "aop_typetab";
            this.dgvTypeTab.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvTypeTab.CanReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTypeTab.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgvTypeTab.ColumnHeadersHeight = 25;
            this.dgvTypeTab.ColumnImageList = null;
            this.dgvTypeTab.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Column1,
            this.DbTypeTabEdit,
            this.DbTypeTabDel});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTypeTab.DefaultCellStyle = dataGridViewCellStyle8;
            this.dgvTypeTab.EnableHeadersVisualStyles = false;
            this.dgvTypeTab.Location = new System.Drawing.Point(2, 41);
            this.dgvTypeTab.MultiSelect = false;
            this.dgvTypeTab.Name = "dgvTypeTab";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTypeTab.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dgvTypeTab.RowHeadersVisible = false;
            this.dgvTypeTab.RowTemplate.Height = 23;
            this.dgvTypeTab.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTypeTab.ShowEditingIcon = false;
            this.dgvTypeTab.Size = new System.Drawing.Size(522, 417);
            this.dgvTypeTab.TabIndex = 278;
            this.dgvTypeTab.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTypeTab_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "typetab_name";
            this.dataGridViewTextBoxColumn1.FillWeight = 140.1015F;
            this.dataGridViewTextBoxColumn1.HeaderText = "名称";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 160;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.DataPropertyName = "typetab_doc";
            this.Column1.FillWeight = 7.614212F;
            this.Column1.HeaderText = "地址";
            this.Column1.Name = "Column1";
            // 
            // DbTypeTabEdit
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DbTypeTabEdit.DefaultCellStyle = dataGridViewCellStyle10;
            this.DbTypeTabEdit.HeaderText = "操作";
            this.DbTypeTabEdit.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.DbTypeTabEdit.Name = "DbTypeTabEdit";
            this.DbTypeTabEdit.Text = "修改";
            this.DbTypeTabEdit.UseColumnTextForLinkValue = true;
            this.DbTypeTabEdit.Width = 50;
            // 
            // DbTypeTabDel
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DbTypeTabDel.DefaultCellStyle = dataGridViewCellStyle11;
            this.DbTypeTabDel.HeaderText = "操作";
            this.DbTypeTabDel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.DbTypeTabDel.Name = "DbTypeTabDel";
            this.DbTypeTabDel.Text = "删除";
            this.DbTypeTabDel.UseColumnTextForLinkValue = true;
            this.DbTypeTabDel.Width = 50;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.myLabel2);
            this.tabPage5.Controls.Add(this.linkTypeColAdd);
            this.tabPage5.Controls.Add(this.dgvTypeCol);
            this.tabPage5.Location = new System.Drawing.Point(4, 27);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(526, 469);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "扩展字段";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel2.Location = new System.Drawing.Point(16, 18);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(305, 12);
            this.myLabel2.TabIndex = 283;
            this.myLabel2.Text = "您可以在当前项目字段之外，自定义本公司个性化字段：";
            // 
            // linkTypeColAdd
            // 
            this.linkTypeColAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.linkTypeColAdd.AutoSize = true;
            this.linkTypeColAdd.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkTypeColAdd.Location = new System.Drawing.Point(401, 18);
            this.linkTypeColAdd.Name = "linkTypeColAdd";
            this.linkTypeColAdd.Size = new System.Drawing.Size(119, 12);
            this.linkTypeColAdd.TabIndex = 282;
            this.linkTypeColAdd.TabStop = true;
            this.linkTypeColAdd.Text = "点此添加扩展字段...";
            this.linkTypeColAdd.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkTypeColAdd_LinkClicked);
            // 
            // dgvTypeCol
            // 
            this.dgvTypeCol.AllowUserToAddRows = false;
            this.dgvTypeCol.AllowUserToDeleteRows = false;
            this.dgvTypeCol.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvTypeCol.BackgroundColor = System.Drawing.Color.White;
            this.dgvTypeCol.BindTableName = "aop_typecol";
            this.dgvTypeCol.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvTypeCol.CanReadOnly = true;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTypeCol.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.dgvTypeCol.ColumnHeadersHeight = 25;
            this.dgvTypeCol.ColumnImageList = null;
            this.dgvTypeCol.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn5,
            this.DbTypeColEdit,
            this.DbTypeColDel});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvTypeCol.DefaultCellStyle = dataGridViewCellStyle13;
            this.dgvTypeCol.EnableHeadersVisualStyles = false;
            this.dgvTypeCol.Location = new System.Drawing.Point(2, 41);
            this.dgvTypeCol.MultiSelect = false;
            this.dgvTypeCol.Name = "dgvTypeCol";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTypeCol.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            this.dgvTypeCol.RowHeadersVisible = false;
            this.dgvTypeCol.RowTemplate.Height = 23;
            this.dgvTypeCol.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTypeCol.ShowEditingIcon = false;
            this.dgvTypeCol.Size = new System.Drawing.Size(522, 417);
            this.dgvTypeCol.TabIndex = 281;
            this.dgvTypeCol.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTypeCol_CellContentClick);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "typecol_name";
            this.dataGridViewTextBoxColumn2.FillWeight = 140.1015F;
            this.dataGridViewTextBoxColumn2.HeaderText = "名称";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 160;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn5.DataPropertyName = "typecol_column";
            this.dataGridViewTextBoxColumn5.FillWeight = 7.614212F;
            this.dataGridViewTextBoxColumn5.HeaderText = "物理字段";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // DbTypeColEdit
            // 
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DbTypeColEdit.DefaultCellStyle = dataGridViewCellStyle15;
            this.DbTypeColEdit.HeaderText = "操作";
            this.DbTypeColEdit.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.DbTypeColEdit.Name = "DbTypeColEdit";
            this.DbTypeColEdit.Text = "修改";
            this.DbTypeColEdit.UseColumnTextForLinkValue = true;
            this.DbTypeColEdit.Width = 50;
            // 
            // DbTypeColDel
            // 
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.DbTypeColDel.DefaultCellStyle = dataGridViewCellStyle16;
            this.DbTypeColDel.HeaderText = "操作";
            this.DbTypeColDel.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.DbTypeColDel.Name = "DbTypeColDel";
            this.DbTypeColDel.Text = "删除";
            this.DbTypeColDel.UseColumnTextForLinkValue = true;
            this.DbTypeColDel.Width = 50;
            // 
            // FormSetType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(559, 566);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.MinimizeBox = false;
            this.Name = "FormSetType";
            this.Text = "项目流程 - 新增";
            this.Load += new System.EventHandler(this.FormSetFlow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DbType1No)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTypeOwn)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTypeFlow)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTypeTab)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTypeCol)).EndInit();
            this.ResumeLayout(false);

        }

        private GARDAREX.Win.MyButton bCancel;
        private GARDAREX.Win.MyButton bOk;
        private System.Windows.Forms.ToolTip toolTip1;
        private GARDAREX.Win.MyLabel label3;
        private GARDAREX.Win.MyTextBox DbType1Name;
        private GARDAREX.Win.MyLabel label4;
        private GARDAREX.Win.MyNumericUpDown DbType1No;
        private GARDAREX.Win.MyLabel myLabel1;
        private GARDAREX.Win.MyTextBox DbType1Group;
        private GARDAREX.Win.MyCheckBox DbType1Split;
        private GARDAREX.Win.MyCheckBox DbType1New;
        private GARDAREX.Win.MyTabControl tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private GARDAREX.Win.MyButton DbType1Imag;
        private GARDAREX.Win.MyLabel myLabel16;
        private GARDAREX.Win.MyComboBox DbType1Type;
        private System.Windows.Forms.TabPage tabPage3;
        private GARDAREX.Win.MyLabel myLabel11;
        private GARDAREX.Win.MyCheckBox DbType1Default;
        private GARDAREX.Win.MyLabel myLabel8;
        private GARDAREX.Win.MyLabel myLabel9;
        private GARDAREX.Win.MyTextBox type1_autofm;
        private GARDAREX.Win.MyRichHtmlBox DbType1Doc;
        private GARDAREX.Win.MyCheckBox DbType1Flow;
        private GARDAREX.Win.MyLabel myLabel7;
        private GARDAREX.Win.MyDataGridView dgvTypeOwn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private GARDAREX.Win.MyButton bTypeOwnAdd;
        private GARDAREX.Win.MyButton bTypeOwnDel;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private GARDAREX.Win.MyLabel myLabel5;
        private GARDAREX.Win.MyTextBox Dbtype1Item1;
        private GARDAREX.Win.MyDataGridView dgvTypeFlow;
        private System.Windows.Forms.LinkLabel linkTypeFlowAdd;
        private System.Windows.Forms.LinkLabel linkTypeTabAdd;
        private GARDAREX.Win.MyDataGridView dgvTypeTab;
        private GARDAREX.Win.MyLabel myLabel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewLinkColumn DbTypeTabEdit;
        private System.Windows.Forms.DataGridViewLinkColumn DbTypeTabDel;
        private GARDAREX.Win.MyLabel myLabel2;
        private System.Windows.Forms.LinkLabel linkTypeColAdd;
        private GARDAREX.Win.MyDataGridView dgvTypeCol;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewLinkColumn DbTypeColEdit;
        private System.Windows.Forms.DataGridViewLinkColumn DbTypeColDel;
        private GARDAREX.Win.MyDataGridViewComboBoxColumn myDataGridViewComboBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private GARDAREX.Win.MyDataGridViewComboBoxColumn myDataGridViewComboBoxColumn2;
        private System.Windows.Forms.DataGridViewLinkColumn DbTypeFlowEdit;
        private System.Windows.Forms.DataGridViewLinkColumn DbTypeFlowDel;
        private GARDAREX.Win.MyCheckBox DbType1Menu;
        private GARDAREX.Win.MyLabel myLabel4;
        private GARDAREX.Win.MyComboBox DbType1Dup;
    }
}
