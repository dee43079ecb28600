namespace GARDAREX.Mail {
    partial class FormItemEmp {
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
            this.DbItemMail = new GARDAREX.Win.MyTextBox();
            this.myLabel10 = new GARDAREX.Win.MyLabel();
            this.myLabel12 = new GARDAREX.Win.MyLabel();
            this.pImag = new GARDAREX.Win.MyPictureBox();
            this.myLabel30 = new GARDAREX.Win.MyLabel();
            this.myLabel13 = new GARDAREX.Win.MyLabel();
            this.lDbGodFirstDate = new GARDAREX.Win.MyLabel();
            this.DbItemName = new GARDAREX.Win.MyTextBox();
            this.myLabel34 = new GARDAREX.Win.MyLabel();
            this.DbItemManDesc = new GARDAREX.Win.MyTextBox();
            this.myLabel14 = new GARDAREX.Win.MyLabel();
            this.DbItemManMsn = new GARDAREX.Win.MyTextBox();
            this.myLabel6 = new GARDAREX.Win.MyLabel();
            this.myLabel7 = new GARDAREX.Win.MyLabel();
            this.DbItemManMail = new GARDAREX.Win.MyTextBox();
            this.DbItemManTel = new GARDAREX.Win.MyTextBox();
            this.DbItemManQq = new GARDAREX.Win.MyTextBox();
            this.myLabel4 = new GARDAREX.Win.MyLabel();
            this.DbItemManFax = new GARDAREX.Win.MyTextBox();
            this.DbItemManMobi = new GARDAREX.Win.MyTextBox();
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.myLabel3 = new GARDAREX.Win.MyLabel();
            this.myLabel2 = new GARDAREX.Win.MyLabel();
            this.DbItemDay = new GARDAREX.Win.MyDateTimePicker();
            this.label6 = new GARDAREX.Win.MyLabel();
            this.DbItemSex = new GARDAREX.Win.MyComboBox();
            this.myLabel31 = new GARDAREX.Win.MyLabel();
            this.DbItemCa = new GARDAREX.Win.MyComboBox();
            this.myLabel11 = new GARDAREX.Win.MyLabel();
            this.DbItemCode = new GARDAREX.Win.MyTextBox();
            this.DbItemNo = new GARDAREX.Win.MyNumericUpDown();
            this.myLabel5 = new GARDAREX.Win.MyLabel();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.cbItemOwnReset = new GARDAREX.Win.MyCheckBox();
            this.cbItemRightReset = new GARDAREX.Win.MyCheckBox();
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
            this.myLabel24 = new GARDAREX.Win.MyLabel();
            this.dgvItemOwn = new GARDAREX.Win.MyDataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new GARDAREX.Win.MyDataGridViewCheckBoxColumn();
            this.bItemOwnAdd = new GARDAREX.Win.MyButton();
            this.bItemOwnDel = new GARDAREX.Win.MyButton();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pImag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemNo)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.panelItemOwn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemOwn)).BeginInit();
            this.SuspendLayout();
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bCancel.CanReadOnly = true;
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(395, 532);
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
            this.bOk.Location = new System.Drawing.Point(314, 532);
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
            this.tabMain.Controls.Add(this.tabPage5);
            this.tabMain.ItemSize = new System.Drawing.Size(70, 23);
            this.tabMain.Location = new System.Drawing.Point(15, 13);
            this.tabMain.Multiline = true;
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(465, 512);
            this.tabMain.TabIndex = 140;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.DbItemMail);
            this.tabPage1.Controls.Add(this.myLabel10);
            this.tabPage1.Controls.Add(this.myLabel12);
            this.tabPage1.Controls.Add(this.pImag);
            this.tabPage1.Controls.Add(this.myLabel30);
            this.tabPage1.Controls.Add(this.myLabel13);
            this.tabPage1.Controls.Add(this.lDbGodFirstDate);
            this.tabPage1.Controls.Add(this.DbItemName);
            this.tabPage1.Controls.Add(this.myLabel34);
            this.tabPage1.Controls.Add(this.DbItemManDesc);
            this.tabPage1.Controls.Add(this.myLabel14);
            this.tabPage1.Controls.Add(this.DbItemManMsn);
            this.tabPage1.Controls.Add(this.myLabel6);
            this.tabPage1.Controls.Add(this.myLabel7);
            this.tabPage1.Controls.Add(this.DbItemManMail);
            this.tabPage1.Controls.Add(this.DbItemManTel);
            this.tabPage1.Controls.Add(this.DbItemManQq);
            this.tabPage1.Controls.Add(this.myLabel4);
            this.tabPage1.Controls.Add(this.DbItemManFax);
            this.tabPage1.Controls.Add(this.DbItemManMobi);
            this.tabPage1.Controls.Add(this.myLabel1);
            this.tabPage1.Controls.Add(this.myLabel3);
            this.tabPage1.Controls.Add(this.myLabel2);
            this.tabPage1.Controls.Add(this.DbItemDay);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.DbItemSex);
            this.tabPage1.Controls.Add(this.myLabel31);
            this.tabPage1.Controls.Add(this.DbItemCa);
            this.tabPage1.Controls.Add(this.myLabel11);
            this.tabPage1.Controls.Add(this.DbItemCode);
            this.tabPage1.Controls.Add(this.DbItemNo);
            this.tabPage1.Controls.Add(this.myLabel5);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(457, 481);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "常规";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // DbItemMail
            // 
            this.DbItemMail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemMail.CanReadOnly = true;
            this.DbItemMail.InsideTextTip = "请输入员工在OQ中注册的邮件账号";
            this.DbItemMail.Location = new System.Drawing.Point(88, 21);
            this.DbItemMail.Name = "DbItemMail";
            this.DbItemMail.Size = new System.Drawing.Size(347, 21);
            this.DbItemMail.TabIndex = 324;
            this.DbItemMail.ItemChanged += new GARDAREX.Win.MyTextBox.ItemChangedEventHandler(this.DbItemMail_ItemChanged);
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.BackColor = System.Drawing.Color.Transparent;
            this.myLabel10.CanReadOnly = true;
            this.myLabel10.ForeColor = System.Drawing.Color.Red;
            this.myLabel10.Location = new System.Drawing.Point(52, 24);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new System.Drawing.Size(11, 12);
            this.myLabel10.TabIndex = 323;
            this.myLabel10.Text = "*";
            // 
            // myLabel12
            // 
            this.myLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.myLabel12.CanReadOnly = true;
            this.myLabel12.Location = new System.Drawing.Point(13, 104);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.Size = new System.Drawing.Size(433, 1);
            this.myLabel12.TabIndex = 321;
            // 
            // pImag
            // 
            this.pImag.CanReadOnly = true;
            this.pImag.Image = global::GARDAREX.Mail.Properties.Resources._990320;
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
            this.myLabel13.Size = new System.Drawing.Size(41, 12);
            this.myLabel13.TabIndex = 318;
            this.myLabel13.Text = "员工";
            // 
            // lDbGodFirstDate
            // 
            this.lDbGodFirstDate.AutoSize = true;
            this.lDbGodFirstDate.BackColor = System.Drawing.Color.Transparent;
            this.lDbGodFirstDate.CanReadOnly = true;
            this.lDbGodFirstDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lDbGodFirstDate.Location = new System.Drawing.Point(15, 78);
            this.lDbGodFirstDate.Name = "lDbGodFirstDate";
            this.lDbGodFirstDate.Size = new System.Drawing.Size(41, 12);
            this.lDbGodFirstDate.TabIndex = 317;
            this.lDbGodFirstDate.Text = "类型：";
            // 
            // DbItemName
            // 
            this.DbItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemName.BindColumnName = "item_name";
            this.DbItemName.BindTableName = "aop_item";
            this.DbItemName.CanReadOnly = true;
            this.DbItemName.Location = new System.Drawing.Point(88, 120);
            this.DbItemName.Name = "DbItemName";
            this.DbItemName.Size = new System.Drawing.Size(282, 21);
            this.DbItemName.TabIndex = 316;
            // 
            // myLabel34
            // 
            this.myLabel34.AutoSize = true;
            this.myLabel34.BackColor = System.Drawing.Color.Transparent;
            this.myLabel34.CanReadOnly = true;
            this.myLabel34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel34.Location = new System.Drawing.Point(13, 391);
            this.myLabel34.Name = "myLabel34";
            this.myLabel34.Size = new System.Drawing.Size(41, 12);
            this.myLabel34.TabIndex = 307;
            this.myLabel34.Text = "备注：";
            // 
            // DbItemManDesc
            // 
            this.DbItemManDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemManDesc.BindColumnName = "itemman_desc";
            this.DbItemManDesc.BindTableName = "aop_itemman";
            this.DbItemManDesc.CanReadOnly = true;
            this.DbItemManDesc.Location = new System.Drawing.Point(88, 391);
            this.DbItemManDesc.Multiline = true;
            this.DbItemManDesc.Name = "DbItemManDesc";
            this.DbItemManDesc.Size = new System.Drawing.Size(347, 67);
            this.DbItemManDesc.TabIndex = 299;
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.BackColor = System.Drawing.Color.White;
            this.myLabel14.CanReadOnly = true;
            this.myLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel14.Location = new System.Drawing.Point(13, 368);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.Size = new System.Drawing.Size(35, 12);
            this.myLabel14.TabIndex = 306;
            this.myLabel14.Text = "MSN：";
            // 
            // DbItemManMsn
            // 
            this.DbItemManMsn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemManMsn.BindColumnName = "itemman_msn";
            this.DbItemManMsn.BindTableName = "aop_itemman";
            this.DbItemManMsn.CanReadOnly = true;
            this.DbItemManMsn.Location = new System.Drawing.Point(88, 364);
            this.DbItemManMsn.Name = "DbItemManMsn";
            this.DbItemManMsn.Size = new System.Drawing.Size(347, 21);
            this.DbItemManMsn.TabIndex = 298;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.White;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel6.Location = new System.Drawing.Point(13, 339);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(29, 12);
            this.myLabel6.TabIndex = 304;
            this.myLabel6.Text = "QQ：";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.Color.White;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel7.Location = new System.Drawing.Point(13, 258);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(41, 12);
            this.myLabel7.TabIndex = 301;
            this.myLabel7.Text = "手机：";
            // 
            // DbItemManMail
            // 
            this.DbItemManMail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemManMail.BindColumnName = "itemman_mail";
            this.DbItemManMail.BindTableName = "aop_itemman";
            this.DbItemManMail.CanReadOnly = true;
            this.DbItemManMail.Location = new System.Drawing.Point(88, 283);
            this.DbItemManMail.Name = "DbItemManMail";
            this.DbItemManMail.ReadOnly = true;
            this.DbItemManMail.Size = new System.Drawing.Size(347, 21);
            this.DbItemManMail.TabIndex = 295;
            // 
            // DbItemManTel
            // 
            this.DbItemManTel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemManTel.BindColumnName = "itemman_tel";
            this.DbItemManTel.BindTableName = "aop_itemman";
            this.DbItemManTel.CanReadOnly = true;
            this.DbItemManTel.Location = new System.Drawing.Point(88, 228);
            this.DbItemManTel.Name = "DbItemManTel";
            this.DbItemManTel.Size = new System.Drawing.Size(347, 21);
            this.DbItemManTel.TabIndex = 293;
            // 
            // DbItemManQq
            // 
            this.DbItemManQq.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemManQq.BindColumnName = "itemman_qq";
            this.DbItemManQq.BindTableName = "aop_itemman";
            this.DbItemManQq.CanReadOnly = true;
            this.DbItemManQq.Location = new System.Drawing.Point(88, 337);
            this.DbItemManQq.Name = "DbItemManQq";
            this.DbItemManQq.Size = new System.Drawing.Size(347, 21);
            this.DbItemManQq.TabIndex = 297;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.White;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel4.Location = new System.Drawing.Point(13, 314);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(41, 12);
            this.myLabel4.TabIndex = 303;
            this.myLabel4.Text = "传真：";
            // 
            // DbItemManFax
            // 
            this.DbItemManFax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemManFax.BindColumnName = "itemman_fax";
            this.DbItemManFax.BindTableName = "aop_itemman";
            this.DbItemManFax.CanReadOnly = true;
            this.DbItemManFax.Location = new System.Drawing.Point(88, 310);
            this.DbItemManFax.Name = "DbItemManFax";
            this.DbItemManFax.Size = new System.Drawing.Size(347, 21);
            this.DbItemManFax.TabIndex = 296;
            // 
            // DbItemManMobi
            // 
            this.DbItemManMobi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemManMobi.BindColumnName = "itemman_mobi";
            this.DbItemManMobi.BindTableName = "aop_itemman";
            this.DbItemManMobi.CanReadOnly = true;
            this.DbItemManMobi.Location = new System.Drawing.Point(88, 256);
            this.DbItemManMobi.Name = "DbItemManMobi";
            this.DbItemManMobi.Size = new System.Drawing.Size(347, 21);
            this.DbItemManMobi.TabIndex = 294;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.White;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel1.Location = new System.Drawing.Point(13, 285);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(41, 12);
            this.myLabel1.TabIndex = 302;
            this.myLabel1.Text = "邮箱：";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.White;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel3.Location = new System.Drawing.Point(13, 231);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(41, 12);
            this.myLabel3.TabIndex = 300;
            this.myLabel3.Text = "电话：";
            // 
            // myLabel2
            // 
            this.myLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Location = new System.Drawing.Point(11, 209);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(433, 1);
            this.myLabel2.TabIndex = 290;
            // 
            // DbItemDay
            // 
            this.DbItemDay.BindColumnName = "item_day";
            this.DbItemDay.BindTableName = "aop_item";
            this.DbItemDay.CanReadOnly = true;
            this.DbItemDay.Location = new System.Drawing.Point(88, 175);
            this.DbItemDay.Name = "DbItemDay";
            this.DbItemDay.Size = new System.Drawing.Size(282, 21);
            this.DbItemDay.TabIndex = 271;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.CanReadOnly = true;
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label6.Location = new System.Drawing.Point(13, 178);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(41, 12);
            this.label6.TabIndex = 275;
            this.label6.Text = "生日：";
            // 
            // DbItemSex
            // 
            this.DbItemSex.BindColumnName = "item_sex";
            this.DbItemSex.BindTableName = "aop_item";
            this.DbItemSex.CanReadOnly = true;
            this.DbItemSex.DefaultItemList = "男=1|女=0";
            this.DbItemSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbItemSex.FormattingEnabled = true;
            this.DbItemSex.Location = new System.Drawing.Point(376, 149);
            this.DbItemSex.Name = "DbItemSex";
            this.DbItemSex.Size = new System.Drawing.Size(66, 20);
            this.DbItemSex.TabIndex = 270;
            // 
            // myLabel31
            // 
            this.myLabel31.AutoSize = true;
            this.myLabel31.CanReadOnly = true;
            this.myLabel31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel31.Location = new System.Drawing.Point(13, 151);
            this.myLabel31.Name = "myLabel31";
            this.myLabel31.Size = new System.Drawing.Size(41, 12);
            this.myLabel31.TabIndex = 274;
            this.myLabel31.Text = "昵称：";
            // 
            // DbItemCa
            // 
            this.DbItemCa.BindColumnName = "item_ca";
            this.DbItemCa.BindTableName = "aop_item";
            this.DbItemCa.CanReadOnly = true;
            this.DbItemCa.DefaultItemList = "阳历=1|阴历=0";
            this.DbItemCa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbItemCa.FormattingEnabled = true;
            this.DbItemCa.Location = new System.Drawing.Point(377, 175);
            this.DbItemCa.Name = "DbItemCa";
            this.DbItemCa.Size = new System.Drawing.Size(66, 20);
            this.DbItemCa.TabIndex = 272;
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.BackColor = System.Drawing.Color.Transparent;
            this.myLabel11.CanReadOnly = true;
            this.myLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel11.Location = new System.Drawing.Point(13, 124);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Size = new System.Drawing.Size(41, 12);
            this.myLabel11.TabIndex = 252;
            this.myLabel11.Text = "姓名：";
            // 
            // DbItemCode
            // 
            this.DbItemCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemCode.BindColumnName = "item_code";
            this.DbItemCode.BindTableName = "aop_item";
            this.DbItemCode.CanReadOnly = true;
            this.DbItemCode.Location = new System.Drawing.Point(88, 147);
            this.DbItemCode.Name = "DbItemCode";
            this.DbItemCode.Size = new System.Drawing.Size(282, 21);
            this.DbItemCode.TabIndex = 2;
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
            this.DbItemNo.Location = new System.Drawing.Point(376, 120);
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
            this.DbItemNo.Size = new System.Drawing.Size(66, 21);
            this.DbItemNo.TabIndex = 1;
            this.DbItemNo.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.ForeColor = System.Drawing.Color.Red;
            this.myLabel5.Location = new System.Drawing.Point(52, 123);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(11, 12);
            this.myLabel5.TabIndex = 138;
            this.myLabel5.Text = "*";
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.White;
            this.tabPage5.Controls.Add(this.cbItemOwnReset);
            this.tabPage5.Controls.Add(this.cbItemRightReset);
            this.tabPage5.Controls.Add(this.bItemOwnList);
            this.tabPage5.Controls.Add(this.myLabel29);
            this.tabPage5.Controls.Add(this.myLabel18);
            this.tabPage5.Controls.Add(this.myLabel17);
            this.tabPage5.Controls.Add(this.panelItemOwn);
            this.tabPage5.Controls.Add(this.DbItemOwnName);
            this.tabPage5.Controls.Add(this.myLabel24);
            this.tabPage5.Controls.Add(this.dgvItemOwn);
            this.tabPage5.Controls.Add(this.bItemOwnAdd);
            this.tabPage5.Controls.Add(this.bItemOwnDel);
            this.tabPage5.Location = new System.Drawing.Point(4, 27);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(457, 481);
            this.tabPage5.TabIndex = 3;
            this.tabPage5.Text = "安全与授权";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // cbItemOwnReset
            // 
            this.cbItemOwnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbItemOwnReset.AutoSize = true;
            this.cbItemOwnReset.CanReadOnly = true;
            this.cbItemOwnReset.Enabled = false;
            this.cbItemOwnReset.Location = new System.Drawing.Point(8, 458);
            this.cbItemOwnReset.Name = "cbItemOwnReset";
            this.cbItemOwnReset.Size = new System.Drawing.Size(228, 16);
            this.cbItemOwnReset.TabIndex = 237;
            this.cbItemOwnReset.TabStop = false;
            this.cbItemOwnReset.Text = "按当前所有者重置所有下级项目所有者";
            this.cbItemOwnReset.UseVisualStyleBackColor = true;
            // 
            // cbItemRightReset
            // 
            this.cbItemRightReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbItemRightReset.AutoSize = true;
            this.cbItemRightReset.CanReadOnly = true;
            this.cbItemRightReset.Enabled = false;
            this.cbItemRightReset.Location = new System.Drawing.Point(8, 437);
            this.cbItemRightReset.Name = "cbItemRightReset";
            this.cbItemRightReset.Size = new System.Drawing.Size(204, 16);
            this.cbItemRightReset.TabIndex = 236;
            this.cbItemRightReset.TabStop = false;
            this.cbItemRightReset.Text = "按当前权限重置所有下级项目权限";
            this.cbItemRightReset.UseVisualStyleBackColor = true;
            // 
            // bItemOwnList
            // 
            this.bItemOwnList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bItemOwnList.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bItemOwnList.CanReadOnly = true;
            this.bItemOwnList.Enabled = false;
            this.bItemOwnList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bItemOwnList.Location = new System.Drawing.Point(8, 202);
            this.bItemOwnList.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bItemOwnList.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bItemOwnList.Name = "bItemOwnList";
            this.bItemOwnList.Selected = false;
            this.bItemOwnList.Size = new System.Drawing.Size(115, 23);
            this.bItemOwnList.TabIndex = 231;
            this.bItemOwnList.Text = "用户权限清单...";
            this.bItemOwnList.TransparentColor = System.Drawing.Color.Transparent;
            this.bItemOwnList.UseVisualStyleBackColor = true;
            this.bItemOwnList.Click += new System.EventHandler(this.bItemOwnList_Click);
            // 
            // myLabel29
            // 
            this.myLabel29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myLabel29.AutoSize = true;
            this.myLabel29.CanReadOnly = true;
            this.myLabel29.Location = new System.Drawing.Point(6, 237);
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
            this.myLabel18.Location = new System.Drawing.Point(338, 237);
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
            this.myLabel17.Location = new System.Drawing.Point(403, 237);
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
            this.panelItemOwn.Location = new System.Drawing.Point(6, 255);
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
            this.myLabel21.Size = new System.Drawing.Size(71, 12);
            this.myLabel21.TabIndex = 7;
            this.myLabel21.Text = "转移/所有者";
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
            // myLabel24
            // 
            this.myLabel24.AutoSize = true;
            this.myLabel24.CanReadOnly = true;
            this.myLabel24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel24.Location = new System.Drawing.Point(14, 20);
            this.myLabel24.Name = "myLabel24";
            this.myLabel24.Size = new System.Drawing.Size(65, 12);
            this.myLabel24.TabIndex = 226;
            this.myLabel24.Text = "所 有 者：";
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
            this.dgvItemOwn.Size = new System.Drawing.Size(445, 144);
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
            // bItemOwnAdd
            // 
            this.bItemOwnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bItemOwnAdd.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bItemOwnAdd.CanReadOnly = true;
            this.bItemOwnAdd.Enabled = false;
            this.bItemOwnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bItemOwnAdd.Location = new System.Drawing.Point(292, 202);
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
            this.bItemOwnDel.Location = new System.Drawing.Point(376, 202);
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
            // FormItemEmp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(492, 566);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.tabMain);
            this.HelpButton = true;
            this.MinimizeBox = false;
            this.Name = "FormItemEmp";
            this.Text = "员工...";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormItemEmp_FormClosing);
            this.Load += new System.EventHandler(this.FormItemEmp_Load);
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pImag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemNo)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.panelItemOwn.ResumeLayout(false);
            this.panelItemOwn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemOwn)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GARDAREX.Win.MyButton bCancel;
        private GARDAREX.Win.MyButton bOk;
        private GARDAREX.Win.MyTabControl tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private GARDAREX.Win.MyTextBox DbItemMail;
        private GARDAREX.Win.MyLabel myLabel10;
        private GARDAREX.Win.MyLabel myLabel12;
        private GARDAREX.Win.MyPictureBox pImag;
        private GARDAREX.Win.MyLabel myLabel30;
        private GARDAREX.Win.MyLabel myLabel13;
        private GARDAREX.Win.MyLabel lDbGodFirstDate;
        private GARDAREX.Win.MyTextBox DbItemName;
        private GARDAREX.Win.MyLabel myLabel34;
        private GARDAREX.Win.MyTextBox DbItemManDesc;
        private GARDAREX.Win.MyLabel myLabel14;
        private GARDAREX.Win.MyTextBox DbItemManMsn;
        private GARDAREX.Win.MyLabel myLabel6;
        private GARDAREX.Win.MyLabel myLabel7;
        private GARDAREX.Win.MyTextBox DbItemManMail;
        private GARDAREX.Win.MyTextBox DbItemManTel;
        private GARDAREX.Win.MyTextBox DbItemManQq;
        private GARDAREX.Win.MyLabel myLabel4;
        private GARDAREX.Win.MyTextBox DbItemManFax;
        private GARDAREX.Win.MyTextBox DbItemManMobi;
        private GARDAREX.Win.MyLabel myLabel1;
        private GARDAREX.Win.MyLabel myLabel3;
        private GARDAREX.Win.MyLabel myLabel2;
        private GARDAREX.Win.MyDateTimePicker DbItemDay;
        private GARDAREX.Win.MyLabel label6;
        private GARDAREX.Win.MyComboBox DbItemSex;
        private GARDAREX.Win.MyLabel myLabel31;
        private GARDAREX.Win.MyComboBox DbItemCa;
        private GARDAREX.Win.MyLabel myLabel11;
        private GARDAREX.Win.MyTextBox DbItemCode;
        private GARDAREX.Win.MyNumericUpDown DbItemNo;
        private GARDAREX.Win.MyLabel myLabel5;
        private System.Windows.Forms.TabPage tabPage5;
        private GARDAREX.Win.MyCheckBox cbItemOwnReset;
        private GARDAREX.Win.MyCheckBox cbItemRightReset;
        private GARDAREX.Win.MyButton bItemOwnList;
        private GARDAREX.Win.MyLabel myLabel29;
        private GARDAREX.Win.MyLabel myLabel18;
        private GARDAREX.Win.MyLabel myLabel17;
        private GARDAREX.Win.MyPanel panelItemOwn;
        private GARDAREX.Win.MyCheckBox DbItemOwnAudit9;
        private GARDAREX.Win.MyCheckBox DbItemOwnAudit1;
        private GARDAREX.Win.MyCheckBox DbItemOwnAdmin9;
        private GARDAREX.Win.MyCheckBox DbItemOwnAdmin1;
        private GARDAREX.Win.MyCheckBox DbItemOwnDelete9;
        private GARDAREX.Win.MyCheckBox DbItemOwnDelete1;
        private GARDAREX.Win.MyCheckBox DbItemOwnMove9;
        private GARDAREX.Win.MyCheckBox DbItemOwnMove1;
        private GARDAREX.Win.MyCheckBox DbItemOwnEdit9;
        private GARDAREX.Win.MyCheckBox DbItemOwnEdit1;
        private GARDAREX.Win.MyLabel myLabel28;
        private GARDAREX.Win.MyLabel myLabel23;
        private GARDAREX.Win.MyLabel myLabel22;
        private GARDAREX.Win.MyLabel myLabel21;
        private GARDAREX.Win.MyLabel myLabel20;
        private GARDAREX.Win.MyLabel myLabel19;
        private GARDAREX.Win.MyCheckBox DbItemOwnNew9;
        private GARDAREX.Win.MyComboBox DbItemOwnOpen1;
        private GARDAREX.Win.MyCheckBox DbItemOwnOpen9;
        private GARDAREX.Win.MyCheckBox DbItemOwnNew1;
        private GARDAREX.Win.MyLabel myLabel16;
        private GARDAREX.Win.MyOptionBox DbItemOwnName;
        private GARDAREX.Win.MyLabel myLabel24;
        private GARDAREX.Win.MyDataGridView dgvItemOwn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column9;
        private GARDAREX.Win.MyButton bItemOwnAdd;
        private GARDAREX.Win.MyButton bItemOwnDel;
    }
}
