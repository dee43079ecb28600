namespace GARDAREX.Mail
{
    partial class FormSetGod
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
            this.tabMain = new GARDAREX.Win.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.bAlertPwd = new GARDAREX.Win.MyButton();
            this.myLabel36 = new GARDAREX.Win.MyLabel();
            this.myLabel35 = new GARDAREX.Win.MyLabel();
            this.DbGodLogo1 = new GARDAREX.Win.MyPictureBox();
            this.myLabel3 = new GARDAREX.Win.MyLabel();
            this.DbGodAlias1 = new GARDAREX.Win.MyLabel();
            this.DbGodMobi1 = new GARDAREX.Win.MyLabel();
            this.DbGodAcct5 = new GARDAREX.Win.MyLabel();
            this.myPictureBox2 = new GARDAREX.Win.MyPictureBox();
            this.DbGodMail = new GARDAREX.Win.MyLabel();
            this.DbGodLogin = new GARDAREX.Win.MyLabel();
            this.DbGodThisDate1 = new GARDAREX.Win.MyLabel();
            this.DbGodLastDate = new GARDAREX.Win.MyLabel();
            this.DbGodFirstDate = new GARDAREX.Win.MyLabel();
            this.lDbGodMobi = new GARDAREX.Win.MyLabel();
            this.lDbGodLastDate = new GARDAREX.Win.MyLabel();
            this.lDbGodSta = new System.Windows.Forms.LinkLabel();
            this.myLabel41 = new GARDAREX.Win.MyLabel();
            this.myLabel18 = new GARDAREX.Win.MyLabel();
            this.myLabel45 = new GARDAREX.Win.MyLabel();
            this.myPannel4 = new GARDAREX.Win.MyPanel();
            this.progressBar3 = new System.Windows.Forms.ProgressBar();
            this.myLabel12 = new GARDAREX.Win.MyLabel();
            this.myLabel11 = new GARDAREX.Win.MyLabel();
            this.myLabel10 = new GARDAREX.Win.MyLabel();
            this.myPannel2 = new GARDAREX.Win.MyPanel();
            this.lDbGodThisDate1 = new GARDAREX.Win.MyLabel();
            this.lDbGodFirstDate = new GARDAREX.Win.MyLabel();
            this.lDbGodMail = new GARDAREX.Win.MyLabel();
            this.lDbGodLogin = new GARDAREX.Win.MyLabel();
            this.myLabel4 = new GARDAREX.Win.MyLabel();
            this.myPannel1 = new GARDAREX.Win.MyPanel();
            this.DbGodSta = new GARDAREX.Win.MyLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.DbGodRang = new GARDAREX.Win.MyTextBox();
            this.myLabel16 = new GARDAREX.Win.MyLabel();
            this.DbGodAlias = new GARDAREX.Win.MyTextBox();
            this.myLabel23 = new GARDAREX.Win.MyLabel();
            this.DbGodLogo = new GARDAREX.Win.MyPictureBox();
            this.DbGodArea = new GARDAREX.Win.MyOptionBox();
            this.DbGodDesc = new GARDAREX.Win.MyTextBox();
            this.myLabel30 = new GARDAREX.Win.MyLabel();
            this.myLabel19 = new GARDAREX.Win.MyLabel();
            this.myLabel21 = new GARDAREX.Win.MyLabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.DbGodPost = new GARDAREX.Win.MyTextBox();
            this.DbGodAddr = new GARDAREX.Win.MyTextBox();
            this.myLabel25 = new GARDAREX.Win.MyLabel();
            this.myLabel24 = new GARDAREX.Win.MyLabel();
            this.lMapHelp = new System.Windows.Forms.LinkLabel();
            this.DbGodMap = new GARDAREX.Win.MyTextBox();
            this.myPannel3 = new GARDAREX.Win.MyPanel();
            this.webMap = new System.Windows.Forms.WebBrowser();
            this.DbGodRoute = new GARDAREX.Win.MyTextBox();
            this.myLabel27 = new GARDAREX.Win.MyLabel();
            this.myLabel26 = new GARDAREX.Win.MyLabel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.DbGodQq = new GARDAREX.Win.MyTextBox();
            this.DbGodMsn = new GARDAREX.Win.MyTextBox();
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.myLabel5 = new GARDAREX.Win.MyLabel();
            this.DbGodCa = new GARDAREX.Win.MyComboBox();
            this.DbGodSex = new GARDAREX.Win.MyComboBox();
            this.myLabel8 = new GARDAREX.Win.MyLabel();
            this.DbGodName = new GARDAREX.Win.MyTextBox();
            this.DbGodWww = new GARDAREX.Win.MyTextBox();
            this.DbGodFax = new GARDAREX.Win.MyTextBox();
            this.DbGodTel = new GARDAREX.Win.MyTextBox();
            this.myLabel32 = new GARDAREX.Win.MyLabel();
            this.myLabel31 = new GARDAREX.Win.MyLabel();
            this.myLabel28 = new GARDAREX.Win.MyLabel();
            this.DbGodMobi = new GARDAREX.Win.MyTextBox();
            this.DbGodDay = new GARDAREX.Win.MyDateTimePicker();
            this.myLabel14 = new GARDAREX.Win.MyLabel();
            this.myLabel34 = new GARDAREX.Win.MyLabel();
            this.myLabel9 = new GARDAREX.Win.MyLabel();
            this.pDbGodSign = new GARDAREX.Win.MyPanel();
            this.DbGodSign = new GARDAREX.Win.MyPictureBox();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.myGroupBox1 = new GARDAREX.Win.MyGroupBox();
            this.myCheckBox1 = new GARDAREX.Win.MyCheckBox();
            this.myLabel22 = new GARDAREX.Win.MyLabel();
            this.myLabel20 = new GARDAREX.Win.MyLabel();
            this.DbGodRows = new GARDAREX.Win.MyNumericUpDown();
            this.DbGodTimer = new GARDAREX.Win.MyNumericUpDown();
            this.myLabel29 = new GARDAREX.Win.MyLabel();
            this.myLabel7 = new GARDAREX.Win.MyLabel();
            this.dgvEma = new GARDAREX.Win.MyDataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bEmaAdd = new GARDAREX.Win.MyButton();
            this.bEmaEdit = new GARDAREX.Win.MyButton();
            this.bEmaDel = new GARDAREX.Win.MyButton();
            this.cmsDocGr = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmDocGrNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmDocGrDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDocGrEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.bCancel = new GARDAREX.Win.MyButton();
            this.bOk = new GARDAREX.Win.MyButton();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbGodLogo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox2)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbGodLogo)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.myPannel3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.pDbGodSign.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbGodSign)).BeginInit();
            this.tabPage7.SuspendLayout();
            this.myGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbGodRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DbGodTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEma)).BeginInit();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMain.CanReadOnly = true;
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.Controls.Add(this.tabPage3);
            this.tabMain.Controls.Add(this.tabPage4);
            this.tabMain.Controls.Add(this.tabPage7);
            this.tabMain.ItemSize = new System.Drawing.Size(70, 23);
            this.tabMain.Location = new System.Drawing.Point(15, 13);
            this.tabMain.Multiline = true;
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(462, 505);
            this.tabMain.TabIndex = 1;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.bAlertPwd);
            this.tabPage1.Controls.Add(this.myLabel36);
            this.tabPage1.Controls.Add(this.myLabel35);
            this.tabPage1.Controls.Add(this.DbGodLogo1);
            this.tabPage1.Controls.Add(this.myLabel3);
            this.tabPage1.Controls.Add(this.DbGodAlias1);
            this.tabPage1.Controls.Add(this.DbGodMobi1);
            this.tabPage1.Controls.Add(this.DbGodAcct5);
            this.tabPage1.Controls.Add(this.myPictureBox2);
            this.tabPage1.Controls.Add(this.DbGodMail);
            this.tabPage1.Controls.Add(this.DbGodLogin);
            this.tabPage1.Controls.Add(this.DbGodThisDate1);
            this.tabPage1.Controls.Add(this.DbGodLastDate);
            this.tabPage1.Controls.Add(this.DbGodFirstDate);
            this.tabPage1.Controls.Add(this.lDbGodMobi);
            this.tabPage1.Controls.Add(this.lDbGodLastDate);
            this.tabPage1.Controls.Add(this.lDbGodSta);
            this.tabPage1.Controls.Add(this.myLabel41);
            this.tabPage1.Controls.Add(this.myLabel18);
            this.tabPage1.Controls.Add(this.myLabel45);
            this.tabPage1.Controls.Add(this.myPannel4);
            this.tabPage1.Controls.Add(this.progressBar3);
            this.tabPage1.Controls.Add(this.myLabel12);
            this.tabPage1.Controls.Add(this.myLabel11);
            this.tabPage1.Controls.Add(this.myLabel10);
            this.tabPage1.Controls.Add(this.myPannel2);
            this.tabPage1.Controls.Add(this.lDbGodThisDate1);
            this.tabPage1.Controls.Add(this.lDbGodFirstDate);
            this.tabPage1.Controls.Add(this.lDbGodMail);
            this.tabPage1.Controls.Add(this.lDbGodLogin);
            this.tabPage1.Controls.Add(this.myLabel4);
            this.tabPage1.Controls.Add(this.myPannel1);
            this.tabPage1.Controls.Add(this.DbGodSta);
            this.tabPage1.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(454, 474);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "常规";
            // 
            // bAlertPwd
            // 
            this.bAlertPwd.CanReadOnly = true;
            this.bAlertPwd.ForeColor = System.Drawing.Color.Black;
            this.bAlertPwd.Location = new System.Drawing.Point(79, 219);
            this.bAlertPwd.MouseDownImage = null;
            this.bAlertPwd.MouseEnterImage = null;
            this.bAlertPwd.Name = "bAlertPwd";
            this.bAlertPwd.Selected = false;
            this.bAlertPwd.Size = new System.Drawing.Size(110, 30);
            this.bAlertPwd.TabIndex = 84;
            this.bAlertPwd.Text = "修改密码";
            this.bAlertPwd.TransparentColor = System.Drawing.Color.Transparent;
            this.bAlertPwd.UseVisualStyleBackColor = true;
            this.bAlertPwd.Click += new System.EventHandler(this.bAlertPwd_Click);
            // 
            // myLabel36
            // 
            this.myLabel36.AutoSize = true;
            this.myLabel36.BindColumnName = "god_acct1";
            this.myLabel36.BindTableName = "aoa_god";
            this.myLabel36.CanReadOnly = true;
            this.myLabel36.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.myLabel36.Location = new System.Drawing.Point(148, 277);
            this.myLabel36.Name = "myLabel36";
            this.myLabel36.Size = new System.Drawing.Size(41, 12);
            this.myLabel36.TabIndex = 71;
            this.myLabel36.Text = "******";
            // 
            // myLabel35
            // 
            this.myLabel35.AutoSize = true;
            this.myLabel35.BindColumnName = "god_acct3";
            this.myLabel35.BindTableName = "aoa_god";
            this.myLabel35.CanReadOnly = true;
            this.myLabel35.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.myLabel35.Location = new System.Drawing.Point(148, 295);
            this.myLabel35.Name = "myLabel35";
            this.myLabel35.Size = new System.Drawing.Size(41, 12);
            this.myLabel35.TabIndex = 70;
            this.myLabel35.Text = "******";
            // 
            // DbGodLogo1
            // 
            this.DbGodLogo1.CanReadOnly = true;
            this.DbGodLogo1.Image = global::GARDAREX.Mail.Properties.Resources._990101;
            this.DbGodLogo1.Location = new System.Drawing.Point(3, 2);
            this.DbGodLogo1.MouseDownImage = null;
            this.DbGodLogo1.MouseEnterImage = null;
            this.DbGodLogo1.Name = "DbGodLogo1";
            this.DbGodLogo1.Size = new System.Drawing.Size(40, 40);
            this.DbGodLogo1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.DbGodLogo1.TabIndex = 1;
            this.DbGodLogo1.TabStop = false;
            this.DbGodLogo1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.Transparent;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel3.Location = new System.Drawing.Point(77, 296);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(65, 12);
            this.myLabel3.TabIndex = 69;
            this.myLabel3.Text = "短信条数：";
            // 
            // DbGodAlias1
            // 
            this.DbGodAlias1.AutoSize = true;
            this.DbGodAlias1.BindColumnName = "god_name";
            this.DbGodAlias1.BindTableName = "aoa_god";
            this.DbGodAlias1.CanReadOnly = true;
            this.DbGodAlias1.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbGodAlias1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.DbGodAlias1.Location = new System.Drawing.Point(68, 13);
            this.DbGodAlias1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.DbGodAlias1.Name = "DbGodAlias1";
            this.DbGodAlias1.Size = new System.Drawing.Size(43, 15);
            this.DbGodAlias1.TabIndex = 0;
            this.DbGodAlias1.Text = "Bill";
            // 
            // DbGodMobi1
            // 
            this.DbGodMobi1.AutoSize = true;
            this.DbGodMobi1.BindColumnName = "God_mobi";
            this.DbGodMobi1.BindTableName = "aoa_god";
            this.DbGodMobi1.CanReadOnly = true;
            this.DbGodMobi1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbGodMobi1.ForeColor = System.Drawing.Color.Gray;
            this.DbGodMobi1.Location = new System.Drawing.Point(148, 197);
            this.DbGodMobi1.Name = "DbGodMobi1";
            this.DbGodMobi1.Size = new System.Drawing.Size(41, 12);
            this.DbGodMobi1.TabIndex = 68;
            this.DbGodMobi1.Text = "******";
            // 
            // DbGodAcct5
            // 
            this.DbGodAcct5.AutoSize = true;
            this.DbGodAcct5.BindColumnName = "god_acct5";
            this.DbGodAcct5.BindTableName = "aoa_god";
            this.DbGodAcct5.CanReadOnly = true;
            this.DbGodAcct5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbGodAcct5.ForeColor = System.Drawing.Color.Crimson;
            this.DbGodAcct5.Location = new System.Drawing.Point(45, 33);
            this.DbGodAcct5.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.DbGodAcct5.Name = "DbGodAcct5";
            this.DbGodAcct5.Size = new System.Drawing.Size(19, 12);
            this.DbGodAcct5.TabIndex = 56;
            this.DbGodAcct5.Text = "90";
            // 
            // myPictureBox2
            // 
            this.myPictureBox2.CanReadOnly = true;
            this.myPictureBox2.Image = global::GARDAREX.Mail.Properties.Resources._990249;
            this.myPictureBox2.Location = new System.Drawing.Point(49, 13);
            this.myPictureBox2.MouseDownImage = null;
            this.myPictureBox2.MouseEnterImage = null;
            this.myPictureBox2.Name = "myPictureBox2";
            this.myPictureBox2.Size = new System.Drawing.Size(13, 16);
            this.myPictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.myPictureBox2.TabIndex = 60;
            this.myPictureBox2.TabStop = false;
            this.myPictureBox2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DbGodMail
            // 
            this.DbGodMail.AutoSize = true;
            this.DbGodMail.BindTableName = "aoa_god";
            this.DbGodMail.CanReadOnly = true;
            this.DbGodMail.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.DbGodMail.Location = new System.Drawing.Point(148, 181);
            this.DbGodMail.Name = "DbGodMail";
            this.DbGodMail.Size = new System.Drawing.Size(0, 12);
            this.DbGodMail.TabIndex = 67;
            // 
            // DbGodLogin
            // 
            this.DbGodLogin.AutoSize = true;
            this.DbGodLogin.BindColumnName = "god_login";
            this.DbGodLogin.BindTableName = "aoa_god";
            this.DbGodLogin.CanReadOnly = true;
            this.DbGodLogin.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.DbGodLogin.Location = new System.Drawing.Point(148, 165);
            this.DbGodLogin.Name = "DbGodLogin";
            this.DbGodLogin.Size = new System.Drawing.Size(41, 12);
            this.DbGodLogin.TabIndex = 66;
            this.DbGodLogin.Text = "******";
            // 
            // DbGodThisDate1
            // 
            this.DbGodThisDate1.AutoSize = true;
            this.DbGodThisDate1.BackColor = System.Drawing.Color.Transparent;
            this.DbGodThisDate1.BindColumnName = "god_thisdate1";
            this.DbGodThisDate1.BindTableName = "aoa_god";
            this.DbGodThisDate1.CanReadOnly = true;
            this.DbGodThisDate1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.DbGodThisDate1.Location = new System.Drawing.Point(148, 119);
            this.DbGodThisDate1.Name = "DbGodThisDate1";
            this.DbGodThisDate1.Size = new System.Drawing.Size(41, 12);
            this.DbGodThisDate1.TabIndex = 64;
            this.DbGodThisDate1.Text = "******";
            // 
            // DbGodLastDate
            // 
            this.DbGodLastDate.AutoSize = true;
            this.DbGodLastDate.BackColor = System.Drawing.Color.Transparent;
            this.DbGodLastDate.BindColumnName = "god_lastdate";
            this.DbGodLastDate.BindTableName = "aoa_god";
            this.DbGodLastDate.CanReadOnly = true;
            this.DbGodLastDate.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.DbGodLastDate.Location = new System.Drawing.Point(148, 103);
            this.DbGodLastDate.Name = "DbGodLastDate";
            this.DbGodLastDate.Size = new System.Drawing.Size(41, 12);
            this.DbGodLastDate.TabIndex = 63;
            this.DbGodLastDate.Text = "******";
            // 
            // DbGodFirstDate
            // 
            this.DbGodFirstDate.AutoSize = true;
            this.DbGodFirstDate.BackColor = System.Drawing.Color.Transparent;
            this.DbGodFirstDate.BindColumnName = "god_firstdate";
            this.DbGodFirstDate.BindTableName = "aoa_god";
            this.DbGodFirstDate.CanReadOnly = true;
            this.DbGodFirstDate.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.DbGodFirstDate.Location = new System.Drawing.Point(148, 87);
            this.DbGodFirstDate.Name = "DbGodFirstDate";
            this.DbGodFirstDate.Size = new System.Drawing.Size(41, 12);
            this.DbGodFirstDate.TabIndex = 62;
            this.DbGodFirstDate.Text = "******";
            // 
            // lDbGodMobi
            // 
            this.lDbGodMobi.AutoSize = true;
            this.lDbGodMobi.CanReadOnly = true;
            this.lDbGodMobi.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lDbGodMobi.Location = new System.Drawing.Point(77, 197);
            this.lDbGodMobi.Name = "lDbGodMobi";
            this.lDbGodMobi.Size = new System.Drawing.Size(65, 12);
            this.lDbGodMobi.TabIndex = 59;
            this.lDbGodMobi.Text = "绑定手机：";
            // 
            // lDbGodLastDate
            // 
            this.lDbGodLastDate.AutoSize = true;
            this.lDbGodLastDate.BackColor = System.Drawing.Color.Transparent;
            this.lDbGodLastDate.CanReadOnly = true;
            this.lDbGodLastDate.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lDbGodLastDate.Location = new System.Drawing.Point(77, 103);
            this.lDbGodLastDate.Name = "lDbGodLastDate";
            this.lDbGodLastDate.Size = new System.Drawing.Size(65, 12);
            this.lDbGodLastDate.TabIndex = 58;
            this.lDbGodLastDate.Text = "上次登录：";
            // 
            // lDbGodSta
            // 
            this.lDbGodSta.AutoSize = true;
            this.lDbGodSta.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lDbGodSta.Location = new System.Drawing.Point(135, 33);
            this.lDbGodSta.Name = "lDbGodSta";
            this.lDbGodSta.Size = new System.Drawing.Size(137, 12);
            this.lDbGodSta.TabIndex = 57;
            this.lDbGodSta.TabStop = true;
            this.lDbGodSta.Text = "立即升级到【认证用户】";
            // 
            // myLabel41
            // 
            this.myLabel41.AutoSize = true;
            this.myLabel41.BackColor = System.Drawing.Color.Transparent;
            this.myLabel41.CanReadOnly = true;
            this.myLabel41.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel41.Location = new System.Drawing.Point(77, 353);
            this.myLabel41.Name = "myLabel41";
            this.myLabel41.Size = new System.Drawing.Size(65, 12);
            this.myLabel41.TabIndex = 52;
            this.myLabel41.Text = "账户体检：";
            // 
            // myLabel18
            // 
            this.myLabel18.AutoSize = true;
            this.myLabel18.BackColor = System.Drawing.Color.Transparent;
            this.myLabel18.CanReadOnly = true;
            this.myLabel18.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel18.Location = new System.Drawing.Point(77, 277);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.Size = new System.Drawing.Size(65, 12);
            this.myLabel18.TabIndex = 51;
            this.myLabel18.Text = "账户余额：";
            // 
            // myLabel45
            // 
            this.myLabel45.CanReadOnly = true;
            this.myLabel45.ForeColor = System.Drawing.Color.Black;
            this.myLabel45.Location = new System.Drawing.Point(9, 144);
            this.myLabel45.Name = "myLabel45";
            this.myLabel45.Size = new System.Drawing.Size(63, 12);
            this.myLabel45.TabIndex = 40;
            this.myLabel45.Text = "登录信息";
            // 
            // myPannel4
            // 
            this.myPannel4.BackColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.myPannel4.BorderColor = System.Drawing.Color.White;
            this.myPannel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.myPannel4.CanReadOnly = true;
            this.myPannel4.Location = new System.Drawing.Point(60, 149);
            this.myPannel4.MouseDownImage = null;
            this.myPannel4.MouseEnterImage = null;
            this.myPannel4.Name = "myPannel4";
            this.myPannel4.Size = new System.Drawing.Size(380, 1);
            this.myPannel4.TabIndex = 39;
            this.myPannel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // progressBar3
            // 
            this.progressBar3.BackColor = System.Drawing.Color.White;
            this.progressBar3.Location = new System.Drawing.Point(148, 320);
            this.progressBar3.Name = "progressBar3";
            this.progressBar3.Size = new System.Drawing.Size(135, 23);
            this.progressBar3.TabIndex = 29;
            this.progressBar3.Value = 5;
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = System.Drawing.Color.Transparent;
            this.myLabel12.CanReadOnly = true;
            this.myLabel12.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel12.Location = new System.Drawing.Point(77, 315);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.Size = new System.Drawing.Size(65, 12);
            this.myLabel12.TabIndex = 20;
            this.myLabel12.Text = "可用空间：";
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.BackColor = System.Drawing.Color.Transparent;
            this.myLabel11.CanReadOnly = true;
            this.myLabel11.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel11.Location = new System.Drawing.Point(77, 334);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Size = new System.Drawing.Size(65, 12);
            this.myLabel11.TabIndex = 19;
            this.myLabel11.Text = "已用空间：";
            // 
            // myLabel10
            // 
            this.myLabel10.CanReadOnly = true;
            this.myLabel10.ForeColor = System.Drawing.Color.Black;
            this.myLabel10.Location = new System.Drawing.Point(9, 257);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new System.Drawing.Size(63, 12);
            this.myLabel10.TabIndex = 18;
            this.myLabel10.Text = "空间账户";
            // 
            // myPannel2
            // 
            this.myPannel2.BackColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.myPannel2.BorderColor = System.Drawing.Color.White;
            this.myPannel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.myPannel2.CanReadOnly = true;
            this.myPannel2.Location = new System.Drawing.Point(60, 262);
            this.myPannel2.MouseDownImage = null;
            this.myPannel2.MouseEnterImage = null;
            this.myPannel2.Name = "myPannel2";
            this.myPannel2.Size = new System.Drawing.Size(380, 1);
            this.myPannel2.TabIndex = 17;
            this.myPannel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lDbGodThisDate1
            // 
            this.lDbGodThisDate1.AutoSize = true;
            this.lDbGodThisDate1.BackColor = System.Drawing.Color.Transparent;
            this.lDbGodThisDate1.CanReadOnly = true;
            this.lDbGodThisDate1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lDbGodThisDate1.Location = new System.Drawing.Point(77, 119);
            this.lDbGodThisDate1.Name = "lDbGodThisDate1";
            this.lDbGodThisDate1.Size = new System.Drawing.Size(65, 12);
            this.lDbGodThisDate1.TabIndex = 16;
            this.lDbGodThisDate1.Text = "最后登录：";
            // 
            // lDbGodFirstDate
            // 
            this.lDbGodFirstDate.AutoSize = true;
            this.lDbGodFirstDate.BackColor = System.Drawing.Color.Transparent;
            this.lDbGodFirstDate.CanReadOnly = true;
            this.lDbGodFirstDate.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lDbGodFirstDate.Location = new System.Drawing.Point(77, 87);
            this.lDbGodFirstDate.Name = "lDbGodFirstDate";
            this.lDbGodFirstDate.Size = new System.Drawing.Size(65, 12);
            this.lDbGodFirstDate.TabIndex = 15;
            this.lDbGodFirstDate.Text = "创建时间：";
            // 
            // lDbGodMail
            // 
            this.lDbGodMail.AutoSize = true;
            this.lDbGodMail.CanReadOnly = true;
            this.lDbGodMail.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lDbGodMail.Location = new System.Drawing.Point(77, 181);
            this.lDbGodMail.Name = "lDbGodMail";
            this.lDbGodMail.Size = new System.Drawing.Size(65, 12);
            this.lDbGodMail.TabIndex = 13;
            this.lDbGodMail.Text = "绑定邮件：";
            // 
            // lDbGodLogin
            // 
            this.lDbGodLogin.AutoSize = true;
            this.lDbGodLogin.CanReadOnly = true;
            this.lDbGodLogin.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lDbGodLogin.Location = new System.Drawing.Point(77, 165);
            this.lDbGodLogin.Name = "lDbGodLogin";
            this.lDbGodLogin.Size = new System.Drawing.Size(65, 12);
            this.lDbGodLogin.TabIndex = 12;
            this.lDbGodLogin.Text = "绑定OQ号：";
            // 
            // myLabel4
            // 
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.ForeColor = System.Drawing.Color.Black;
            this.myLabel4.Location = new System.Drawing.Point(9, 68);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(63, 12);
            this.myLabel4.TabIndex = 11;
            this.myLabel4.Text = "公司状态";
            // 
            // myPannel1
            // 
            this.myPannel1.BackColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.myPannel1.BorderColor = System.Drawing.Color.White;
            this.myPannel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.myPannel1.CanReadOnly = true;
            this.myPannel1.Location = new System.Drawing.Point(60, 73);
            this.myPannel1.MouseDownImage = null;
            this.myPannel1.MouseEnterImage = null;
            this.myPannel1.Name = "myPannel1";
            this.myPannel1.Size = new System.Drawing.Size(380, 1);
            this.myPannel1.TabIndex = 10;
            this.myPannel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DbGodSta
            // 
            this.DbGodSta.AutoSize = true;
            this.DbGodSta.BindColumnName = "god_sta";
            this.DbGodSta.BindTableName = "aoa_god";
            this.DbGodSta.BindType = GARDAREX.Common.DataBindType.DisplayValue;
            this.DbGodSta.CanReadOnly = true;
            this.DbGodSta.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.DbGodSta.Location = new System.Drawing.Point(65, 33);
            this.DbGodSta.Name = "DbGodSta";
            this.DbGodSta.Size = new System.Drawing.Size(77, 12);
            this.DbGodSta.TabIndex = 50;
            this.DbGodSta.Text = "【注册用户】";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.DbGodRang);
            this.tabPage2.Controls.Add(this.myLabel16);
            this.tabPage2.Controls.Add(this.DbGodAlias);
            this.tabPage2.Controls.Add(this.myLabel23);
            this.tabPage2.Controls.Add(this.DbGodLogo);
            this.tabPage2.Controls.Add(this.DbGodArea);
            this.tabPage2.Controls.Add(this.DbGodDesc);
            this.tabPage2.Controls.Add(this.myLabel30);
            this.tabPage2.Controls.Add(this.myLabel19);
            this.tabPage2.Controls.Add(this.myLabel21);
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(454, 474);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "高级";
            // 
            // DbGodRang
            // 
            this.DbGodRang.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbGodRang.BindColumnName = "god_rang";
            this.DbGodRang.BindTableName = "aoa_god";
            this.DbGodRang.CanReadOnly = true;
            this.DbGodRang.Location = new System.Drawing.Point(92, 69);
            this.DbGodRang.Multiline = true;
            this.DbGodRang.Name = "DbGodRang";
            this.DbGodRang.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DbGodRang.Size = new System.Drawing.Size(337, 78);
            this.DbGodRang.TabIndex = 107;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.CanReadOnly = true;
            this.myLabel16.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel16.Location = new System.Drawing.Point(16, 69);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.Size = new System.Drawing.Size(65, 12);
            this.myLabel16.TabIndex = 106;
            this.myLabel16.Text = "兴趣特长：";
            // 
            // DbGodAlias
            // 
            this.DbGodAlias.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbGodAlias.BindColumnName = "god_alias";
            this.DbGodAlias.BindTableName = "aoa_god";
            this.DbGodAlias.CanReadOnly = true;
            this.DbGodAlias.Location = new System.Drawing.Point(92, 13);
            this.DbGodAlias.Name = "DbGodAlias";
            this.DbGodAlias.Size = new System.Drawing.Size(337, 21);
            this.DbGodAlias.TabIndex = 87;
            // 
            // myLabel23
            // 
            this.myLabel23.AutoSize = true;
            this.myLabel23.CanReadOnly = true;
            this.myLabel23.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel23.Location = new System.Drawing.Point(16, 269);
            this.myLabel23.Name = "myLabel23";
            this.myLabel23.Size = new System.Drawing.Size(65, 12);
            this.myLabel23.TabIndex = 85;
            this.myLabel23.Text = "个人图标：";
            // 
            // DbGodLogo
            // 
            this.DbGodLogo.CanReadOnly = true;
            this.DbGodLogo.Image = global::GARDAREX.Mail.Properties.Resources._990101;
            this.DbGodLogo.Location = new System.Drawing.Point(92, 269);
            this.DbGodLogo.MouseDownImage = null;
            this.DbGodLogo.MouseEnterImage = null;
            this.DbGodLogo.Name = "DbGodLogo";
            this.DbGodLogo.Size = new System.Drawing.Size(100, 100);
            this.DbGodLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.DbGodLogo.TabIndex = 25;
            this.DbGodLogo.TabStop = false;
            this.DbGodLogo.TransparentColor = System.Drawing.Color.Transparent;
            this.DbGodLogo.DoubleClick += new System.EventHandler(this.DbGodLogo_DoubleClick);
            // 
            // DbGodArea
            // 
            this.DbGodArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbGodArea.BackColor = System.Drawing.Color.White;
            this.DbGodArea.BindColumn = null;
            this.DbGodArea.BindColumnName = "god_area";
            this.DbGodArea.BindTableName = "aoa_god";
            this.DbGodArea.CanReadOnly = true;
            this.DbGodArea.Location = new System.Drawing.Point(92, 40);
            this.DbGodArea.Name = "DbGodArea";
            this.DbGodArea.ReadOnly = true;
            this.DbGodArea.Size = new System.Drawing.Size(337, 23);
            this.DbGodArea.TabIndex = 82;
            this.DbGodArea.PopOptionBox += new GARDAREX.Win.PopOptionBoxEventHandler(this.DbGod_PopOptionBox);
            // 
            // DbGodDesc
            // 
            this.DbGodDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbGodDesc.BindColumnName = "god_desc";
            this.DbGodDesc.BindTableName = "aoa_god";
            this.DbGodDesc.CanReadOnly = true;
            this.DbGodDesc.Location = new System.Drawing.Point(92, 153);
            this.DbGodDesc.Multiline = true;
            this.DbGodDesc.Name = "DbGodDesc";
            this.DbGodDesc.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DbGodDesc.Size = new System.Drawing.Size(337, 110);
            this.DbGodDesc.TabIndex = 64;
            // 
            // myLabel30
            // 
            this.myLabel30.AutoSize = true;
            this.myLabel30.CanReadOnly = true;
            this.myLabel30.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel30.Location = new System.Drawing.Point(16, 153);
            this.myLabel30.Name = "myLabel30";
            this.myLabel30.Size = new System.Drawing.Size(65, 12);
            this.myLabel30.TabIndex = 55;
            this.myLabel30.Text = "个性留言：";
            // 
            // myLabel19
            // 
            this.myLabel19.AutoSize = true;
            this.myLabel19.CanReadOnly = true;
            this.myLabel19.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel19.Location = new System.Drawing.Point(16, 18);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.Size = new System.Drawing.Size(65, 12);
            this.myLabel19.TabIndex = 37;
            this.myLabel19.Text = "用户别名：";
            // 
            // myLabel21
            // 
            this.myLabel21.AutoSize = true;
            this.myLabel21.CanReadOnly = true;
            this.myLabel21.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel21.Location = new System.Drawing.Point(16, 45);
            this.myLabel21.Name = "myLabel21";
            this.myLabel21.Size = new System.Drawing.Size(65, 12);
            this.myLabel21.TabIndex = 17;
            this.myLabel21.Text = "所属地区：";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.DbGodPost);
            this.tabPage3.Controls.Add(this.DbGodAddr);
            this.tabPage3.Controls.Add(this.myLabel25);
            this.tabPage3.Controls.Add(this.myLabel24);
            this.tabPage3.Controls.Add(this.lMapHelp);
            this.tabPage3.Controls.Add(this.DbGodMap);
            this.tabPage3.Controls.Add(this.myPannel3);
            this.tabPage3.Controls.Add(this.DbGodRoute);
            this.tabPage3.Controls.Add(this.myLabel27);
            this.tabPage3.Controls.Add(this.myLabel26);
            this.tabPage3.Location = new System.Drawing.Point(4, 27);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(454, 474);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "地址地图";
            // 
            // DbGodPost
            // 
            this.DbGodPost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbGodPost.BindColumnName = "god_post";
            this.DbGodPost.BindTableName = "aoa_god";
            this.DbGodPost.CanReadOnly = true;
            this.DbGodPost.Location = new System.Drawing.Point(373, 10);
            this.DbGodPost.Name = "DbGodPost";
            this.DbGodPost.Size = new System.Drawing.Size(64, 21);
            this.DbGodPost.TabIndex = 65;
            this.DbGodPost.Text = "635600";
            this.DbGodPost.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DbGodAddr
            // 
            this.DbGodAddr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbGodAddr.BindColumnName = "god_addr";
            this.DbGodAddr.BindTableName = "aoa_god";
            this.DbGodAddr.CanReadOnly = true;
            this.DbGodAddr.Location = new System.Drawing.Point(86, 10);
            this.DbGodAddr.Name = "DbGodAddr";
            this.DbGodAddr.Size = new System.Drawing.Size(234, 21);
            this.DbGodAddr.TabIndex = 64;
            this.DbGodAddr.ItemChanged += new GARDAREX.Win.MyTextBox.ItemChangedEventHandler(this.DbGodAddr_ItemChanged);
            // 
            // myLabel25
            // 
            this.myLabel25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel25.AutoSize = true;
            this.myLabel25.CanReadOnly = true;
            this.myLabel25.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel25.Location = new System.Drawing.Point(326, 13);
            this.myLabel25.Name = "myLabel25";
            this.myLabel25.Size = new System.Drawing.Size(41, 12);
            this.myLabel25.TabIndex = 63;
            this.myLabel25.Text = "邮编：";
            // 
            // myLabel24
            // 
            this.myLabel24.AutoSize = true;
            this.myLabel24.CanReadOnly = true;
            this.myLabel24.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel24.Location = new System.Drawing.Point(17, 13);
            this.myLabel24.Name = "myLabel24";
            this.myLabel24.Size = new System.Drawing.Size(65, 12);
            this.myLabel24.TabIndex = 62;
            this.myLabel24.Text = "个人地址：";
            // 
            // lMapHelp
            // 
            this.lMapHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lMapHelp.AutoSize = true;
            this.lMapHelp.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.lMapHelp.Location = new System.Drawing.Point(326, 104);
            this.lMapHelp.Name = "lMapHelp";
            this.lMapHelp.Size = new System.Drawing.Size(101, 12);
            this.lMapHelp.TabIndex = 58;
            this.lMapHelp.TabStop = true;
            this.lMapHelp.Text = "了解地图制作说明";
            // 
            // DbGodMap
            // 
            this.DbGodMap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbGodMap.BindColumnName = "god_map";
            this.DbGodMap.BindTableName = "aoa_god";
            this.DbGodMap.CanReadOnly = true;
            this.DbGodMap.Location = new System.Drawing.Point(86, 83);
            this.DbGodMap.Multiline = true;
            this.DbGodMap.Name = "DbGodMap";
            this.DbGodMap.Size = new System.Drawing.Size(351, 40);
            this.DbGodMap.TabIndex = 53;
            this.DbGodMap.ItemChanged += new GARDAREX.Win.MyTextBox.ItemChangedEventHandler(this.DbGodMap_ItemChanged);
            // 
            // myPannel3
            // 
            this.myPannel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.myPannel3.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.myPannel3.CanReadOnly = true;
            this.myPannel3.Controls.Add(this.webMap);
            this.myPannel3.Location = new System.Drawing.Point(19, 129);
            this.myPannel3.MouseDownImage = null;
            this.myPannel3.MouseEnterImage = null;
            this.myPannel3.Name = "myPannel3";
            this.myPannel3.Size = new System.Drawing.Size(418, 339);
            this.myPannel3.TabIndex = 52;
            this.myPannel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // webMap
            // 
            this.webMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.webMap.Location = new System.Drawing.Point(3, 2);
            this.webMap.MinimumSize = new System.Drawing.Size(20, 20);
            this.webMap.Name = "webMap";
            this.webMap.Size = new System.Drawing.Size(412, 334);
            this.webMap.TabIndex = 48;
            // 
            // DbGodRoute
            // 
            this.DbGodRoute.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbGodRoute.BindColumnName = "god_route";
            this.DbGodRoute.BindTableName = "aoa_god";
            this.DbGodRoute.CanReadOnly = true;
            this.DbGodRoute.Location = new System.Drawing.Point(86, 37);
            this.DbGodRoute.Multiline = true;
            this.DbGodRoute.Name = "DbGodRoute";
            this.DbGodRoute.Size = new System.Drawing.Size(351, 40);
            this.DbGodRoute.TabIndex = 47;
            // 
            // myLabel27
            // 
            this.myLabel27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel27.AutoSize = true;
            this.myLabel27.CanReadOnly = true;
            this.myLabel27.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel27.Location = new System.Drawing.Point(17, 43);
            this.myLabel27.Name = "myLabel27";
            this.myLabel27.Size = new System.Drawing.Size(65, 12);
            this.myLabel27.TabIndex = 21;
            this.myLabel27.Text = "乘车路线：";
            // 
            // myLabel26
            // 
            this.myLabel26.AutoSize = true;
            this.myLabel26.CanReadOnly = true;
            this.myLabel26.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel26.Location = new System.Drawing.Point(17, 86);
            this.myLabel26.Name = "myLabel26";
            this.myLabel26.Size = new System.Drawing.Size(65, 12);
            this.myLabel26.TabIndex = 20;
            this.myLabel26.Text = "地图地址：";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.DbGodQq);
            this.tabPage4.Controls.Add(this.DbGodMsn);
            this.tabPage4.Controls.Add(this.myLabel1);
            this.tabPage4.Controls.Add(this.myLabel5);
            this.tabPage4.Controls.Add(this.DbGodCa);
            this.tabPage4.Controls.Add(this.DbGodSex);
            this.tabPage4.Controls.Add(this.myLabel8);
            this.tabPage4.Controls.Add(this.DbGodName);
            this.tabPage4.Controls.Add(this.DbGodWww);
            this.tabPage4.Controls.Add(this.DbGodFax);
            this.tabPage4.Controls.Add(this.DbGodTel);
            this.tabPage4.Controls.Add(this.myLabel32);
            this.tabPage4.Controls.Add(this.myLabel31);
            this.tabPage4.Controls.Add(this.myLabel28);
            this.tabPage4.Controls.Add(this.DbGodMobi);
            this.tabPage4.Controls.Add(this.DbGodDay);
            this.tabPage4.Controls.Add(this.myLabel14);
            this.tabPage4.Controls.Add(this.myLabel34);
            this.tabPage4.Controls.Add(this.myLabel9);
            this.tabPage4.Controls.Add(this.pDbGodSign);
            this.tabPage4.Location = new System.Drawing.Point(4, 27);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(454, 474);
            this.tabPage4.TabIndex = 5;
            this.tabPage4.Text = "私密资料";
            // 
            // DbGodQq
            // 
            this.DbGodQq.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbGodQq.BindColumnName = "god_qq";
            this.DbGodQq.BindTableName = "aoa_god";
            this.DbGodQq.CanReadOnly = true;
            this.DbGodQq.Location = new System.Drawing.Point(79, 180);
            this.DbGodQq.Name = "DbGodQq";
            this.DbGodQq.Size = new System.Drawing.Size(356, 21);
            this.DbGodQq.TabIndex = 116;
            // 
            // DbGodMsn
            // 
            this.DbGodMsn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbGodMsn.BindColumnName = "god_msn";
            this.DbGodMsn.BindTableName = "aoa_god";
            this.DbGodMsn.CanReadOnly = true;
            this.DbGodMsn.Location = new System.Drawing.Point(79, 152);
            this.DbGodMsn.Name = "DbGodMsn";
            this.DbGodMsn.Size = new System.Drawing.Size(356, 21);
            this.DbGodMsn.TabIndex = 115;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel1.Location = new System.Drawing.Point(21, 178);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(29, 12);
            this.myLabel1.TabIndex = 114;
            this.myLabel1.Text = "QQ：";
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel5.Location = new System.Drawing.Point(21, 151);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(35, 12);
            this.myLabel5.TabIndex = 113;
            this.myLabel5.Text = "MSN：";
            // 
            // DbGodCa
            // 
            this.DbGodCa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbGodCa.BindColumnName = "god_ca";
            this.DbGodCa.BindTableName = "aoa_god";
            this.DbGodCa.CanReadOnly = true;
            this.DbGodCa.DefaultItemList = "阳历=1|阴历=0";
            this.DbGodCa.FormattingEnabled = true;
            this.DbGodCa.Location = new System.Drawing.Point(383, 41);
            this.DbGodCa.Name = "DbGodCa";
            this.DbGodCa.Size = new System.Drawing.Size(52, 20);
            this.DbGodCa.TabIndex = 112;
            // 
            // DbGodSex
            // 
            this.DbGodSex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbGodSex.BindColumnName = "god_sex";
            this.DbGodSex.BindTableName = "aoa_god";
            this.DbGodSex.CanReadOnly = true;
            this.DbGodSex.DefaultItemList = "男=1|女=0";
            this.DbGodSex.FormattingEnabled = true;
            this.DbGodSex.Location = new System.Drawing.Point(383, 13);
            this.DbGodSex.Name = "DbGodSex";
            this.DbGodSex.Size = new System.Drawing.Size(52, 20);
            this.DbGodSex.TabIndex = 111;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel8.Location = new System.Drawing.Point(21, 69);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(41, 12);
            this.myLabel8.TabIndex = 110;
            this.myLabel8.Text = "手机：";
            // 
            // DbGodName
            // 
            this.DbGodName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbGodName.BindColumnName = "god_name";
            this.DbGodName.BindTableName = "aoa_god";
            this.DbGodName.CanReadOnly = true;
            this.DbGodName.Location = new System.Drawing.Point(79, 12);
            this.DbGodName.Name = "DbGodName";
            this.DbGodName.Size = new System.Drawing.Size(298, 21);
            this.DbGodName.TabIndex = 109;
            // 
            // DbGodWww
            // 
            this.DbGodWww.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbGodWww.BindColumnName = "god_www";
            this.DbGodWww.BindTableName = "aoa_god";
            this.DbGodWww.CanReadOnly = true;
            this.DbGodWww.Location = new System.Drawing.Point(79, 208);
            this.DbGodWww.Name = "DbGodWww";
            this.DbGodWww.Size = new System.Drawing.Size(356, 21);
            this.DbGodWww.TabIndex = 102;
            // 
            // DbGodFax
            // 
            this.DbGodFax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbGodFax.BindColumnName = "god_fax";
            this.DbGodFax.BindTableName = "aoa_god";
            this.DbGodFax.CanReadOnly = true;
            this.DbGodFax.Location = new System.Drawing.Point(79, 124);
            this.DbGodFax.Name = "DbGodFax";
            this.DbGodFax.Size = new System.Drawing.Size(356, 21);
            this.DbGodFax.TabIndex = 101;
            // 
            // DbGodTel
            // 
            this.DbGodTel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbGodTel.BindColumnName = "god_tel";
            this.DbGodTel.BindTableName = "aoa_god";
            this.DbGodTel.CanReadOnly = true;
            this.DbGodTel.Location = new System.Drawing.Point(79, 96);
            this.DbGodTel.Name = "DbGodTel";
            this.DbGodTel.Size = new System.Drawing.Size(356, 21);
            this.DbGodTel.TabIndex = 100;
            // 
            // myLabel32
            // 
            this.myLabel32.AutoSize = true;
            this.myLabel32.CanReadOnly = true;
            this.myLabel32.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel32.Location = new System.Drawing.Point(21, 124);
            this.myLabel32.Name = "myLabel32";
            this.myLabel32.Size = new System.Drawing.Size(41, 12);
            this.myLabel32.TabIndex = 99;
            this.myLabel32.Text = "传真：";
            // 
            // myLabel31
            // 
            this.myLabel31.AutoSize = true;
            this.myLabel31.CanReadOnly = true;
            this.myLabel31.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel31.Location = new System.Drawing.Point(21, 96);
            this.myLabel31.Name = "myLabel31";
            this.myLabel31.Size = new System.Drawing.Size(41, 12);
            this.myLabel31.TabIndex = 98;
            this.myLabel31.Text = "电话：";
            // 
            // myLabel28
            // 
            this.myLabel28.AutoSize = true;
            this.myLabel28.CanReadOnly = true;
            this.myLabel28.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel28.Location = new System.Drawing.Point(21, 211);
            this.myLabel28.Name = "myLabel28";
            this.myLabel28.Size = new System.Drawing.Size(41, 12);
            this.myLabel28.TabIndex = 97;
            this.myLabel28.Text = "博客：";
            // 
            // DbGodMobi
            // 
            this.DbGodMobi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbGodMobi.BindColumnName = "god_mobi";
            this.DbGodMobi.BindTableName = "aoa_god";
            this.DbGodMobi.CanReadOnly = true;
            this.DbGodMobi.Location = new System.Drawing.Point(79, 68);
            this.DbGodMobi.Name = "DbGodMobi";
            this.DbGodMobi.Size = new System.Drawing.Size(356, 21);
            this.DbGodMobi.TabIndex = 95;
            // 
            // DbGodDay
            // 
            this.DbGodDay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbGodDay.BindColumnName = "god_day";
            this.DbGodDay.BindTableName = "aoa_god";
            this.DbGodDay.CanReadOnly = true;
            this.DbGodDay.Location = new System.Drawing.Point(79, 40);
            this.DbGodDay.Name = "DbGodDay";
            this.DbGodDay.Size = new System.Drawing.Size(298, 21);
            this.DbGodDay.TabIndex = 94;
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.CanReadOnly = true;
            this.myLabel14.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel14.Location = new System.Drawing.Point(21, 43);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.Size = new System.Drawing.Size(41, 12);
            this.myLabel14.TabIndex = 93;
            this.myLabel14.Text = "生日：";
            // 
            // myLabel34
            // 
            this.myLabel34.AutoSize = true;
            this.myLabel34.CanReadOnly = true;
            this.myLabel34.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel34.Location = new System.Drawing.Point(21, 236);
            this.myLabel34.Name = "myLabel34";
            this.myLabel34.Size = new System.Drawing.Size(41, 12);
            this.myLabel34.TabIndex = 55;
            this.myLabel34.Text = "私章：";
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.CanReadOnly = true;
            this.myLabel9.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel9.Location = new System.Drawing.Point(21, 16);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new System.Drawing.Size(41, 12);
            this.myLabel9.TabIndex = 43;
            this.myLabel9.Text = "姓名：";
            // 
            // pDbGodSign
            // 
            this.pDbGodSign.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.pDbGodSign.AutoScroll = true;
            this.pDbGodSign.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.pDbGodSign.CanReadOnly = true;
            this.pDbGodSign.Controls.Add(this.DbGodSign);
            this.pDbGodSign.Location = new System.Drawing.Point(79, 235);
            this.pDbGodSign.MouseDownImage = null;
            this.pDbGodSign.MouseEnterImage = null;
            this.pDbGodSign.Name = "pDbGodSign";
            this.pDbGodSign.Size = new System.Drawing.Size(356, 125);
            this.pDbGodSign.TabIndex = 91;
            this.pDbGodSign.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DbGodSign
            // 
            this.DbGodSign.CanReadOnly = true;
            this.DbGodSign.Location = new System.Drawing.Point(1, 1);
            this.DbGodSign.MouseDownImage = null;
            this.DbGodSign.MouseEnterImage = null;
            this.DbGodSign.Name = "DbGodSign";
            this.DbGodSign.Size = new System.Drawing.Size(100, 100);
            this.DbGodSign.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.DbGodSign.TabIndex = 60;
            this.DbGodSign.TabStop = false;
            this.DbGodSign.TransparentColor = System.Drawing.Color.Transparent;
            this.DbGodSign.DoubleClick += new System.EventHandler(this.DbGodSign_DoubleClick);
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.Color.White;
            this.tabPage7.Controls.Add(this.myGroupBox1);
            this.tabPage7.Controls.Add(this.myLabel7);
            this.tabPage7.Controls.Add(this.dgvEma);
            this.tabPage7.Controls.Add(this.bEmaAdd);
            this.tabPage7.Controls.Add(this.bEmaEdit);
            this.tabPage7.Controls.Add(this.bEmaDel);
            this.tabPage7.Location = new System.Drawing.Point(4, 27);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(454, 474);
            this.tabPage7.TabIndex = 1;
            this.tabPage7.Text = "系统配置";
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.myGroupBox1.CanReadOnly = true;
            this.myGroupBox1.Controls.Add(this.myCheckBox1);
            this.myGroupBox1.Controls.Add(this.myLabel22);
            this.myGroupBox1.Controls.Add(this.myLabel20);
            this.myGroupBox1.Controls.Add(this.DbGodRows);
            this.myGroupBox1.Controls.Add(this.DbGodTimer);
            this.myGroupBox1.Controls.Add(this.myLabel29);
            this.myGroupBox1.Location = new System.Drawing.Point(6, 345);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(438, 116);
            this.myGroupBox1.TabIndex = 83;
            this.myGroupBox1.TabStop = false;
            // 
            // myCheckBox1
            // 
            this.myCheckBox1.AutoSize = true;
            this.myCheckBox1.CanReadOnly = true;
            this.myCheckBox1.Location = new System.Drawing.Point(114, 78);
            this.myCheckBox1.Name = "myCheckBox1";
            this.myCheckBox1.Size = new System.Drawing.Size(96, 16);
            this.myCheckBox1.TabIndex = 79;
            this.myCheckBox1.Text = "开机自动登录";
            this.myCheckBox1.UseVisualStyleBackColor = true;
            // 
            // myLabel22
            // 
            this.myLabel22.AutoSize = true;
            this.myLabel22.CanReadOnly = true;
            this.myLabel22.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel22.Location = new System.Drawing.Point(311, 54);
            this.myLabel22.Name = "myLabel22";
            this.myLabel22.Size = new System.Drawing.Size(29, 12);
            this.myLabel22.TabIndex = 78;
            this.myLabel22.Text = "分钟";
            // 
            // myLabel20
            // 
            this.myLabel20.AutoSize = true;
            this.myLabel20.CanReadOnly = true;
            this.myLabel20.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel20.Location = new System.Drawing.Point(19, 51);
            this.myLabel20.Name = "myLabel20";
            this.myLabel20.Size = new System.Drawing.Size(89, 12);
            this.myLabel20.TabIndex = 77;
            this.myLabel20.Text = "邮件收取频率：";
            // 
            // DbGodRows
            // 
            this.DbGodRows.BindColumnName = "god_rows";
            this.DbGodRows.BindTableName = "aoa_god";
            this.DbGodRows.CanReadOnly = true;
            this.DbGodRows.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.DbGodRows.Location = new System.Drawing.Point(114, 20);
            this.DbGodRows.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.DbGodRows.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.DbGodRows.Name = "DbGodRows";
            this.DbGodRows.Size = new System.Drawing.Size(193, 21);
            this.DbGodRows.TabIndex = 74;
            this.DbGodRows.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // DbGodTimer
            // 
            this.DbGodTimer.BindColumnName = "god_timer";
            this.DbGodTimer.BindTableName = "aoa_god";
            this.DbGodTimer.CanReadOnly = true;
            this.DbGodTimer.Location = new System.Drawing.Point(114, 49);
            this.DbGodTimer.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.DbGodTimer.Name = "DbGodTimer";
            this.DbGodTimer.Size = new System.Drawing.Size(193, 21);
            this.DbGodTimer.TabIndex = 76;
            // 
            // myLabel29
            // 
            this.myLabel29.AutoSize = true;
            this.myLabel29.CanReadOnly = true;
            this.myLabel29.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel29.Location = new System.Drawing.Point(19, 22);
            this.myLabel29.Name = "myLabel29";
            this.myLabel29.Size = new System.Drawing.Size(89, 12);
            this.myLabel29.TabIndex = 73;
            this.myLabel29.Text = "页面分页行数：";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel7.Location = new System.Drawing.Point(6, 9);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(281, 12);
            this.myLabel7.TabIndex = 71;
            this.myLabel7.Text = "管理你多个邮件地址(要求邮件必须开通POP3服务)：";
            // 
            // dgvEma
            // 
            this.dgvEma.AllowUserToAddRows = false;
            this.dgvEma.AllowUserToDeleteRows = false;
            this.dgvEma.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvEma.BackgroundColor = System.Drawing.Color.White;
            this.dgvEma.BindTableName = "aop_ema";
            this.dgvEma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvEma.CanReadOnly = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEma.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEma.ColumnHeadersHeight = 25;
            this.dgvEma.ColumnImageList = null;
            this.dgvEma.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEma.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEma.DisplayRowNumber = true;
            this.dgvEma.EnableHeadersVisualStyles = false;
            this.dgvEma.Location = new System.Drawing.Point(10, 25);
            this.dgvEma.MultiSelect = false;
            this.dgvEma.Name = "dgvEma";
            this.dgvEma.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEma.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvEma.RowHeadersWidth = 35;
            this.dgvEma.RowTemplate.Height = 23;
            this.dgvEma.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvEma.ShowEditingIcon = false;
            this.dgvEma.Size = new System.Drawing.Size(432, 281);
            this.dgvEma.TabIndex = 61;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.DataPropertyName = "ema_account";
            this.Column1.HeaderText = "邮件地址";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // bEmaAdd
            // 
            this.bEmaAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bEmaAdd.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bEmaAdd.CanReadOnly = true;
            this.bEmaAdd.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bEmaAdd.Location = new System.Drawing.Point(205, 315);
            this.bEmaAdd.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bEmaAdd.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bEmaAdd.Name = "bEmaAdd";
            this.bEmaAdd.Selected = false;
            this.bEmaAdd.Size = new System.Drawing.Size(75, 24);
            this.bEmaAdd.TabIndex = 66;
            this.bEmaAdd.Text = "新建";
            this.bEmaAdd.TransparentColor = System.Drawing.Color.Transparent;
            this.bEmaAdd.UseVisualStyleBackColor = true;
            this.bEmaAdd.Click += new System.EventHandler(this.bEmaAdd_Click);
            // 
            // bEmaEdit
            // 
            this.bEmaEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bEmaEdit.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bEmaEdit.CanReadOnly = true;
            this.bEmaEdit.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bEmaEdit.Location = new System.Drawing.Point(286, 315);
            this.bEmaEdit.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bEmaEdit.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bEmaEdit.Name = "bEmaEdit";
            this.bEmaEdit.Selected = false;
            this.bEmaEdit.Size = new System.Drawing.Size(75, 24);
            this.bEmaEdit.TabIndex = 65;
            this.bEmaEdit.Text = "修改";
            this.bEmaEdit.TransparentColor = System.Drawing.Color.Transparent;
            this.bEmaEdit.UseVisualStyleBackColor = true;
            this.bEmaEdit.Click += new System.EventHandler(this.bEmaEdit_Click);
            // 
            // bEmaDel
            // 
            this.bEmaDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bEmaDel.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bEmaDel.CanReadOnly = true;
            this.bEmaDel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bEmaDel.Location = new System.Drawing.Point(367, 315);
            this.bEmaDel.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bEmaDel.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bEmaDel.Name = "bEmaDel";
            this.bEmaDel.Selected = false;
            this.bEmaDel.Size = new System.Drawing.Size(75, 24);
            this.bEmaDel.TabIndex = 64;
            this.bEmaDel.Text = "删除";
            this.bEmaDel.TransparentColor = System.Drawing.Color.Transparent;
            this.bEmaDel.UseVisualStyleBackColor = true;
            this.bEmaDel.Click += new System.EventHandler(this.bEmaDel_Click);
            // 
            // cmsDocGr
            // 
            this.cmsDocGr.Name = "cmsDocGr";
            this.cmsDocGr.Size = new System.Drawing.Size(61, 4);
            // 
            // tsmDocGrNew
            // 
            this.tsmDocGrNew.Name = "tsmDocGrNew";
            this.tsmDocGrNew.Size = new System.Drawing.Size(32, 19);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 6);
            // 
            // tsmDocGrDel
            // 
            this.tsmDocGrDel.Name = "tsmDocGrDel";
            this.tsmDocGrDel.Size = new System.Drawing.Size(32, 19);
            // 
            // tsmDocGrEdit
            // 
            this.tsmDocGrEdit.Name = "tsmDocGrEdit";
            this.tsmDocGrEdit.Size = new System.Drawing.Size(32, 19);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(401, 531);
            this.bCancel.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bCancel.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 3;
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
            this.bOk.Location = new System.Drawing.Point(320, 530);
            this.bOk.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bOk.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 2;
            this.bOk.Text = "确认";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // FormSetGod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(492, 566);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.MinimizeBox = false;
            this.Name = "FormSetGod";
            this.Text = "设置";
            this.Load += new System.EventHandler(this.FormSetGod_Load);
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbGodLogo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.myPictureBox2)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbGodLogo)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.myPannel3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.pDbGodSign.ResumeLayout(false);
            this.pDbGodSign.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbGodSign)).EndInit();
            this.tabPage7.ResumeLayout(false);
            this.tabPage7.PerformLayout();
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbGodRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DbGodTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEma)).EndInit();
            this.ResumeLayout(false);

        }

        private GARDAREX.Win.MyTabControl tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage7;
        private GARDAREX.Win.MyButton bOk;
        private GARDAREX.Win.MyButton bCancel;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage2;
        private GARDAREX.Win.MyPictureBox DbGodLogo1;
        private GARDAREX.Win.MyLabel DbGodAlias1;
        private GARDAREX.Win.MyPanel myPannel1;
        private GARDAREX.Win.MyLabel myLabel4;
        private GARDAREX.Win.MyLabel lDbGodMail;
        private GARDAREX.Win.MyLabel lDbGodLogin;
        private GARDAREX.Win.MyLabel lDbGodThisDate1;
        private GARDAREX.Win.MyLabel lDbGodFirstDate;
        private GARDAREX.Win.MyLabel myLabel10;
        private GARDAREX.Win.MyPanel myPannel2;
        private GARDAREX.Win.MyLabel myLabel12;
        private GARDAREX.Win.MyLabel myLabel11;
        private System.Windows.Forms.ProgressBar progressBar3;
        private GARDAREX.Win.MyLabel myLabel21;
        private GARDAREX.Win.MyLabel myLabel27;
        private GARDAREX.Win.MyLabel myLabel26;
        private GARDAREX.Win.MyLabel myLabel45;
        private GARDAREX.Win.MyPanel myPannel4;
        private GARDAREX.Win.MyLabel myLabel41;
        private GARDAREX.Win.MyLabel myLabel18;
        private GARDAREX.Win.MyLabel DbGodSta;
        private GARDAREX.Win.MyPictureBox DbGodLogo;
        private GARDAREX.Win.MyLabel DbGodAcct5;
        private System.Windows.Forms.LinkLabel lDbGodSta;
        private GARDAREX.Win.MyLabel lDbGodLastDate;
        private GARDAREX.Win.MyPictureBox myPictureBox2;
        private GARDAREX.Win.MyLabel DbGodThisDate1;
        private GARDAREX.Win.MyLabel DbGodLastDate;
        private GARDAREX.Win.MyLabel DbGodFirstDate;
        private GARDAREX.Win.MyLabel DbGodMail;
        private GARDAREX.Win.MyLabel DbGodLogin;
        private GARDAREX.Win.MyTextBox DbGodRoute;
        private System.Windows.Forms.WebBrowser webMap;
        private GARDAREX.Win.MyPanel myPannel3;
        private GARDAREX.Win.MyTextBox DbGodMap;
        private GARDAREX.Win.MyDataGridView dgvEma;
        private GARDAREX.Win.MyButton bEmaDel;
        private GARDAREX.Win.MyButton bEmaAdd;
        private GARDAREX.Win.MyButton bEmaEdit;
        private GARDAREX.Win.MyLabel myLabel19;
        private GARDAREX.Win.MyTextBox DbGodDesc;
        private GARDAREX.Win.MyLabel myLabel30;
        private System.Windows.Forms.TabPage tabPage4;
        private GARDAREX.Win.MyLabel myLabel3;
        private GARDAREX.Win.MyLabel myLabel9;
        private GARDAREX.Win.MyLabel myLabel34;
        private GARDAREX.Win.MyTextBox DbGodPost;
        private GARDAREX.Win.MyTextBox DbGodAddr;
        private GARDAREX.Win.MyLabel myLabel25;
        private GARDAREX.Win.MyLabel myLabel24;
        private System.Windows.Forms.LinkLabel lMapHelp;
        private GARDAREX.Win.MyPanel pDbGodSign;
        private GARDAREX.Win.MyPictureBox DbGodSign;
        private GARDAREX.Win.MyLabel myLabel7;
        private GARDAREX.Win.MyOptionBox DbGodArea;
        private GARDAREX.Win.MyLabel DbGodMobi1;
        private GARDAREX.Win.MyLabel lDbGodMobi;
        private GARDAREX.Win.MyLabel myLabel36;
        private GARDAREX.Win.MyLabel myLabel35;
        private GARDAREX.Win.MyDateTimePicker DbGodDay;
        private GARDAREX.Win.MyLabel myLabel14;
        private GARDAREX.Win.MyTextBox DbGodMobi;
        private System.Windows.Forms.ContextMenuStrip cmsDocGr;
        private System.Windows.Forms.ToolStripMenuItem tsmDocGrNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmDocGrDel;
        private System.Windows.Forms.ToolStripMenuItem tsmDocGrEdit;
        private GARDAREX.Win.MyButton bAlertPwd;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private GARDAREX.Win.MyLabel myLabel23;
        private GARDAREX.Win.MyTextBox DbGodWww;
        private GARDAREX.Win.MyTextBox DbGodFax;
        private GARDAREX.Win.MyTextBox DbGodTel;
        private GARDAREX.Win.MyLabel myLabel32;
        private GARDAREX.Win.MyLabel myLabel31;
        private GARDAREX.Win.MyLabel myLabel28;
        private GARDAREX.Win.MyTextBox DbGodAlias;
        private GARDAREX.Win.MyLabel myLabel8;
        private GARDAREX.Win.MyTextBox DbGodName;
        private GARDAREX.Win.MyComboBox DbGodCa;
        private GARDAREX.Win.MyComboBox DbGodSex;
        private GARDAREX.Win.MyTextBox DbGodRang;
        private GARDAREX.Win.MyLabel myLabel16;
        private GARDAREX.Win.MyTextBox DbGodQq;
        private GARDAREX.Win.MyTextBox DbGodMsn;
        private GARDAREX.Win.MyLabel myLabel1;
        private GARDAREX.Win.MyLabel myLabel5;
        private GARDAREX.Win.MyGroupBox myGroupBox1;
        private GARDAREX.Win.MyCheckBox myCheckBox1;
        private GARDAREX.Win.MyLabel myLabel22;
        private GARDAREX.Win.MyLabel myLabel20;
        private GARDAREX.Win.MyNumericUpDown DbGodRows;
        private GARDAREX.Win.MyNumericUpDown DbGodTimer;
        private GARDAREX.Win.MyLabel myLabel29;
    }
}
