namespace GARDAREX.Mail
{
    public partial class FormItemBus : GARDAREX.Win.MyForm
    {
        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabMain = new GARDAREX.Win.MyTabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dgvItem = new GARDAREX.Win.MyDataGridView();
            this.item_flag = new GARDAREX.Win.MyDataGridViewImageColumn();
            this.item_count3 = new GARDAREX.Win.MyDataGridViewImageColumn();
            this.type1_imag = new GARDAREX.Win.MyDataGridViewImageColumn();
            this.item_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_count1 = new GARDAREX.Win.MyDataGridViewImageColumn();
            this.item_fm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_todate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_size = new GARDAREX.Win.MyDataGridViewTextBoxColumn();
            this.item_busph = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_desc = new GARDAREX.Win.MyDataGridViewTextBoxColumn();
            this.cmsdgvItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmMailReply = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMailReplyAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMailTrans = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMailSendMail = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMailSendIm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMailSendSms = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMailSendFax = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmMailNew = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMailGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmMailFlag = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMailFlag3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMailFlag2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMailFlag1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmMailTop = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMailTop1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmMailRead = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMailRead1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmMailSta1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMailSta0 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmMailWarn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmMailCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMailCut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMailPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMailShortCut = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmMailSafe = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMailSafe1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMailSafe2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tssMailSafe1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmMailSafe3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMailSafe4 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMailSafe5 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMailSafe6 = new System.Windows.Forms.ToolStripMenuItem();
            this.tssMailSafe2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmMailSafe7 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmMailDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMailRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmMailProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.pBodyTop = new GARDAREX.Win.MyPanel();
            this.tsMenuBus = new System.Windows.Forms.ToolStrip();
            this.tsbUndo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenuNew = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbReply = new GARDAREX.Win.MyToolStripButton();
            this.tsbTrans = new GARDAREX.Win.MyToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbMove = new GARDAREX.Win.MyToolStripButton();
            this.tsbDelete = new GARDAREX.Win.MyToolStripButton();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.DbChildMan = new GARDAREX.Win.MyDataList();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.DbItemBody = new GARDAREX.Win.MyRichHtmlBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.myPannel3 = new GARDAREX.Win.MyPanel();
            this.webMap = new System.Windows.Forms.WebBrowser();
            this.lMapHelp = new GARDAREX.Win.MyLinkLabel();
            this.DbItemPost = new GARDAREX.Win.MyTextBox();
            this.DbItemAddr = new GARDAREX.Win.MyTextBox();
            this.myLabel25 = new GARDAREX.Win.MyLabel();
            this.myLabel24 = new GARDAREX.Win.MyLabel();
            this.DbItemMap = new GARDAREX.Win.MyTextBox();
            this.DbItemRoute = new GARDAREX.Win.MyTextBox();
            this.myLabel27 = new GARDAREX.Win.MyLabel();
            this.myLabel26 = new GARDAREX.Win.MyLabel();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.webSearch = new System.Windows.Forms.WebBrowser();
            this.DbItemOwnName = new GARDAREX.Win.MyOptionBox();
            this.myLabel10 = new GARDAREX.Win.MyLabel();
            this.DbItemBusgr = new GARDAREX.Win.MyOptionBox();
            this.DbItemArea = new GARDAREX.Win.MyOptionBox();
            this.label23 = new GARDAREX.Win.MyLabel();
            this.DbItemTrade = new GARDAREX.Win.MyOptionBox();
            this.label13 = new GARDAREX.Win.MyLabel();
            this.DbItemWww = new GARDAREX.Win.MyTextBox();
            this.label14 = new GARDAREX.Win.MyLabel();
            this.label10 = new GARDAREX.Win.MyLabel();
            this.myLabel13 = new GARDAREX.Win.MyLabel();
            this.DbItemCode = new GARDAREX.Win.MyTextBox();
            this.DbItemNo = new GARDAREX.Win.MyNumericUpDown();
            this.myLabel12 = new GARDAREX.Win.MyLabel();
            this.DbItemName = new GARDAREX.Win.MyTextBox();
            this.label26 = new GARDAREX.Win.MyLabel();
            this.DbItemBusph = new GARDAREX.Win.MyOptionBox();
            this.DbItemBusfm = new GARDAREX.Win.MyOptionBox();
            this.lDbItemName = new GARDAREX.Win.MyLabel();
            this.myLabel11 = new GARDAREX.Win.MyLabel();
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.DbItemDesc = new GARDAREX.Win.MyTextBox();
            this.panelBody = new System.Windows.Forms.Panel();
            this.panelBody1 = new System.Windows.Forms.Panel();
            this.myDataGridViewImageColumn1 = new GARDAREX.Win.MyDataGridViewImageColumn();
            this.myDataGridViewImageColumn2 = new GARDAREX.Win.MyDataGridViewImageColumn();
            this.myDataGridViewImageColumn3 = new GARDAREX.Win.MyDataGridViewImageColumn();
            this.myDataGridViewImageColumn4 = new GARDAREX.Win.MyDataGridViewImageColumn();
            this.pHead = new GARDAREX.Win.MyPanel();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.tsMenuType = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsMenuS1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenuSave = new System.Windows.Forms.ToolStripButton();
            this.tsMenuS2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenuFlag = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsMenuPri3 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuPri2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuPri1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMenuS3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenuManAdd = new System.Windows.Forms.ToolStripButton();
            this.tabMain.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.cmsdgvItem.SuspendLayout();
            this.pBodyTop.SuspendLayout();
            this.tsMenuBus.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.myPannel3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemNo)).BeginInit();
            this.panelBody.SuspendLayout();
            this.pHead.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPage5);
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage3);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.Controls.Add(this.tabPage4);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.ItemSize = new System.Drawing.Size(70, 23);
            this.tabMain.Location = new System.Drawing.Point(0, 28);
            this.tabMain.Multiline = true;
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(934, 399);
            this.tabMain.TabIndex = 0;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dgvItem);
            this.tabPage5.Controls.Add(this.pBodyTop);
            this.tabPage5.Location = new System.Drawing.Point(4, 27);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(926, 368);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "跟踪记录";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dgvItem
            // 
            this.dgvItem.AllowUserToAddRows = false;
            this.dgvItem.AllowUserToDeleteRows = false;
            this.dgvItem.AllowUserToOrderColumns = true;
            this.dgvItem.AllowUserToResizeRows = false;
            this.dgvItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvItem.BackgroundColor = System.Drawing.Color.White;
            this.dgvItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvItem.CanReadOnly = true;
            this.dgvItem.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            this.dgvItem.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItem.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItem.ColumnHeadersHeight = 25;
            this.dgvItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvItem.ColumnImageList = null;
            this.dgvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.item_flag,
            this.item_count3,
            this.type1_imag,
            this.item_name,
            this.item_count1,
            this.item_fm,
            this.item_todate,
            this.item_size,
            this.item_busph,
            this.item_desc});
            this.dgvItem.ContextMenuStrip = this.cmsdgvItem;
            this.dgvItem.DisplayRowNumber = true;
            this.dgvItem.GridColor = System.Drawing.Color.WhiteSmoke;
            this.dgvItem.Location = new System.Drawing.Point(3, 35);
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.ReadOnly = true;
            this.dgvItem.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItem.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItem.RowHeadersVisible = false;
            this.dgvItem.RowTemplate.Height = 25;
            this.dgvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItem.Size = new System.Drawing.Size(920, 333);
            this.dgvItem.TabIndex = 144;
            this.dgvItem.PreGroupBy += new GARDAREX.Win.PreGroupByEventHandler(this.dgvItem_PreGroupBy);
            this.dgvItem.PreCellFormatting += new GARDAREX.Win.PreCellFormattingHandler(this.dgvItem_PreCellFormatting);
            this.dgvItem.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvItem_CellMouseDoubleClick);
            this.dgvItem.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvItem_RowPostPaint);
            this.dgvItem.SelectionChanged += new System.EventHandler(this.dgvItem_SelectionChanged);
            this.dgvItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvItem_KeyDown);
            // 
            // item_flag
            // 
            this.item_flag.DataPropertyName = "item_flag";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = "System.Drawing.Bitmap";
            this.item_flag.DefaultCellStyle = dataGridViewCellStyle3;
            this.item_flag.Frozen = true;
            this.item_flag.HeaderText = "项目标记";
            this.item_flag.HeadImage = global::GARDAREX.Mail.Properties.Resources._990330;
            this.item_flag.Name = "item_flag";
            this.item_flag.ReadOnly = true;
            this.item_flag.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.item_flag.Width = 20;
            // 
            // item_count3
            // 
            this.item_count3.DataPropertyName = "item_count3";
            this.item_count3.Frozen = true;
            this.item_count3.HeaderText = "项目提醒";
            this.item_count3.HeadImage = global::GARDAREX.Mail.Properties.Resources._990325;
            this.item_count3.Name = "item_count3";
            this.item_count3.ReadOnly = true;
            this.item_count3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.item_count3.Width = 20;
            // 
            // type1_imag
            // 
            this.type1_imag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.type1_imag.DataPropertyName = "type1_imag";
            this.type1_imag.Frozen = true;
            this.type1_imag.HeaderText = "项目类型";
            this.type1_imag.HeadImage = global::GARDAREX.Mail.Properties.Resources._990286;
            this.type1_imag.Name = "type1_imag";
            this.type1_imag.ReadOnly = true;
            this.type1_imag.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.type1_imag.Width = 20;
            // 
            // item_name
            // 
            this.item_name.DataPropertyName = "item_name";
            this.item_name.Frozen = true;
            this.item_name.HeaderText = "名称";
            this.item_name.Name = "item_name";
            this.item_name.ReadOnly = true;
            this.item_name.Width = 250;
            // 
            // item_count1
            // 
            this.item_count1.DataPropertyName = "item_count1";
            this.item_count1.HeaderText = "存在下级项目";
            this.item_count1.HeadImage = global::GARDAREX.Mail.Properties.Resources._990339;
            this.item_count1.Name = "item_count1";
            this.item_count1.ReadOnly = true;
            this.item_count1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.item_count1.Width = 20;
            // 
            // item_fm
            // 
            this.item_fm.DataPropertyName = "item_fm";
            this.item_fm.HeaderText = "发件人";
            this.item_fm.Name = "item_fm";
            this.item_fm.ReadOnly = true;
            this.item_fm.Width = 150;
            // 
            // item_todate
            // 
            this.item_todate.DataPropertyName = "item_todate";
            dataGridViewCellStyle4.Format = "yyyy-MM-dd (星期ddd) HH:mm";
            this.item_todate.DefaultCellStyle = dataGridViewCellStyle4;
            this.item_todate.HeaderText = "发件时间";
            this.item_todate.Name = "item_todate";
            this.item_todate.ReadOnly = true;
            this.item_todate.Width = 110;
            // 
            // item_size
            // 
            this.item_size.DataPropertyName = "item_size";
            this.item_size.HeaderText = "大小";
            this.item_size.HeadImage = null;
            this.item_size.Name = "item_size";
            this.item_size.ReadOnly = true;
            this.item_size.Width = 120;
            // 
            // item_busph
            // 
            this.item_busph.DataPropertyName = "item_busph";
            this.item_busph.HeaderText = "状态";
            this.item_busph.Name = "item_busph";
            this.item_busph.ReadOnly = true;
            this.item_busph.Width = 80;
            // 
            // item_desc
            // 
            this.item_desc.DataPropertyName = "item_desc";
            this.item_desc.HeaderText = "备注";
            this.item_desc.HeadImage = null;
            this.item_desc.Name = "item_desc";
            this.item_desc.ReadOnly = true;
            this.item_desc.Width = 150;
            // 
            // cmsdgvItem
            // 
            this.cmsdgvItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmMailReply,
            this.tsmMailReplyAll,
            this.tsmMailTrans,
            this.tsmMailSendMail,
            this.tsmMailSendIm,
            this.tsmMailSendSms,
            this.tsmMailSendFax,
            this.toolStripSeparator10,
            this.tsmMailNew,
            this.tsmMailGroup,
            this.toolStripSeparator17,
            this.tsmMailFlag,
            this.toolStripSeparator8,
            this.tsmMailWarn,
            this.toolStripSeparator14,
            this.tsmMailCopy,
            this.tsmMailCut,
            this.tsmMailPaste,
            this.tsmMailShortCut,
            this.toolStripSeparator12,
            this.tsmMailSafe,
            this.toolStripSeparator6,
            this.tsmMailDel,
            this.tsmMailRefresh,
            this.toolStripSeparator16,
            this.tsmMailProperty});
            this.cmsdgvItem.Name = "cmsMailBox";
            this.cmsdgvItem.Size = new System.Drawing.Size(149, 464);
            this.cmsdgvItem.Opening += new System.ComponentModel.CancelEventHandler(this.cmsMail_Opening);
            this.cmsdgvItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsMail_ItemClicked);
            // 
            // tsmMailReply
            // 
            this.tsmMailReply.Image = global::GARDAREX.Mail.Properties.Resources._990218;
            this.tsmMailReply.Name = "tsmMailReply";
            this.tsmMailReply.Size = new System.Drawing.Size(148, 22);
            this.tsmMailReply.Tag = "C2";
            this.tsmMailReply.Text = "答复";
            // 
            // tsmMailReplyAll
            // 
            this.tsmMailReplyAll.Image = global::GARDAREX.Mail.Properties.Resources._990227;
            this.tsmMailReplyAll.Name = "tsmMailReplyAll";
            this.tsmMailReplyAll.Size = new System.Drawing.Size(148, 22);
            this.tsmMailReplyAll.Tag = "C2";
            this.tsmMailReplyAll.Text = "全部答复";
            // 
            // tsmMailTrans
            // 
            this.tsmMailTrans.Image = global::GARDAREX.Mail.Properties.Resources._990217;
            this.tsmMailTrans.Name = "tsmMailTrans";
            this.tsmMailTrans.Size = new System.Drawing.Size(148, 22);
            this.tsmMailTrans.Tag = "C2";
            this.tsmMailTrans.Text = "转发";
            // 
            // tsmMailSendMail
            // 
            this.tsmMailSendMail.Image = global::GARDAREX.Mail.Properties.Resources._990214;
            this.tsmMailSendMail.Name = "tsmMailSendMail";
            this.tsmMailSendMail.Size = new System.Drawing.Size(148, 22);
            this.tsmMailSendMail.Tag = "C2";
            this.tsmMailSendMail.Text = "发送邮件";
            // 
            // tsmMailSendIm
            // 
            this.tsmMailSendIm.Enabled = false;
            this.tsmMailSendIm.Image = global::GARDAREX.Mail.Properties.Resources._990352;
            this.tsmMailSendIm.Name = "tsmMailSendIm";
            this.tsmMailSendIm.Size = new System.Drawing.Size(148, 22);
            this.tsmMailSendIm.Tag = "C2";
            this.tsmMailSendIm.Text = "发送对话";
            // 
            // tsmMailSendSms
            // 
            this.tsmMailSendSms.Enabled = false;
            this.tsmMailSendSms.Image = global::GARDAREX.Mail.Properties.Resources._990354;
            this.tsmMailSendSms.Name = "tsmMailSendSms";
            this.tsmMailSendSms.Size = new System.Drawing.Size(148, 22);
            this.tsmMailSendSms.Tag = "C2";
            this.tsmMailSendSms.Text = "发送短信";
            // 
            // tsmMailSendFax
            // 
            this.tsmMailSendFax.Enabled = false;
            this.tsmMailSendFax.Image = global::GARDAREX.Mail.Properties.Resources._990356;
            this.tsmMailSendFax.Name = "tsmMailSendFax";
            this.tsmMailSendFax.Size = new System.Drawing.Size(148, 22);
            this.tsmMailSendFax.Tag = "C2";
            this.tsmMailSendFax.Text = "发送传真";
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(145, 6);
            // 
            // tsmMailNew
            // 
            this.tsmMailNew.Image = global::GARDAREX.Mail.Properties.Resources._990367;
            this.tsmMailNew.Name = "tsmMailNew";
            this.tsmMailNew.Size = new System.Drawing.Size(148, 22);
            this.tsmMailNew.Tag = "C1";
            this.tsmMailNew.Text = "新建";
            // 
            // tsmMailGroup
            // 
            this.tsmMailGroup.Name = "tsmMailGroup";
            this.tsmMailGroup.Size = new System.Drawing.Size(148, 22);
            this.tsmMailGroup.Tag = "C1";
            this.tsmMailGroup.Text = "显示依据...";
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(145, 6);
            // 
            // tsmMailFlag
            // 
            this.tsmMailFlag.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmMailFlag3,
            this.tsmMailFlag2,
            this.tsmMailFlag1,
            this.toolStripSeparator18,
            this.tsmMailTop,
            this.tsmMailTop1,
            this.toolStripSeparator9,
            this.tsmMailRead,
            this.tsmMailRead1,
            this.toolStripSeparator21,
            this.tsmMailSta1,
            this.tsmMailSta0});
            this.tsmMailFlag.Image = global::GARDAREX.Mail.Properties.Resources._990330;
            this.tsmMailFlag.Name = "tsmMailFlag";
            this.tsmMailFlag.Size = new System.Drawing.Size(148, 22);
            this.tsmMailFlag.Tag = "C2";
            this.tsmMailFlag.Text = "分类标记";
            this.tsmMailFlag.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsmMailFlag_DropDownItemClicked);
            // 
            // tsmMailFlag3
            // 
            this.tsmMailFlag3.Image = global::GARDAREX.Mail.Properties.Resources._990330;
            this.tsmMailFlag3.Name = "tsmMailFlag3";
            this.tsmMailFlag3.Size = new System.Drawing.Size(158, 22);
            this.tsmMailFlag3.Text = "普通";
            // 
            // tsmMailFlag2
            // 
            this.tsmMailFlag2.Image = global::GARDAREX.Mail.Properties.Resources._990335;
            this.tsmMailFlag2.Name = "tsmMailFlag2";
            this.tsmMailFlag2.Size = new System.Drawing.Size(158, 22);
            this.tsmMailFlag2.Text = "重要";
            // 
            // tsmMailFlag1
            // 
            this.tsmMailFlag1.Image = global::GARDAREX.Mail.Properties.Resources._990331;
            this.tsmMailFlag1.Name = "tsmMailFlag1";
            this.tsmMailFlag1.Size = new System.Drawing.Size(158, 22);
            this.tsmMailFlag1.Text = "紧急";
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(155, 6);
            // 
            // tsmMailTop
            // 
            this.tsmMailTop.Name = "tsmMailTop";
            this.tsmMailTop.Size = new System.Drawing.Size(158, 22);
            this.tsmMailTop.Tag = "C2";
            this.tsmMailTop.Text = "置顶";
            // 
            // tsmMailTop1
            // 
            this.tsmMailTop1.Name = "tsmMailTop1";
            this.tsmMailTop1.Size = new System.Drawing.Size(158, 22);
            this.tsmMailTop1.Tag = "C2";
            this.tsmMailTop1.Text = "取消置顶";
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(155, 6);
            this.toolStripSeparator9.Tag = "C2";
            // 
            // tsmMailRead
            // 
            this.tsmMailRead.Name = "tsmMailRead";
            this.tsmMailRead.Size = new System.Drawing.Size(158, 22);
            this.tsmMailRead.Tag = "C2";
            this.tsmMailRead.Text = "标记为\"未读\"";
            // 
            // tsmMailRead1
            // 
            this.tsmMailRead1.Name = "tsmMailRead1";
            this.tsmMailRead1.Size = new System.Drawing.Size(158, 22);
            this.tsmMailRead1.Tag = "C2";
            this.tsmMailRead1.Text = "标记为\"已读\"";
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(155, 6);
            // 
            // tsmMailSta1
            // 
            this.tsmMailSta1.Name = "tsmMailSta1";
            this.tsmMailSta1.Size = new System.Drawing.Size(158, 22);
            this.tsmMailSta1.Tag = "C2";
            this.tsmMailSta1.Text = "标记为\"未结束\"";
            // 
            // tsmMailSta0
            // 
            this.tsmMailSta0.Name = "tsmMailSta0";
            this.tsmMailSta0.Size = new System.Drawing.Size(158, 22);
            this.tsmMailSta0.Tag = "C2";
            this.tsmMailSta0.Text = "标记为\"已结束\"";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(145, 6);
            this.toolStripSeparator8.Tag = "C2";
            // 
            // tsmMailWarn
            // 
            this.tsmMailWarn.Image = global::GARDAREX.Mail.Properties.Resources._990325;
            this.tsmMailWarn.Name = "tsmMailWarn";
            this.tsmMailWarn.Size = new System.Drawing.Size(148, 22);
            this.tsmMailWarn.Tag = "C2";
            this.tsmMailWarn.Text = "添加提醒...";
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(145, 6);
            this.toolStripSeparator14.Tag = "C2";
            // 
            // tsmMailCopy
            // 
            this.tsmMailCopy.Image = global::GARDAREX.Mail.Properties.Resources._990368;
            this.tsmMailCopy.Name = "tsmMailCopy";
            this.tsmMailCopy.Size = new System.Drawing.Size(148, 22);
            this.tsmMailCopy.Tag = "C2";
            this.tsmMailCopy.Text = "复制";
            // 
            // tsmMailCut
            // 
            this.tsmMailCut.Image = global::GARDAREX.Mail.Properties.Resources._990369;
            this.tsmMailCut.Name = "tsmMailCut";
            this.tsmMailCut.Size = new System.Drawing.Size(148, 22);
            this.tsmMailCut.Tag = "C2";
            this.tsmMailCut.Text = "剪切";
            this.tsmMailCut.ToolTipText = "存档转移";
            // 
            // tsmMailPaste
            // 
            this.tsmMailPaste.Image = global::GARDAREX.Mail.Properties.Resources._990370;
            this.tsmMailPaste.Name = "tsmMailPaste";
            this.tsmMailPaste.Size = new System.Drawing.Size(148, 22);
            this.tsmMailPaste.Tag = "C1";
            this.tsmMailPaste.Text = "粘贴";
            // 
            // tsmMailShortCut
            // 
            this.tsmMailShortCut.Image = global::GARDAREX.Mail.Properties.Resources._990370;
            this.tsmMailShortCut.Name = "tsmMailShortCut";
            this.tsmMailShortCut.Size = new System.Drawing.Size(148, 22);
            this.tsmMailShortCut.Tag = "C1";
            this.tsmMailShortCut.Text = "粘贴快捷方式";
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(145, 6);
            this.toolStripSeparator12.Tag = "C2";
            // 
            // tsmMailSafe
            // 
            this.tsmMailSafe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmMailSafe1,
            this.tsmMailSafe2,
            this.tssMailSafe1,
            this.tsmMailSafe3,
            this.tsmMailSafe4,
            this.tsmMailSafe5,
            this.tsmMailSafe6,
            this.tssMailSafe2,
            this.tsmMailSafe7});
            this.tsmMailSafe.Image = global::GARDAREX.Mail.Properties.Resources._990249;
            this.tsmMailSafe.Name = "tsmMailSafe";
            this.tsmMailSafe.Size = new System.Drawing.Size(148, 22);
            this.tsmMailSafe.Tag = "C2";
            this.tsmMailSafe.Text = "垃圾邮件";
            this.tsmMailSafe.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsmMailSafe_DropDownItemClicked);
            // 
            // tsmMailSafe1
            // 
            this.tsmMailSafe1.Enabled = false;
            this.tsmMailSafe1.Name = "tsmMailSafe1";
            this.tsmMailSafe1.Size = new System.Drawing.Size(196, 22);
            this.tsmMailSafe1.Text = "这是垃圾邮件";
            // 
            // tsmMailSafe2
            // 
            this.tsmMailSafe2.Enabled = false;
            this.tsmMailSafe2.Name = "tsmMailSafe2";
            this.tsmMailSafe2.Size = new System.Drawing.Size(196, 22);
            this.tsmMailSafe2.Text = "这不是垃圾邮件";
            // 
            // tssMailSafe1
            // 
            this.tssMailSafe1.Name = "tssMailSafe1";
            this.tssMailSafe1.Size = new System.Drawing.Size(193, 6);
            // 
            // tsmMailSafe3
            // 
            this.tsmMailSafe3.Name = "tsmMailSafe3";
            this.tsmMailSafe3.Size = new System.Drawing.Size(196, 22);
            this.tsmMailSafe3.Text = "把发件人加入黑名单";
            // 
            // tsmMailSafe4
            // 
            this.tsmMailSafe4.Name = "tsmMailSafe4";
            this.tsmMailSafe4.Size = new System.Drawing.Size(196, 22);
            this.tsmMailSafe4.Text = "把发件人加入白名单";
            // 
            // tsmMailSafe5
            // 
            this.tsmMailSafe5.Name = "tsmMailSafe5";
            this.tsmMailSafe5.Size = new System.Drawing.Size(196, 22);
            this.tsmMailSafe5.Text = "把发件人域加入黑名单";
            // 
            // tsmMailSafe6
            // 
            this.tsmMailSafe6.Name = "tsmMailSafe6";
            this.tsmMailSafe6.Size = new System.Drawing.Size(196, 22);
            this.tsmMailSafe6.Text = "把发件人域加入白名单";
            // 
            // tssMailSafe2
            // 
            this.tssMailSafe2.Name = "tssMailSafe2";
            this.tssMailSafe2.Size = new System.Drawing.Size(193, 6);
            // 
            // tsmMailSafe7
            // 
            this.tsmMailSafe7.Name = "tsmMailSafe7";
            this.tsmMailSafe7.Size = new System.Drawing.Size(196, 22);
            this.tsmMailSafe7.Text = "垃圾邮件选项...";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(145, 6);
            this.toolStripSeparator6.Tag = "";
            // 
            // tsmMailDel
            // 
            this.tsmMailDel.Image = global::GARDAREX.Mail.Properties.Resources._990220;
            this.tsmMailDel.Name = "tsmMailDel";
            this.tsmMailDel.Size = new System.Drawing.Size(148, 22);
            this.tsmMailDel.Tag = "C2";
            this.tsmMailDel.Text = "删除";
            // 
            // tsmMailRefresh
            // 
            this.tsmMailRefresh.Image = global::GARDAREX.Mail.Properties.Resources._990221;
            this.tsmMailRefresh.Name = "tsmMailRefresh";
            this.tsmMailRefresh.Size = new System.Drawing.Size(148, 22);
            this.tsmMailRefresh.Text = "刷新";
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(145, 6);
            // 
            // tsmMailProperty
            // 
            this.tsmMailProperty.Image = global::GARDAREX.Mail.Properties.Resources._990222;
            this.tsmMailProperty.Name = "tsmMailProperty";
            this.tsmMailProperty.Size = new System.Drawing.Size(148, 22);
            this.tsmMailProperty.Tag = "C2";
            this.tsmMailProperty.Text = "属性";
            // 
            // pBodyTop
            // 
            this.pBodyTop.BackColor = System.Drawing.Color.Transparent;
            this.pBodyTop.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990139;
            this.pBodyTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBodyTop.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.pBodyTop.CanReadOnly = true;
            this.pBodyTop.Controls.Add(this.tsMenuBus);
            this.pBodyTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pBodyTop.Location = new System.Drawing.Point(3, 3);
            this.pBodyTop.MouseDownImage = null;
            this.pBodyTop.MouseEnterImage = null;
            this.pBodyTop.Name = "pBodyTop";
            this.pBodyTop.Size = new System.Drawing.Size(920, 32);
            this.pBodyTop.TabIndex = 145;
            this.pBodyTop.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tsMenuBus
            // 
            this.tsMenuBus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tsMenuBus.AutoSize = false;
            this.tsMenuBus.BackColor = System.Drawing.Color.Transparent;
            this.tsMenuBus.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMenuBus.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenuBus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbUndo,
            this.toolStripSeparator2,
            this.tsMenuNew,
            this.toolStripSeparator7,
            this.tsbReply,
            this.tsbTrans,
            this.toolStripSeparator5,
            this.tsbMove,
            this.tsbDelete});
            this.tsMenuBus.Location = new System.Drawing.Point(3, 4);
            this.tsMenuBus.Name = "tsMenuBus";
            this.tsMenuBus.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenuBus.Size = new System.Drawing.Size(915, 27);
            this.tsMenuBus.TabIndex = 9;
            this.tsMenuBus.Text = "toolStrip1";
            this.tsMenuBus.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMenuBus_ItemClicked);
            // 
            // tsbUndo
            // 
            this.tsbUndo.Image = global::GARDAREX.Mail.Properties.Resources._990283;
            this.tsbUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUndo.Name = "tsbUndo";
            this.tsbUndo.Size = new System.Drawing.Size(52, 24);
            this.tsbUndo.Text = "向上";
            this.tsbUndo.ToolTipText = "向上";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 15);
            this.toolStripSeparator2.Tag = "";
            // 
            // tsMenuNew
            // 
            this.tsMenuNew.AutoSize = false;
            this.tsMenuNew.Image = global::GARDAREX.Mail.Properties.Resources._990362;
            this.tsMenuNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuNew.Margin = new System.Windows.Forms.Padding(2, 1, 0, 2);
            this.tsMenuNew.Name = "tsMenuNew";
            this.tsMenuNew.Size = new System.Drawing.Size(70, 20);
            this.tsMenuNew.Tag = "E01";
            this.tsMenuNew.Text = "新建";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.AutoSize = false;
            this.toolStripSeparator7.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 15);
            // 
            // tsbReply
            // 
            this.tsbReply.CanReadOnly = true;
            this.tsbReply.Image = global::GARDAREX.Mail.Properties.Resources._990218;
            this.tsbReply.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReply.Name = "tsbReply";
            this.tsbReply.Size = new System.Drawing.Size(52, 24);
            this.tsbReply.Tag = "";
            this.tsbReply.Text = "答复";
            // 
            // tsbTrans
            // 
            this.tsbTrans.CanReadOnly = true;
            this.tsbTrans.Image = global::GARDAREX.Mail.Properties.Resources._990217;
            this.tsbTrans.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTrans.Name = "tsbTrans";
            this.tsbTrans.Size = new System.Drawing.Size(52, 24);
            this.tsbTrans.Tag = "";
            this.tsbTrans.Text = "转发";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.AutoSize = false;
            this.toolStripSeparator5.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 15);
            this.toolStripSeparator5.Tag = "";
            // 
            // tsbMove
            // 
            this.tsbMove.CanReadOnly = true;
            this.tsbMove.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMove.Enabled = false;
            this.tsbMove.Image = global::GARDAREX.Mail.Properties.Resources._990219;
            this.tsbMove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMove.Name = "tsbMove";
            this.tsbMove.Size = new System.Drawing.Size(23, 24);
            this.tsbMove.Text = "转移";
            this.tsbMove.ToolTipText = "存档转移";
            this.tsbMove.Visible = false;
            // 
            // tsbDelete
            // 
            this.tsbDelete.CanReadOnly = true;
            this.tsbDelete.Image = global::GARDAREX.Mail.Properties.Resources._990220;
            this.tsbDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Size = new System.Drawing.Size(52, 24);
            this.tsbDelete.Text = "删除";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.DbChildMan);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(926, 368);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "联系方式";
            // 
            // DbChildMan
            // 
            this.DbChildMan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbChildMan.AutoScroll = true;
            this.DbChildMan.BackColor = System.Drawing.Color.White;
            this.DbChildMan.FlowAutoFill = false;
            this.DbChildMan.Location = new System.Drawing.Point(6, 6);
            this.DbChildMan.Name = "DbChildMan";
            this.DbChildMan.Size = new System.Drawing.Size(988, 408);
            this.DbChildMan.TabIndex = 253;
            this.DbChildMan.RowDataBound += new GARDAREX.Win.RowDataBoundEventHandler(this.DbChildMan_RowDataBound);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.DbItemBody);
            this.tabPage3.Location = new System.Drawing.Point(4, 27);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(926, 368);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "扩展文本";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // DbItemBody
            // 
            this.DbItemBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.DbItemBody.BodyHtml = "<DIV>\r\n<DIV style=\"FONT-SIZE: 12px\"><FONT size=2></DIV></DIV></FONT>";
            this.DbItemBody.BodyText = "";
            this.DbItemBody.CanReadOnly = true;
            this.DbItemBody.DocumentText = "<html><BODY style=\"MARGIN: 3px\" contentEditable=false><DIV>\r\n<DIV style=\"FONT-SIZE" +
                ": 12px\"><FONT size=2></DIV></DIV></FONT></BODY></html>";
            this.DbItemBody.IsEditable = true;
            this.DbItemBody.IsHtml = false;
            this.DbItemBody.Location = new System.Drawing.Point(3, 3);
            this.DbItemBody.Name = "DbItemBody";
            this.DbItemBody.Size = new System.Drawing.Size(920, 362);
            this.DbItemBody.TabIndex = 26;
            this.DbItemBody.ToolBarEnabled = true;
            this.DbItemBody.ToolBarVisible = true;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.myPannel3);
            this.tabPage2.Controls.Add(this.lMapHelp);
            this.tabPage2.Controls.Add(this.DbItemPost);
            this.tabPage2.Controls.Add(this.DbItemAddr);
            this.tabPage2.Controls.Add(this.myLabel25);
            this.tabPage2.Controls.Add(this.myLabel24);
            this.tabPage2.Controls.Add(this.DbItemMap);
            this.tabPage2.Controls.Add(this.DbItemRoute);
            this.tabPage2.Controls.Add(this.myLabel27);
            this.tabPage2.Controls.Add(this.myLabel26);
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(926, 368);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "地址地图";
            // 
            // myPannel3
            // 
            this.myPannel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPannel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.myPannel3.CanReadOnly = true;
            this.myPannel3.Controls.Add(this.webMap);
            this.myPannel3.Location = new System.Drawing.Point(16, 94);
            this.myPannel3.MouseDownImage = null;
            this.myPannel3.MouseEnterImage = null;
            this.myPannel3.Name = "myPannel3";
            this.myPannel3.Size = new System.Drawing.Size(909, 274);
            this.myPannel3.TabIndex = 69;
            this.myPannel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // webMap
            // 
            this.webMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webMap.Location = new System.Drawing.Point(3, 4);
            this.webMap.MinimumSize = new System.Drawing.Size(20, 20);
            this.webMap.Name = "webMap";
            this.webMap.ScriptErrorsSuppressed = true;
            this.webMap.Size = new System.Drawing.Size(901, 263);
            this.webMap.TabIndex = 0;
            this.webMap.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // lMapHelp
            // 
            this.lMapHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lMapHelp.AutoSize = true;
            this.lMapHelp.CanReadOnly = true;
            this.lMapHelp.DefaultLinkData = "http://map.baidu.com/";
            this.lMapHelp.Location = new System.Drawing.Point(812, 71);
            this.lMapHelp.Name = "lMapHelp";
            this.lMapHelp.Size = new System.Drawing.Size(101, 12);
            this.lMapHelp.TabIndex = 74;
            this.lMapHelp.TabStop = true;
            this.lMapHelp.Text = "了解地图制作说明";
            // 
            // DbItemPost
            // 
            this.DbItemPost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemPost.BindColumnName = "item_post";
            this.DbItemPost.BindTableName = "aop_item";
            this.DbItemPost.CanReadOnly = true;
            this.DbItemPost.Location = new System.Drawing.Point(840, 13);
            this.DbItemPost.Name = "DbItemPost";
            this.DbItemPost.Size = new System.Drawing.Size(77, 21);
            this.DbItemPost.TabIndex = 2;
            this.DbItemPost.Text = "518000";
            // 
            // DbItemAddr
            // 
            this.DbItemAddr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemAddr.BindColumnName = "item_addr";
            this.DbItemAddr.BindTableName = "aop_item";
            this.DbItemAddr.CanReadOnly = true;
            this.DbItemAddr.Location = new System.Drawing.Point(90, 13);
            this.DbItemAddr.Name = "DbItemAddr";
            this.DbItemAddr.Size = new System.Drawing.Size(670, 21);
            this.DbItemAddr.TabIndex = 0;
            this.DbItemAddr.ItemChanged += new GARDAREX.Win.MyTextBox.ItemChangedEventHandler(this.DbItemAddr_ItemChanged);
            // 
            // myLabel25
            // 
            this.myLabel25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel25.AutoSize = true;
            this.myLabel25.CanReadOnly = true;
            this.myLabel25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel25.Location = new System.Drawing.Point(769, 17);
            this.myLabel25.Name = "myLabel25";
            this.myLabel25.Size = new System.Drawing.Size(65, 12);
            this.myLabel25.TabIndex = 73;
            this.myLabel25.Text = "邮政编码：";
            // 
            // myLabel24
            // 
            this.myLabel24.AutoSize = true;
            this.myLabel24.CanReadOnly = true;
            this.myLabel24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel24.Location = new System.Drawing.Point(14, 17);
            this.myLabel24.Name = "myLabel24";
            this.myLabel24.Size = new System.Drawing.Size(65, 12);
            this.myLabel24.TabIndex = 72;
            this.myLabel24.Text = "公司地址：";
            // 
            // DbItemMap
            // 
            this.DbItemMap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemMap.BindColumnName = "item_map";
            this.DbItemMap.BindTableName = "aop_item";
            this.DbItemMap.CanReadOnly = true;
            this.DbItemMap.Location = new System.Drawing.Point(90, 67);
            this.DbItemMap.Name = "DbItemMap";
            this.DbItemMap.Size = new System.Drawing.Size(827, 21);
            this.DbItemMap.TabIndex = 2;
            this.DbItemMap.ItemChanged += new GARDAREX.Win.MyTextBox.ItemChangedEventHandler(this.DbItemMap_ItemChanged);
            // 
            // DbItemRoute
            // 
            this.DbItemRoute.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemRoute.BindColumnName = "item_route";
            this.DbItemRoute.BindTableName = "aop_item";
            this.DbItemRoute.CanReadOnly = true;
            this.DbItemRoute.Location = new System.Drawing.Point(90, 40);
            this.DbItemRoute.Name = "DbItemRoute";
            this.DbItemRoute.Size = new System.Drawing.Size(827, 21);
            this.DbItemRoute.TabIndex = 1;
            // 
            // myLabel27
            // 
            this.myLabel27.AutoSize = true;
            this.myLabel27.CanReadOnly = true;
            this.myLabel27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel27.Location = new System.Drawing.Point(14, 45);
            this.myLabel27.Name = "myLabel27";
            this.myLabel27.Size = new System.Drawing.Size(65, 12);
            this.myLabel27.TabIndex = 67;
            this.myLabel27.Text = "乘车路线：";
            // 
            // myLabel26
            // 
            this.myLabel26.AutoSize = true;
            this.myLabel26.CanReadOnly = true;
            this.myLabel26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel26.Location = new System.Drawing.Point(14, 70);
            this.myLabel26.Name = "myLabel26";
            this.myLabel26.Size = new System.Drawing.Size(65, 12);
            this.myLabel26.TabIndex = 66;
            this.myLabel26.Text = "地图地址：";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.webSearch);
            this.tabPage4.Location = new System.Drawing.Point(4, 27);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(926, 368);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "百度一下";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // webSearch
            // 
            this.webSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webSearch.Location = new System.Drawing.Point(0, 0);
            this.webSearch.MinimumSize = new System.Drawing.Size(20, 20);
            this.webSearch.Name = "webSearch";
            this.webSearch.ScriptErrorsSuppressed = true;
            this.webSearch.Size = new System.Drawing.Size(926, 368);
            this.webSearch.TabIndex = 196;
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
            this.DbItemOwnName.Location = new System.Drawing.Point(559, 42);
            this.DbItemOwnName.Name = "DbItemOwnName";
            this.DbItemOwnName.ReadOnly = true;
            this.DbItemOwnName.Size = new System.Drawing.Size(347, 23);
            this.DbItemOwnName.TabIndex = 1;
            this.DbItemOwnName.PopOptionBox += new GARDAREX.Win.PopOptionBoxEventHandler(this.DbItem_PopOptionBox);
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.CanReadOnly = true;
            this.myLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel10.Location = new System.Drawing.Point(483, 45);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new System.Drawing.Size(65, 12);
            this.myLabel10.TabIndex = 226;
            this.myLabel10.Text = "所 有 者：";
            // 
            // DbItemBusgr
            // 
            this.DbItemBusgr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemBusgr.BackColor = System.Drawing.Color.White;
            this.DbItemBusgr.BindColumn = null;
            this.DbItemBusgr.BindColumnName = "item_busgr";
            this.DbItemBusgr.BindTableName = "aop_item";
            this.DbItemBusgr.CanReadOnly = true;
            this.DbItemBusgr.Location = new System.Drawing.Point(559, 70);
            this.DbItemBusgr.Name = "DbItemBusgr";
            this.DbItemBusgr.ReadOnly = true;
            this.DbItemBusgr.Size = new System.Drawing.Size(347, 23);
            this.DbItemBusgr.TabIndex = 3;
            this.DbItemBusgr.PopOptionBox += new GARDAREX.Win.PopOptionBoxEventHandler(this.DbItem_PopOptionBox);
            // 
            // DbItemArea
            // 
            this.DbItemArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemArea.BackColor = System.Drawing.Color.White;
            this.DbItemArea.BindColumn = null;
            this.DbItemArea.BindColumnName = "item_area";
            this.DbItemArea.BindTableName = "aop_item";
            this.DbItemArea.CanReadOnly = true;
            this.DbItemArea.Location = new System.Drawing.Point(559, 128);
            this.DbItemArea.Name = "DbItemArea";
            this.DbItemArea.ReadOnly = true;
            this.DbItemArea.Size = new System.Drawing.Size(347, 23);
            this.DbItemArea.TabIndex = 7;
            this.DbItemArea.PopOptionBox += new GARDAREX.Win.PopOptionBoxEventHandler(this.DbItem_PopOptionBox);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.CanReadOnly = true;
            this.label23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label23.Location = new System.Drawing.Point(483, 160);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 183;
            this.label23.Text = "客户网站：";
            // 
            // DbItemTrade
            // 
            this.DbItemTrade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemTrade.BackColor = System.Drawing.Color.White;
            this.DbItemTrade.BindColumn = null;
            this.DbItemTrade.BindColumnName = "item_trade";
            this.DbItemTrade.BindTableName = "aop_item";
            this.DbItemTrade.CanReadOnly = true;
            this.DbItemTrade.Location = new System.Drawing.Point(559, 99);
            this.DbItemTrade.Name = "DbItemTrade";
            this.DbItemTrade.ReadOnly = true;
            this.DbItemTrade.Size = new System.Drawing.Size(347, 23);
            this.DbItemTrade.TabIndex = 5;
            this.DbItemTrade.PopOptionBox += new GARDAREX.Win.PopOptionBoxEventHandler(this.DbItem_PopOptionBox);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.CanReadOnly = true;
            this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label13.Location = new System.Drawing.Point(483, 104);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 171;
            this.label13.Text = "客户行业：";
            // 
            // DbItemWww
            // 
            this.DbItemWww.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemWww.BindColumnName = "item_www";
            this.DbItemWww.BindTableName = "aop_item";
            this.DbItemWww.CanReadOnly = true;
            this.DbItemWww.Location = new System.Drawing.Point(559, 157);
            this.DbItemWww.Name = "DbItemWww";
            this.DbItemWww.Size = new System.Drawing.Size(347, 21);
            this.DbItemWww.TabIndex = 10;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.CanReadOnly = true;
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label14.Location = new System.Drawing.Point(33, 75);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 135;
            this.label14.Text = "客户代码：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.CanReadOnly = true;
            this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label10.Location = new System.Drawing.Point(483, 132);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 168;
            this.label10.Text = "客户地区：";
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.CanReadOnly = true;
            this.myLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel13.Location = new System.Drawing.Point(483, 75);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.Size = new System.Drawing.Size(65, 12);
            this.myLabel13.TabIndex = 211;
            this.myLabel13.Text = "客户等级：";
            // 
            // DbItemCode
            // 
            this.DbItemCode.BindColumnName = "item_code";
            this.DbItemCode.BindTableName = "aop_item";
            this.DbItemCode.CanReadOnly = true;
            this.DbItemCode.Location = new System.Drawing.Point(109, 70);
            this.DbItemCode.Name = "DbItemCode";
            this.DbItemCode.Size = new System.Drawing.Size(347, 21);
            this.DbItemCode.TabIndex = 2;
            // 
            // DbItemNo
            // 
            this.DbItemNo.BindColumnName = "item_no";
            this.DbItemNo.BindTableName = "aop_item";
            this.DbItemNo.CanReadOnly = true;
            this.DbItemNo.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DbItemNo.Location = new System.Drawing.Point(407, 42);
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
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = System.Drawing.Color.Transparent;
            this.myLabel12.CanReadOnly = true;
            this.myLabel12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel12.Location = new System.Drawing.Point(33, 101);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.Size = new System.Drawing.Size(65, 12);
            this.myLabel12.TabIndex = 230;
            this.myLabel12.Text = "客户状态：";
            // 
            // DbItemName
            // 
            this.DbItemName.BindColumnName = "item_name";
            this.DbItemName.BindTableName = "aop_item";
            this.DbItemName.CanReadOnly = true;
            this.DbItemName.Location = new System.Drawing.Point(109, 42);
            this.DbItemName.Name = "DbItemName";
            this.DbItemName.Size = new System.Drawing.Size(292, 21);
            this.DbItemName.TabIndex = 0;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.CanReadOnly = true;
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(84, 45);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(11, 12);
            this.label26.TabIndex = 138;
            this.label26.Text = "*";
            // 
            // DbItemBusph
            // 
            this.DbItemBusph.BackColor = System.Drawing.Color.White;
            this.DbItemBusph.BindColumn = null;
            this.DbItemBusph.BindColumnName = "item_busph";
            this.DbItemBusph.BindTableName = "aop_item";
            this.DbItemBusph.CanReadOnly = true;
            this.DbItemBusph.Location = new System.Drawing.Point(109, 99);
            this.DbItemBusph.Name = "DbItemBusph";
            this.DbItemBusph.ReadOnly = true;
            this.DbItemBusph.Size = new System.Drawing.Size(347, 23);
            this.DbItemBusph.TabIndex = 4;
            this.DbItemBusph.PopOptionBox += new GARDAREX.Win.PopOptionBoxEventHandler(this.DbItem_PopOptionBox);
            // 
            // DbItemBusfm
            // 
            this.DbItemBusfm.BackColor = System.Drawing.Color.White;
            this.DbItemBusfm.BindColumn = null;
            this.DbItemBusfm.BindColumnName = "item_busfm";
            this.DbItemBusfm.BindTableName = "aop_item";
            this.DbItemBusfm.CanReadOnly = true;
            this.DbItemBusfm.Location = new System.Drawing.Point(109, 128);
            this.DbItemBusfm.Name = "DbItemBusfm";
            this.DbItemBusfm.ReadOnly = true;
            this.DbItemBusfm.Size = new System.Drawing.Size(347, 23);
            this.DbItemBusfm.TabIndex = 6;
            this.DbItemBusfm.PopOptionBox += new GARDAREX.Win.PopOptionBoxEventHandler(this.DbItem_PopOptionBox);
            // 
            // lDbItemName
            // 
            this.lDbItemName.AutoSize = true;
            this.lDbItemName.BackColor = System.Drawing.Color.Transparent;
            this.lDbItemName.CanReadOnly = true;
            this.lDbItemName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lDbItemName.Location = new System.Drawing.Point(33, 45);
            this.lDbItemName.Name = "lDbItemName";
            this.lDbItemName.Size = new System.Drawing.Size(65, 12);
            this.lDbItemName.TabIndex = 137;
            this.lDbItemName.Text = "客户名称：";
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.BackColor = System.Drawing.Color.Transparent;
            this.myLabel11.CanReadOnly = true;
            this.myLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel11.Location = new System.Drawing.Point(33, 130);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Size = new System.Drawing.Size(65, 12);
            this.myLabel11.TabIndex = 229;
            this.myLabel11.Text = "客户来源：";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel1.Location = new System.Drawing.Point(33, 160);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(65, 12);
            this.myLabel1.TabIndex = 257;
            this.myLabel1.Text = "备    注：";
            // 
            // DbItemDesc
            // 
            this.DbItemDesc.BindColumnName = "item_desc";
            this.DbItemDesc.BindTableName = "aop_item";
            this.DbItemDesc.CanReadOnly = true;
            this.DbItemDesc.Location = new System.Drawing.Point(109, 157);
            this.DbItemDesc.Name = "DbItemDesc";
            this.DbItemDesc.Size = new System.Drawing.Size(347, 21);
            this.DbItemDesc.TabIndex = 256;
            // 
            // panelBody
            // 
            this.panelBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBody.Controls.Add(this.tabMain);
            this.panelBody.Controls.Add(this.panelBody1);
            this.panelBody.Location = new System.Drawing.Point(0, 184);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(934, 427);
            this.panelBody.TabIndex = 258;
            // 
            // panelBody1
            // 
            this.panelBody1.AutoScroll = true;
            this.panelBody1.AutoSize = true;
            this.panelBody1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBody1.Location = new System.Drawing.Point(0, 0);
            this.panelBody1.MaximumSize = new System.Drawing.Size(0, 150);
            this.panelBody1.MinimumSize = new System.Drawing.Size(0, 28);
            this.panelBody1.Name = "panelBody1";
            this.panelBody1.Size = new System.Drawing.Size(934, 28);
            this.panelBody1.TabIndex = 259;
            // 
            // myDataGridViewImageColumn1
            // 
            this.myDataGridViewImageColumn1.DataPropertyName = "item_flag";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = "System.Drawing.Bitmap";
            this.myDataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle5;
            this.myDataGridViewImageColumn1.Frozen = true;
            this.myDataGridViewImageColumn1.HeaderText = "项目标记";
            this.myDataGridViewImageColumn1.HeadImage = global::GARDAREX.Mail.Properties.Resources._990330;
            this.myDataGridViewImageColumn1.Name = "myDataGridViewImageColumn1";
            this.myDataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.myDataGridViewImageColumn1.Width = 20;
            // 
            // myDataGridViewImageColumn2
            // 
            this.myDataGridViewImageColumn2.DataPropertyName = "item_count3";
            this.myDataGridViewImageColumn2.Frozen = true;
            this.myDataGridViewImageColumn2.HeaderText = "项目提醒";
            this.myDataGridViewImageColumn2.HeadImage = global::GARDAREX.Mail.Properties.Resources._990325;
            this.myDataGridViewImageColumn2.Name = "myDataGridViewImageColumn2";
            this.myDataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.myDataGridViewImageColumn2.Width = 20;
            // 
            // myDataGridViewImageColumn3
            // 
            this.myDataGridViewImageColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.myDataGridViewImageColumn3.DataPropertyName = "type1_imag";
            this.myDataGridViewImageColumn3.Frozen = true;
            this.myDataGridViewImageColumn3.HeaderText = "项目类型";
            this.myDataGridViewImageColumn3.HeadImage = global::GARDAREX.Mail.Properties.Resources._990286;
            this.myDataGridViewImageColumn3.Name = "myDataGridViewImageColumn3";
            this.myDataGridViewImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.myDataGridViewImageColumn3.Width = 20;
            // 
            // myDataGridViewImageColumn4
            // 
            this.myDataGridViewImageColumn4.DataPropertyName = "item_count1";
            this.myDataGridViewImageColumn4.HeaderText = "存在下级项目";
            this.myDataGridViewImageColumn4.HeadImage = global::GARDAREX.Mail.Properties.Resources._990339;
            this.myDataGridViewImageColumn4.Name = "myDataGridViewImageColumn4";
            this.myDataGridViewImageColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.myDataGridViewImageColumn4.Width = 20;
            // 
            // pHead
            // 
            this.pHead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pHead.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990107;
            this.pHead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pHead.BorderColor = System.Drawing.Color.White;
            this.pHead.CanReadOnly = true;
            this.pHead.Controls.Add(this.tsMenu);
            this.pHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pHead.Location = new System.Drawing.Point(0, 0);
            this.pHead.MouseDownImage = null;
            this.pHead.MouseEnterImage = null;
            this.pHead.Name = "pHead";
            this.pHead.Size = new System.Drawing.Size(934, 31);
            this.pHead.TabIndex = 142;
            this.pHead.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tsMenu
            // 
            this.tsMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tsMenu.AutoSize = false;
            this.tsMenu.BackColor = System.Drawing.Color.Transparent;
            this.tsMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tsMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMenu.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuType,
            this.tsMenuS1,
            this.tsMenuSave,
            this.tsMenuS2,
            this.tsMenuFlag,
            this.tsMenuS3,
            this.tsMenuManAdd});
            this.tsMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsMenu.Location = new System.Drawing.Point(12, 6);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenu.Size = new System.Drawing.Size(909, 33);
            this.tsMenu.TabIndex = 12;
            this.tsMenu.Text = "toolStrip1";
            // 
            // tsMenuType
            // 
            this.tsMenuType.Enabled = false;
            this.tsMenuType.Image = global::GARDAREX.Mail.Properties.Resources._990312;
            this.tsMenuType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuType.Name = "tsMenuType";
            this.tsMenuType.Size = new System.Drawing.Size(58, 20);
            this.tsMenuType.Tag = "邮件";
            this.tsMenuType.Text = "客户";
            this.tsMenuType.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMenuType_DropDownItemClicked);
            // 
            // tsMenuS1
            // 
            this.tsMenuS1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tsMenuS1.Name = "tsMenuS1";
            this.tsMenuS1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsMenuSave
            // 
            this.tsMenuSave.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsMenuSave.Image = global::GARDAREX.Mail.Properties.Resources._990225;
            this.tsMenuSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuSave.Name = "tsMenuSave";
            this.tsMenuSave.Size = new System.Drawing.Size(53, 20);
            this.tsMenuSave.Text = "保存";
            this.tsMenuSave.Click += new System.EventHandler(this.tsMenuSave_Click);
            // 
            // tsMenuS2
            // 
            this.tsMenuS2.Name = "tsMenuS2";
            this.tsMenuS2.Size = new System.Drawing.Size(6, 23);
            // 
            // tsMenuFlag
            // 
            this.tsMenuFlag.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuPri3,
            this.tsMenuPri2,
            this.tsMenuPri1});
            this.tsMenuFlag.Image = global::GARDAREX.Mail.Properties.Resources._990330;
            this.tsMenuFlag.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuFlag.Name = "tsMenuFlag";
            this.tsMenuFlag.Size = new System.Drawing.Size(58, 20);
            this.tsMenuFlag.Tag = "3";
            this.tsMenuFlag.Text = "普通";
            this.tsMenuFlag.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMenuFlag_DropDownItemClicked);
            // 
            // tsMenuPri3
            // 
            this.tsMenuPri3.Image = global::GARDAREX.Mail.Properties.Resources._990330;
            this.tsMenuPri3.Name = "tsMenuPri3";
            this.tsMenuPri3.Size = new System.Drawing.Size(94, 22);
            this.tsMenuPri3.Tag = "3";
            this.tsMenuPri3.Text = "普通";
            // 
            // tsMenuPri2
            // 
            this.tsMenuPri2.Image = global::GARDAREX.Mail.Properties.Resources._990335;
            this.tsMenuPri2.Name = "tsMenuPri2";
            this.tsMenuPri2.Size = new System.Drawing.Size(94, 22);
            this.tsMenuPri2.Tag = "2";
            this.tsMenuPri2.Text = "重要";
            // 
            // tsMenuPri1
            // 
            this.tsMenuPri1.Image = global::GARDAREX.Mail.Properties.Resources._990331;
            this.tsMenuPri1.Name = "tsMenuPri1";
            this.tsMenuPri1.Size = new System.Drawing.Size(94, 22);
            this.tsMenuPri1.Tag = "1";
            this.tsMenuPri1.Text = "紧急";
            // 
            // tsMenuS3
            // 
            this.tsMenuS3.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.tsMenuS3.Name = "tsMenuS3";
            this.tsMenuS3.Size = new System.Drawing.Size(6, 23);
            // 
            // tsMenuManAdd
            // 
            this.tsMenuManAdd.Image = global::GARDAREX.Mail.Properties.Resources._990260;
            this.tsMenuManAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuManAdd.Name = "tsMenuManAdd";
            this.tsMenuManAdd.Size = new System.Drawing.Size(85, 20);
            this.tsMenuManAdd.Text = "添加联系人";
            this.tsMenuManAdd.Click += new System.EventHandler(this.bManAdd_Click);
            // 
            // FormItemBus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(934, 612);
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.DbItemDesc);
            this.Controls.Add(this.pHead);
            this.Controls.Add(this.DbItemOwnName);
            this.Controls.Add(this.myLabel10);
            this.Controls.Add(this.DbItemNo);
            this.Controls.Add(this.DbItemBusgr);
            this.Controls.Add(this.DbItemArea);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.myLabel12);
            this.Controls.Add(this.DbItemTrade);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.DbItemName);
            this.Controls.Add(this.DbItemWww);
            this.Controls.Add(this.myLabel11);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.DbItemBusfm);
            this.Controls.Add(this.myLabel13);
            this.Controls.Add(this.DbItemCode);
            this.Controls.Add(this.DbItemBusph);
            this.Controls.Add(this.lDbItemName);
            this.Location = new System.Drawing.Point(450, 95);
            this.Name = "FormItemBus";
            this.ShowInTaskbar = true;
            this.Text = "新建客户...";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormItemBus_FormClosing);
            this.Load += new System.EventHandler(this.FormItemBus_Load);
            this.tabMain.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.cmsdgvItem.ResumeLayout(false);
            this.pBodyTop.ResumeLayout(false);
            this.tsMenuBus.ResumeLayout(false);
            this.tsMenuBus.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.myPannel3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DbItemNo)).EndInit();
            this.panelBody.ResumeLayout(false);
            this.panelBody.PerformLayout();
            this.pHead.ResumeLayout(false);
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
