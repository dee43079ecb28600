using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    partial class FormItem
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormItem));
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
            this.TvItem = new GARDAREX.Win.MyTreeView();
            this.cmsTvItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmItemSendMail = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmItemSendIm = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmItemSendSms = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmItemSendFax = new System.Windows.Forms.ToolStripMenuItem();
            this.tssItem01 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmItemOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tssItem02 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmItemNew = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmItemCut = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.tssItem03 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmItemDel = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmItemRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.tssItem04 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmItemProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.pBodyItem = new GARDAREX.Win.MyPanel();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.pLeft = new GARDAREX.Win.MyPanel();
            this.pLeftBottom = new GARDAREX.Win.MyPanel();
            this.pLeftTop = new GARDAREX.Win.MyPanel();
            this.tsMenuLeft = new System.Windows.Forms.ToolStrip();
            this.tsFormChat = new System.Windows.Forms.ToolStripButton();
            this.tsbGodSet = new System.Windows.Forms.ToolStripButton();
            this.tsbGodSta = new System.Windows.Forms.ToolStripButton();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pBody = new GARDAREX.Win.MyPanel();
            this.pBodyLeft = new GARDAREX.Win.MyPanel();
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
            this.panelPage = new GARDAREX.Win.MyPanel();
            this.lPageNote = new GARDAREX.Win.MyLabel();
            this.pageBoxItem = new GARDAREX.Win.MyPageBox();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.myPanel1 = new GARDAREX.Win.MyPanel();
            this.panelPageRight = new GARDAREX.Win.MyPanel();
            this.lPageText2 = new GARDAREX.Win.MyLabel();
            this.pProgress = new GARDAREX.Win.MyPictureBox();
            this.pBodyTop = new GARDAREX.Win.MyPanel();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.tsMenuNew = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbReply = new GARDAREX.Win.MyToolStripButton();
            this.tsbTrans = new GARDAREX.Win.MyToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbMove = new GARDAREX.Win.MyToolStripButton();
            this.tsbUndo = new GARDAREX.Win.MyToolStripButton();
            this.tsbDelete = new GARDAREX.Win.MyToolStripButton();
            this.tsbDestroy = new GARDAREX.Win.MyToolStripButton();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbBusChat = new GARDAREX.Win.MyToolStripButton();
            this.tsbTaskChat = new GARDAREX.Win.MyToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbBatch = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbBatchBus = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbBatchOwn = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbBatchType = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbBatchExport2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbBatchExport1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbHelp = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbRec = new System.Windows.Forms.ToolStripSplitButton();
            this.tsbRecAuto = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbRecHead = new System.Windows.Forms.ToolStripMenuItem();
            this.pBottom = new GARDAREX.Win.MyPanel();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.myDataGridViewImageColumn1 = new GARDAREX.Win.MyDataGridViewImageColumn();
            this.myDataGridViewImageColumn2 = new GARDAREX.Win.MyDataGridViewImageColumn();
            this.myDataGridViewImageColumn3 = new GARDAREX.Win.MyDataGridViewImageColumn();
            this.myDataGridViewImageColumn4 = new GARDAREX.Win.MyDataGridViewImageColumn();
            this.pHead = new GARDAREX.Win.MyPanel();
            this.bDownPath = new GARDAREX.Win.MyPictureBox();
            this.QQ2 = new GARDAREX.Win.MyPictureBox();
            this.QQ1 = new GARDAREX.Win.MyPictureBox();
            this.bUpPath = new GARDAREX.Win.MyPictureBox();
            this.QQ3 = new GARDAREX.Win.MyPictureBox();
            this.myPanel2 = new GARDAREX.Win.MyPanel();
            this.tsMenuSearch = new System.Windows.Forms.ToolStrip();
            this.tsbSearType = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbViewSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbViewAll = new System.Windows.Forms.ToolStripMenuItem();
            this.DbSearchBody = new System.Windows.Forms.ToolStripTextBox();
            this.tsbSearchGuide = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsbSearchGuide1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSearch = new System.Windows.Forms.ToolStripButton();
            this.panelPath = new GARDAREX.Win.MyPanel();
            this.DbPathIcon = new GARDAREX.Win.MyPictureBox();
            this.DbPath = new GARDAREX.Win.MyComboBox();
            this.bGoPath = new GARDAREX.Win.MyPictureBox();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsdgvItem.SuspendLayout();
            this.cmsTvItem.SuspendLayout();
            this.pLeft.SuspendLayout();
            this.pLeftTop.SuspendLayout();
            this.tsMenuLeft.SuspendLayout();
            this.pBody.SuspendLayout();
            this.pBodyLeft.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.panelPage.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.panelPageRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pProgress)).BeginInit();
            this.pBodyTop.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.pHead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bDownPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QQ2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QQ1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bUpPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QQ3)).BeginInit();
            this.myPanel2.SuspendLayout();
            this.tsMenuSearch.SuspendLayout();
            this.panelPath.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbPathIcon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bGoPath)).BeginInit();
            this.SuspendLayout();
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
            this.tsmMailNew.DropDownOpening += new System.EventHandler(this.tsbNew_DropDownOpening);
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
            this.tsmMailSafe.DropDownOpening += new System.EventHandler(this.tsmMailSafe_DropDownOpening);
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
            // TvItem
            // 
            this.TvItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvItem.BindSource = null;
            this.TvItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TvItem.CanReadOnly = true;
            this.TvItem.ContextMenuStrip = this.cmsTvItem;
            this.TvItem.FullRowSelect = true;
            this.TvItem.HideSelection = false;
            this.TvItem.HotTracking = true;
            this.TvItem.ItemHeight = 18;
            this.TvItem.Location = new System.Drawing.Point(5, 38);
            this.TvItem.Name = "TvItem";
            this.TvItem.ShowLines = false;
            this.TvItem.ShowPlusMinus = false;
            this.TvItem.ShowRootLines = false;
            this.TvItem.Size = new System.Drawing.Size(232, 336);
            this.TvItem.TabIndex = 1;
            this.TvItem.PreAddTreeNode += new GARDAREX.Win.PreAddTreeNodeEventHandler(this.TvItem_PreAddTreeNode);
            this.TvItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TvItem_KeyDown);
            this.TvItem.MouseEnter += new System.EventHandler(this.TvItem_MouseEnter);
            this.TvItem.MouseLeave += new System.EventHandler(this.TvItem_MouseLeave);
            // 
            // cmsTvItem
            // 
            this.cmsTvItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmItemSendMail,
            this.tsmItemSendIm,
            this.tsmItemSendSms,
            this.tsmItemSendFax,
            this.tssItem01,
            this.tsmItemOpen,
            this.tssItem02,
            this.tsmItemNew,
            this.toolStripSeparator15,
            this.tsmItemCopy,
            this.tsmItemCut,
            this.tsmItemPaste,
            this.tssItem03,
            this.tsmItemDel,
            this.tsmItemRefresh,
            this.tssItem04,
            this.tsmItemProperty});
            this.cmsTvItem.Name = "cmsMailBox";
            this.cmsTvItem.Size = new System.Drawing.Size(149, 298);
            this.cmsTvItem.Opening += new System.ComponentModel.CancelEventHandler(this.cmsItem_Opening);
            this.cmsTvItem.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsItem_ItemClicked);
            // 
            // tsmItemSendMail
            // 
            this.tsmItemSendMail.Image = global::GARDAREX.Mail.Properties.Resources._990214;
            this.tsmItemSendMail.Name = "tsmItemSendMail";
            this.tsmItemSendMail.Size = new System.Drawing.Size(148, 22);
            this.tsmItemSendMail.Text = "发送邮件";
            // 
            // tsmItemSendIm
            // 
            this.tsmItemSendIm.Image = global::GARDAREX.Mail.Properties.Resources._990352;
            this.tsmItemSendIm.Name = "tsmItemSendIm";
            this.tsmItemSendIm.Size = new System.Drawing.Size(148, 22);
            this.tsmItemSendIm.Text = "发送对话";
            // 
            // tsmItemSendSms
            // 
            this.tsmItemSendSms.Image = global::GARDAREX.Mail.Properties.Resources._990354;
            this.tsmItemSendSms.Name = "tsmItemSendSms";
            this.tsmItemSendSms.Size = new System.Drawing.Size(148, 22);
            this.tsmItemSendSms.Text = "发送短信";
            // 
            // tsmItemSendFax
            // 
            this.tsmItemSendFax.Enabled = false;
            this.tsmItemSendFax.Image = global::GARDAREX.Mail.Properties.Resources._990356;
            this.tsmItemSendFax.Name = "tsmItemSendFax";
            this.tsmItemSendFax.Size = new System.Drawing.Size(148, 22);
            this.tsmItemSendFax.Text = "发送传真";
            // 
            // tssItem01
            // 
            this.tssItem01.Name = "tssItem01";
            this.tssItem01.Size = new System.Drawing.Size(145, 6);
            // 
            // tsmItemOpen
            // 
            this.tsmItemOpen.Image = global::GARDAREX.Mail.Properties.Resources._990208;
            this.tsmItemOpen.Name = "tsmItemOpen";
            this.tsmItemOpen.Size = new System.Drawing.Size(148, 22);
            this.tsmItemOpen.Text = "在新窗口打开";
            // 
            // tssItem02
            // 
            this.tssItem02.Name = "tssItem02";
            this.tssItem02.Size = new System.Drawing.Size(145, 6);
            // 
            // tsmItemNew
            // 
            this.tsmItemNew.Image = global::GARDAREX.Mail.Properties.Resources._990367;
            this.tsmItemNew.Name = "tsmItemNew";
            this.tsmItemNew.Size = new System.Drawing.Size(148, 22);
            this.tsmItemNew.Tag = "C1";
            this.tsmItemNew.Text = "新建";
            this.tsmItemNew.DropDownOpened += new System.EventHandler(this.tsmItemNew_DropDownOpened);
            this.tsmItemNew.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsmItemNew_DropDownItemClicked);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(145, 6);
            // 
            // tsmItemCopy
            // 
            this.tsmItemCopy.Image = global::GARDAREX.Mail.Properties.Resources._990368;
            this.tsmItemCopy.Name = "tsmItemCopy";
            this.tsmItemCopy.Size = new System.Drawing.Size(148, 22);
            this.tsmItemCopy.Text = "复制";
            // 
            // tsmItemCut
            // 
            this.tsmItemCut.Image = global::GARDAREX.Mail.Properties.Resources._990369;
            this.tsmItemCut.Name = "tsmItemCut";
            this.tsmItemCut.Size = new System.Drawing.Size(148, 22);
            this.tsmItemCut.Text = "剪切";
            // 
            // tsmItemPaste
            // 
            this.tsmItemPaste.Image = global::GARDAREX.Mail.Properties.Resources._990370;
            this.tsmItemPaste.Name = "tsmItemPaste";
            this.tsmItemPaste.Size = new System.Drawing.Size(148, 22);
            this.tsmItemPaste.Text = "粘贴";
            // 
            // tssItem03
            // 
            this.tssItem03.Name = "tssItem03";
            this.tssItem03.Size = new System.Drawing.Size(145, 6);
            // 
            // tsmItemDel
            // 
            this.tsmItemDel.Image = global::GARDAREX.Mail.Properties.Resources._990220;
            this.tsmItemDel.Name = "tsmItemDel";
            this.tsmItemDel.Size = new System.Drawing.Size(148, 22);
            this.tsmItemDel.Text = "删除";
            // 
            // tsmItemRefresh
            // 
            this.tsmItemRefresh.Image = global::GARDAREX.Mail.Properties.Resources._990221;
            this.tsmItemRefresh.Name = "tsmItemRefresh";
            this.tsmItemRefresh.Size = new System.Drawing.Size(148, 22);
            this.tsmItemRefresh.Text = "刷新";
            // 
            // tssItem04
            // 
            this.tssItem04.Name = "tssItem04";
            this.tssItem04.Size = new System.Drawing.Size(145, 6);
            // 
            // tsmItemProperty
            // 
            this.tsmItemProperty.Image = global::GARDAREX.Mail.Properties.Resources._990222;
            this.tsmItemProperty.Name = "tsmItemProperty";
            this.tsmItemProperty.Size = new System.Drawing.Size(148, 22);
            this.tsmItemProperty.Text = "属性";
            // 
            // pBodyItem
            // 
            this.pBodyItem.BorderColor = System.Drawing.Color.White;
            this.pBodyItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBodyItem.Location = new System.Drawing.Point(0, 0);
            this.pBodyItem.MouseDownImage = null;
            this.pBodyItem.MouseEnterImage = null;
            this.pBodyItem.Name = "pBodyItem";
            this.pBodyItem.Size = new System.Drawing.Size(325, 375);
            this.pBodyItem.TabIndex = 0;
            this.pBodyItem.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(121, 6);
            // 
            // pLeft
            // 
            this.pLeft.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.pLeft.Controls.Add(this.pLeftBottom);
            this.pLeft.Controls.Add(this.TvItem);
            this.pLeft.Controls.Add(this.pLeftTop);
            this.pLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pLeft.Location = new System.Drawing.Point(0, 36);
            this.pLeft.MouseDownImage = null;
            this.pLeft.MouseEnterImage = null;
            this.pLeft.Name = "pLeft";
            this.pLeft.Size = new System.Drawing.Size(240, 407);
            this.pLeft.TabIndex = 14;
            this.pLeft.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pLeftBottom
            // 
            this.pLeftBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pLeftBottom.BackColor = System.Drawing.Color.Transparent;
            this.pLeftBottom.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990138;
            this.pLeftBottom.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.pLeftBottom.Location = new System.Drawing.Point(0, 377);
            this.pLeftBottom.MouseDownImage = null;
            this.pLeftBottom.MouseEnterImage = null;
            this.pLeftBottom.Name = "pLeftBottom";
            this.pLeftBottom.Size = new System.Drawing.Size(240, 30);
            this.pLeftBottom.TabIndex = 28;
            this.pLeftBottom.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pLeftTop
            // 
            this.pLeftTop.BackColor = System.Drawing.Color.Transparent;
            this.pLeftTop.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990139;
            this.pLeftTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pLeftTop.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.pLeftTop.Controls.Add(this.tsMenuLeft);
            this.pLeftTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pLeftTop.Location = new System.Drawing.Point(0, 0);
            this.pLeftTop.MouseDownImage = null;
            this.pLeftTop.MouseEnterImage = null;
            this.pLeftTop.Name = "pLeftTop";
            this.pLeftTop.Size = new System.Drawing.Size(240, 32);
            this.pLeftTop.TabIndex = 30;
            this.pLeftTop.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tsMenuLeft
            // 
            this.tsMenuLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tsMenuLeft.AutoSize = false;
            this.tsMenuLeft.BackColor = System.Drawing.Color.Transparent;
            this.tsMenuLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tsMenuLeft.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMenuLeft.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenuLeft.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsFormChat,
            this.tsbGodSet,
            this.tsbGodSta});
            this.tsMenuLeft.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsMenuLeft.Location = new System.Drawing.Point(1, 4);
            this.tsMenuLeft.Name = "tsMenuLeft";
            this.tsMenuLeft.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenuLeft.Size = new System.Drawing.Size(236, 27);
            this.tsMenuLeft.TabIndex = 10;
            this.tsMenuLeft.Text = "tsForm";
            // 
            // tsFormChat
            // 
            this.tsFormChat.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsFormChat.Image = GARDAREX.Mail.Properties.Resources.Talk2;
            this.tsFormChat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsFormChat.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.tsFormChat.Name = "tsFormChat";
            this.tsFormChat.Size = new System.Drawing.Size(35, 25);
            this.tsFormChat.Text = "0";
            this.tsFormChat.ToolTipText = "会话(0)";
            this.tsFormChat.Visible = false;
            this.tsFormChat.Click += new System.EventHandler(this.tsFormChat_Click);
            // 
            // tsbGodSet
            // 
            this.tsbGodSet.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbGodSet.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbGodSet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.tsbGodSet.Image = global::GARDAREX.Mail.Properties.Resources._990285;
            this.tsbGodSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGodSet.Name = "tsbGodSet";
            this.tsbGodSet.Size = new System.Drawing.Size(52, 24);
            this.tsbGodSet.Text = "设置";
            this.tsbGodSet.ToolTipText = "设置";
            this.tsbGodSet.Visible = false;
            this.tsbGodSet.Click += new System.EventHandler(this.tsbGodSet_Click);
            // 
            // tsbGodSta
            // 
            this.tsbGodSta.Image = global::GARDAREX.Mail.Properties.Resources._990285;
            this.tsbGodSta.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbGodSta.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbGodSta.Name = "tsbGodSta";
            this.tsbGodSta.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.tsbGodSta.Size = new System.Drawing.Size(52, 24);
            this.tsbGodSta.Text = "隐身";
            this.tsbGodSta.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbGodSta.ToolTipText = "匿名";
            this.tsbGodSta.Click += new System.EventHandler(this.tsbGodSet_Click);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(240, 36);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 407);
            this.splitter1.TabIndex = 15;
            this.splitter1.TabStop = false;
            // 
            // pBody
            // 
            this.pBody.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.pBody.Controls.Add(this.pBodyLeft);
            this.pBody.Controls.Add(this.splitter2);
            this.pBody.Controls.Add(this.myPanel1);
            this.pBody.Controls.Add(this.pBodyTop);
            this.pBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBody.Location = new System.Drawing.Point(243, 36);
            this.pBody.MouseDownImage = null;
            this.pBody.MouseEnterImage = null;
            this.pBody.Name = "pBody";
            this.pBody.Size = new System.Drawing.Size(841, 407);
            this.pBody.TabIndex = 16;
            this.pBody.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pBodyLeft
            // 
            this.pBodyLeft.BorderColor = System.Drawing.Color.White;
            this.pBodyLeft.Controls.Add(this.dgvItem);
            this.pBodyLeft.Controls.Add(this.panelPage);
            this.pBodyLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pBodyLeft.Location = new System.Drawing.Point(0, 32);
            this.pBodyLeft.MouseDownImage = null;
            this.pBodyLeft.MouseEnterImage = null;
            this.pBodyLeft.Name = "pBodyLeft";
            this.pBodyLeft.Size = new System.Drawing.Size(513, 375);
            this.pBodyLeft.TabIndex = 15;
            this.pBodyLeft.TransparentColor = System.Drawing.Color.Transparent;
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
            this.dgvItem.Location = new System.Drawing.Point(0, 0);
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
            this.dgvItem.Size = new System.Drawing.Size(513, 345);
            this.dgvItem.TabIndex = 26;
            this.dgvItem.PreGroupBy += new GARDAREX.Win.PreGroupByEventHandler(this.dgvItem_PreGroupBy);
            this.dgvItem.PreCellFormatting += new GARDAREX.Win.PreCellFormattingHandler(this.dgvItem_PreCellFormatting);
            this.dgvItem.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvItem_CellMouseDoubleClick);
            this.dgvItem.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItem_RowEnter);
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
            // panelPage
            // 
            this.panelPage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPage.BackColor = System.Drawing.Color.Transparent;
            this.panelPage.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990138;
            this.panelPage.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.panelPage.Controls.Add(this.lPageNote);
            this.panelPage.Controls.Add(this.pageBoxItem);
            this.panelPage.Location = new System.Drawing.Point(0, 345);
            this.panelPage.MouseDownImage = null;
            this.panelPage.MouseEnterImage = null;
            this.panelPage.Name = "panelPage";
            this.panelPage.Size = new System.Drawing.Size(513, 30);
            this.panelPage.TabIndex = 27;
            this.panelPage.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lPageNote
            // 
            this.lPageNote.AutoSize = true;
            this.lPageNote.BackColor = System.Drawing.Color.Transparent;
            this.lPageNote.CanReadOnly = true;
            this.lPageNote.Font = new System.Drawing.Font("宋体", 9F);
            this.lPageNote.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lPageNote.Location = new System.Drawing.Point(6, 9);
            this.lPageNote.Name = "lPageNote";
            this.lPageNote.Size = new System.Drawing.Size(59, 12);
            this.lPageNote.TabIndex = 27;
            this.lPageNote.Text = "请等待...";
            // 
            // pageBoxItem
            // 
            this.pageBoxItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pageBoxItem.BackColor = System.Drawing.Color.Transparent;
            this.pageBoxItem.Location = new System.Drawing.Point(115, 1);
            this.pageBoxItem.Name = "pageBoxItem";
            this.pageBoxItem.Size = new System.Drawing.Size(395, 27);
            this.pageBoxItem.TabIndex = 26;
            this.pageBoxItem.PageIndexChanged += new System.EventHandler(this.tslPage_Click);
            // 
            // splitter2
            // 
            this.splitter2.Dock = System.Windows.Forms.DockStyle.Right;
            this.splitter2.Location = new System.Drawing.Point(513, 32);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 375);
            this.splitter2.TabIndex = 17;
            this.splitter2.TabStop = false;
            // 
            // myPanel1
            // 
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.Controls.Add(this.panelPageRight);
            this.myPanel1.Controls.Add(this.pBodyItem);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Right;
            this.myPanel1.Location = new System.Drawing.Point(516, 32);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(325, 375);
            this.myPanel1.TabIndex = 16;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panelPageRight
            // 
            this.panelPageRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPageRight.BackColor = System.Drawing.Color.Transparent;
            this.panelPageRight.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990138;
            this.panelPageRight.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.panelPageRight.Controls.Add(this.lPageText2);
            this.panelPageRight.Controls.Add(this.pProgress);
            this.panelPageRight.Location = new System.Drawing.Point(0, 345);
            this.panelPageRight.MouseDownImage = null;
            this.panelPageRight.MouseEnterImage = null;
            this.panelPageRight.Name = "panelPageRight";
            this.panelPageRight.Size = new System.Drawing.Size(324, 30);
            this.panelPageRight.TabIndex = 29;
            this.panelPageRight.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lPageText2
            // 
            this.lPageText2.AutoSize = true;
            this.lPageText2.BackColor = System.Drawing.Color.Transparent;
            this.lPageText2.CanReadOnly = true;
            this.lPageText2.Font = new System.Drawing.Font("宋体", 9F);
            this.lPageText2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lPageText2.Location = new System.Drawing.Point(6, 9);
            this.lPageText2.Name = "lPageText2";
            this.lPageText2.Size = new System.Drawing.Size(0, 12);
            this.lPageText2.TabIndex = 28;
            // 
            // pProgress
            // 
            this.pProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pProgress.CanReadOnly = true;
            this.pProgress.Image = global::GARDAREX.Mail.Properties.Resources._990382;
            this.pProgress.Location = new System.Drawing.Point(300, 3);
            this.pProgress.MouseDownImage = null;
            this.pProgress.MouseEnterImage = null;
            this.pProgress.Name = "pProgress";
            this.pProgress.Size = new System.Drawing.Size(16, 20);
            this.pProgress.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pProgress.TabIndex = 1;
            this.pProgress.TabStop = false;
            this.pProgress.TransparentColor = System.Drawing.Color.Transparent;
            this.pProgress.Click += new System.EventHandler(this.bProgress_Click);
            // 
            // pBodyTop
            // 
            this.pBodyTop.BackColor = System.Drawing.Color.Transparent;
            this.pBodyTop.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990139;
            this.pBodyTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pBodyTop.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.pBodyTop.Controls.Add(this.tsMenu);
            this.pBodyTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pBodyTop.Location = new System.Drawing.Point(0, 0);
            this.pBodyTop.MouseDownImage = null;
            this.pBodyTop.MouseEnterImage = null;
            this.pBodyTop.Name = "pBodyTop";
            this.pBodyTop.Size = new System.Drawing.Size(841, 32);
            this.pBodyTop.TabIndex = 14;
            this.pBodyTop.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tsMenu
            // 
            this.tsMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tsMenu.AutoSize = false;
            this.tsMenu.BackColor = System.Drawing.Color.Transparent;
            this.tsMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuNew,
            this.toolStripSeparator7,
            this.tsbReply,
            this.tsbTrans,
            this.toolStripSeparator5,
            this.tsbMove,
            this.tsbUndo,
            this.tsbDelete,
            this.tsbDestroy,
            this.toolStripSeparator23,
            this.tsbBusChat,
            this.tsbTaskChat,
            this.toolStripSeparator4,
            this.tsbBatch,
            this.tsbHelp,
            this.toolStripSeparator1,
            this.tsbRec});
            this.tsMenu.Location = new System.Drawing.Point(3, 4);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenu.Size = new System.Drawing.Size(836, 27);
            this.tsMenu.TabIndex = 9;
            this.tsMenu.Text = "toolStrip1";
            this.tsMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMenu_ItemClicked);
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
            this.tsMenuNew.DropDownOpening += new System.EventHandler(this.tsbNew_DropDownOpening);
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
            // tsbUndo
            // 
            this.tsbUndo.CanReadOnly = true;
            this.tsbUndo.Image = global::GARDAREX.Mail.Properties.Resources._990384;
            this.tsbUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUndo.Name = "tsbUndo";
            this.tsbUndo.Size = new System.Drawing.Size(52, 24);
            this.tsbUndo.Text = "还原";
            this.tsbUndo.ToolTipText = "仅管理员能清空";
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
            // tsbDestroy
            // 
            this.tsbDestroy.CanReadOnly = true;
            this.tsbDestroy.Image = global::GARDAREX.Mail.Properties.Resources._990311;
            this.tsbDestroy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDestroy.Name = "tsbDestroy";
            this.tsbDestroy.Size = new System.Drawing.Size(52, 24);
            this.tsbDestroy.Text = "清空";
            this.tsbDestroy.ToolTipText = "仅管理员能清空";
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.AutoSize = false;
            this.toolStripSeparator23.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            this.toolStripSeparator23.Size = new System.Drawing.Size(6, 15);
            // 
            // tsbBusChat
            // 
            this.tsbBusChat.CanReadOnly = true;
            this.tsbBusChat.Image = global::GARDAREX.Mail.Properties.Resources._990276;
            this.tsbBusChat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBusChat.Name = "tsbBusChat";
            this.tsbBusChat.Size = new System.Drawing.Size(76, 24);
            this.tsbBusChat.Tag = "B1";
            this.tsbBusChat.Text = "客户分析";
            this.tsbBusChat.Click += new System.EventHandler(this.tsbBusChat_Click);
            // 
            // tsbTaskChat
            // 
            this.tsbTaskChat.CanReadOnly = true;
            this.tsbTaskChat.Image = global::GARDAREX.Mail.Properties.Resources._990276;
            this.tsbTaskChat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTaskChat.Name = "tsbTaskChat";
            this.tsbTaskChat.Size = new System.Drawing.Size(76, 24);
            this.tsbTaskChat.Tag = "4";
            this.tsbTaskChat.Text = "日程任务";
            this.tsbTaskChat.Visible = false;
            this.tsbTaskChat.Click += new System.EventHandler(this.tsbTaskChat_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.AutoSize = false;
            this.toolStripSeparator4.BackColor = System.Drawing.Color.Red;
            this.toolStripSeparator4.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.toolStripSeparator4.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 15);
            this.toolStripSeparator4.Tag = "";
            // 
            // tsbBatch
            // 
            this.tsbBatch.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbBatchBus,
            this.toolStripSeparator20,
            this.tsbBatchOwn,
            this.tsbBatchType,
            this.toolStripSeparator22,
            this.tsbBatchExport2,
            this.tsbBatchExport1});
            this.tsbBatch.Image = global::GARDAREX.Mail.Properties.Resources._990226;
            this.tsbBatch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbBatch.Name = "tsbBatch";
            this.tsbBatch.Size = new System.Drawing.Size(70, 24);
            this.tsbBatch.Tag = "";
            this.tsbBatch.Text = "选项...";
            this.tsbBatch.ToolTipText = "批量操作";
            this.tsbBatch.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsbBatch_DropDownItemClicked);
            // 
            // tsbBatchBus
            // 
            this.tsbBatchBus.Image = global::GARDAREX.Mail.Properties.Resources._990213;
            this.tsbBatchBus.Name = "tsbBatchBus";
            this.tsbBatchBus.Size = new System.Drawing.Size(181, 22);
            this.tsbBatchBus.Text = "导入客户资料...";
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(178, 6);
            // 
            // tsbBatchOwn
            // 
            this.tsbBatchOwn.Image = global::GARDAREX.Mail.Properties.Resources._990136;
            this.tsbBatchOwn.Name = "tsbBatchOwn";
            this.tsbBatchOwn.Size = new System.Drawing.Size(181, 22);
            this.tsbBatchOwn.Text = "批量更改所有者...";
            // 
            // tsbBatchType
            // 
            this.tsbBatchType.Image = global::GARDAREX.Mail.Properties.Resources._990362;
            this.tsbBatchType.Name = "tsbBatchType";
            this.tsbBatchType.Size = new System.Drawing.Size(181, 22);
            this.tsbBatchType.Text = "批量更改项目类型...";
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            this.toolStripSeparator22.Size = new System.Drawing.Size(178, 6);
            // 
            // tsbBatchExport2
            // 
            this.tsbBatchExport2.Image = global::GARDAREX.Mail.Properties.Resources._990288;
            this.tsbBatchExport2.Name = "tsbBatchExport2";
            this.tsbBatchExport2.Size = new System.Drawing.Size(181, 22);
            this.tsbBatchExport2.Text = "导出当前选定数据...";
            // 
            // tsbBatchExport1
            // 
            this.tsbBatchExport1.Image = global::GARDAREX.Mail.Properties.Resources._990287;
            this.tsbBatchExport1.Name = "tsbBatchExport1";
            this.tsbBatchExport1.Size = new System.Drawing.Size(181, 22);
            this.tsbBatchExport1.Text = "导出当前全部数据...";
            // 
            // tsbHelp
            // 
            this.tsbHelp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbHelp.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbHelp.Image = global::GARDAREX.Mail.Properties.Resources._990380;
            this.tsbHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHelp.Name = "tsbHelp";
            this.tsbHelp.Size = new System.Drawing.Size(23, 24);
            this.tsbHelp.Tag = "";
            this.tsbHelp.Text = "在线帮助";
            this.tsbHelp.Click += new System.EventHandler(this.tsbHelp_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 15);
            // 
            // tsbRec
            // 
            this.tsbRec.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbRecAuto,
            this.tsbRecHead});
            this.tsbRec.Image = global::GARDAREX.Mail.Properties.Resources._990215;
            this.tsbRec.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbRec.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tsbRec.Name = "tsbRec";
            this.tsbRec.Size = new System.Drawing.Size(88, 24);
            this.tsbRec.Tag = "";
            this.tsbRec.Text = "邮件收取";
            this.tsbRec.ButtonClick += new System.EventHandler(this.tsbRec_ButtonClick);
            this.tsbRec.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsbRec_DropDownItemClicked);
            // 
            // tsbRecAuto
            // 
            this.tsbRecAuto.Image = global::GARDAREX.Mail.Properties.Resources._990215;
            this.tsbRecAuto.Name = "tsbRecAuto";
            this.tsbRecAuto.Size = new System.Drawing.Size(133, 22);
            this.tsbRecAuto.Text = "全部收取";
            // 
            // tsbRecHead
            // 
            this.tsbRecHead.Image = global::GARDAREX.Mail.Properties.Resources._990255;
            this.tsbRecHead.Name = "tsbRecHead";
            this.tsbRecHead.Size = new System.Drawing.Size(133, 22);
            this.tsbRecHead.Text = "选择收取...";
            // 
            // pBottom
            // 
            this.pBottom.BackColor = System.Drawing.Color.White;
            this.pBottom.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.pBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottom.Location = new System.Drawing.Point(0, 446);
            this.pBottom.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.pBottom.MouseDownImage = null;
            this.pBottom.MouseEnterImage = null;
            this.pBottom.Name = "pBottom";
            this.pBottom.Size = new System.Drawing.Size(1084, 120);
            this.pBottom.TabIndex = 17;
            this.pBottom.Tag = "1";
            this.pBottom.TransparentColor = System.Drawing.Color.Transparent;
            this.pBottom.Visible = false;
            this.pBottom.VisibleChanged += new System.EventHandler(this.pBottom_VisibleChanged);
            // 
            // splitter3
            // 
            this.splitter3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter3.Location = new System.Drawing.Point(0, 443);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(1084, 3);
            this.splitter3.TabIndex = 18;
            this.splitter3.TabStop = false;
            // 
            // myDataGridViewImageColumn1
            // 
            this.myDataGridViewImageColumn1.DataPropertyName = "item_flag";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = "System.Drawing.Bitmap";
            this.myDataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle5;
            this.myDataGridViewImageColumn1.Frozen = true;
            this.myDataGridViewImageColumn1.HeaderText = "";
            this.myDataGridViewImageColumn1.HeadImage = global::GARDAREX.Mail.Properties.Resources._990286;
            this.myDataGridViewImageColumn1.Name = "myDataGridViewImageColumn1";
            this.myDataGridViewImageColumn1.ReadOnly = true;
            this.myDataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.myDataGridViewImageColumn1.Width = 20;
            // 
            // myDataGridViewImageColumn2
            // 
            this.myDataGridViewImageColumn2.DataPropertyName = "item_warn";
            this.myDataGridViewImageColumn2.Frozen = true;
            this.myDataGridViewImageColumn2.HeaderText = "项目提醒";
            this.myDataGridViewImageColumn2.HeadImage = global::GARDAREX.Mail.Properties.Resources._990325;
            this.myDataGridViewImageColumn2.Name = "myDataGridViewImageColumn2";
            this.myDataGridViewImageColumn2.ReadOnly = true;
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
            this.myDataGridViewImageColumn3.ReadOnly = true;
            this.myDataGridViewImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.myDataGridViewImageColumn3.Width = 20;
            // 
            // myDataGridViewImageColumn4
            // 
            this.myDataGridViewImageColumn4.DataPropertyName = "item_count1";
            this.myDataGridViewImageColumn4.HeaderText = "存在下级项目";
            this.myDataGridViewImageColumn4.HeadImage = global::GARDAREX.Mail.Properties.Resources._990339;
            this.myDataGridViewImageColumn4.Name = "myDataGridViewImageColumn4";
            this.myDataGridViewImageColumn4.ReadOnly = true;
            this.myDataGridViewImageColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.myDataGridViewImageColumn4.Width = 20;
            // 
            // pHead
            // 
            this.pHead.BackColor = System.Drawing.Color.White;
            this.pHead.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990138;
            this.pHead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pHead.BorderColor = System.Drawing.Color.White;
            this.pHead.Controls.Add(this.bDownPath);
            this.pHead.Controls.Add(this.QQ2);
            this.pHead.Controls.Add(this.QQ1);
            this.pHead.Controls.Add(this.bUpPath);
            this.pHead.Controls.Add(this.QQ3);
            this.pHead.Controls.Add(this.myPanel2);
            this.pHead.Controls.Add(this.panelPath);
            this.pHead.Controls.Add(this.bGoPath);
            this.pHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pHead.Location = new System.Drawing.Point(0, 0);
            this.pHead.MouseDownImage = null;
            this.pHead.MouseEnterImage = null;
            this.pHead.Name = "pHead";
            this.pHead.Size = new System.Drawing.Size(1084, 36);
            this.pHead.TabIndex = 13;
            this.pHead.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // bDownPath
            // 
            this.bDownPath.BackColor = System.Drawing.Color.Transparent;
            this.bDownPath.CanReadOnly = true;
            this.bDownPath.Image = ((System.Drawing.Image)(resources.GetObject("bDownPath.Image")));
            this.bDownPath.Location = new System.Drawing.Point(32, 6);
            this.bDownPath.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990133;
            this.bDownPath.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990132;
            this.bDownPath.Name = "bDownPath";
            this.bDownPath.Size = new System.Drawing.Size(25, 25);
            this.bDownPath.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.bDownPath.TabIndex = 27;
            this.bDownPath.TabStop = false;
            this.bDownPath.TransparentColor = System.Drawing.Color.Black;
            this.bDownPath.Click += new System.EventHandler(this.bDownPath_Click);
            // 
            // QQ2
            // 
            this.QQ2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.QQ2.CanReadOnly = true;
            this.QQ2.Location = new System.Drawing.Point(931, 7);
            this.QQ2.MouseDownImage = null;
            this.QQ2.MouseEnterImage = null;
            this.QQ2.Name = "QQ2";
            this.QQ2.Size = new System.Drawing.Size(75, 23);
            this.QQ2.TabIndex = 22;
            this.QQ2.TabStop = false;
            this.QQ2.TransparentColor = System.Drawing.Color.Transparent;
            this.QQ2.Click += new System.EventHandler(this.QQ2_Click);
            // 
            // QQ1
            // 
            this.QQ1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.QQ1.CanReadOnly = true;
            this.QQ1.Location = new System.Drawing.Point(854, 7);
            this.QQ1.MouseDownImage = null;
            this.QQ1.MouseEnterImage = null;
            this.QQ1.Name = "QQ1";
            this.QQ1.Size = new System.Drawing.Size(75, 23);
            this.QQ1.TabIndex = 21;
            this.QQ1.TabStop = false;
            this.QQ1.TransparentColor = System.Drawing.Color.Transparent;
            this.QQ1.Click += new System.EventHandler(this.QQ1_Click);
            // 
            // bUpPath
            // 
            this.bUpPath.BackColor = System.Drawing.Color.Transparent;
            this.bUpPath.CanReadOnly = true;
            this.bUpPath.Image = ((System.Drawing.Image)(resources.GetObject("bUpPath.Image")));
            this.bUpPath.Location = new System.Drawing.Point(4, 6);
            this.bUpPath.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990129;
            this.bUpPath.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990128;
            this.bUpPath.Name = "bUpPath";
            this.bUpPath.Size = new System.Drawing.Size(25, 25);
            this.bUpPath.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.bUpPath.TabIndex = 21;
            this.bUpPath.TabStop = false;
            this.bUpPath.TransparentColor = System.Drawing.Color.Black;
            this.bUpPath.Click += new System.EventHandler(this.bUpPath_Click);
            // 
            // QQ3
            // 
            this.QQ3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.QQ3.CanReadOnly = true;
            this.QQ3.Location = new System.Drawing.Point(1007, 7);
            this.QQ3.MouseDownImage = null;
            this.QQ3.MouseEnterImage = null;
            this.QQ3.Name = "QQ3";
            this.QQ3.Size = new System.Drawing.Size(75, 23);
            this.QQ3.TabIndex = 20;
            this.QQ3.TabStop = false;
            this.QQ3.TransparentColor = System.Drawing.Color.Transparent;
            this.QQ3.Click += new System.EventHandler(this.QQ3_Click);
            // 
            // myPanel2
            // 
            this.myPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel2.BackColor = System.Drawing.Color.White;
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.myPanel2.Controls.Add(this.tsMenuSearch);
            this.myPanel2.Location = new System.Drawing.Point(469, 7);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(378, 24);
            this.myPanel2.TabIndex = 23;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tsMenuSearch
            // 
            this.tsMenuSearch.AutoSize = false;
            this.tsMenuSearch.BackColor = System.Drawing.Color.Transparent;
            this.tsMenuSearch.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMenuSearch.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenuSearch.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSearType,
            this.DbSearchBody,
            this.tsbSearchGuide,
            this.tsbSearch});
            this.tsMenuSearch.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.tsMenuSearch.Location = new System.Drawing.Point(0, 0);
            this.tsMenuSearch.Name = "tsMenuSearch";
            this.tsMenuSearch.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenuSearch.Size = new System.Drawing.Size(378, 27);
            this.tsMenuSearch.TabIndex = 12;
            this.tsMenuSearch.Text = "toolStrip1";
            // 
            // tsbSearType
            // 
            this.tsbSearType.BackColor = System.Drawing.Color.Transparent;
            this.tsbSearType.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator11,
            this.tsbViewSelect,
            this.toolStripSeparator3,
            this.tsbViewAll});
            this.tsbSearType.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbSearType.ForeColor = System.Drawing.Color.Black;
            this.tsbSearType.Image = global::GARDAREX.Mail.Properties.Resources._990362;
            this.tsbSearType.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.tsbSearType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearType.Margin = new System.Windows.Forms.Padding(1, 1, 1, 4);
            this.tsbSearType.Name = "tsbSearType";
            this.tsbSearType.Size = new System.Drawing.Size(82, 22);
            this.tsbSearType.Tag = "%";
            this.tsbSearType.Text = "搜索全部";
            this.tsbSearType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsbSearType.ToolTipText = "搜索对象";
            this.tsbSearType.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsbSearType_DropDownItemClicked);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.AutoSize = false;
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(200, 10);
            // 
            // tsbViewSelect
            // 
            this.tsbViewSelect.BackColor = System.Drawing.Color.Red;
            this.tsbViewSelect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbViewSelect.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsbViewSelect.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsbViewSelect.Name = "tsbViewSelect";
            this.tsbViewSelect.Size = new System.Drawing.Size(203, 22);
            this.tsbViewSelect.Tag = "";
            this.tsbViewSelect.Text = "---请选择搜索对象---";
            this.tsbViewSelect.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AutoSize = false;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(200, 10);
            // 
            // tsbViewAll
            // 
            this.tsbViewAll.Font = new System.Drawing.Font("宋体", 9F);
            this.tsbViewAll.Image = global::GARDAREX.Mail.Properties.Resources._990362;
            this.tsbViewAll.Name = "tsbViewAll";
            this.tsbViewAll.Size = new System.Drawing.Size(203, 22);
            this.tsbViewAll.Tag = "%";
            this.tsbViewAll.Text = "全部";
            // 
            // DbSearchBody
            // 
            this.DbSearchBody.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DbSearchBody.Margin = new System.Windows.Forms.Padding(1, 0, 1, 4);
            this.DbSearchBody.Name = "DbSearchBody";
            this.DbSearchBody.Size = new System.Drawing.Size(210, 23);
            // Mono lays a tool strip text box out at its box's preferred width, which is 0 there.
            this.DbSearchBody.TextBox.MinimumSize = new System.Drawing.Size(210, 0);
            this.DbSearchBody.Enter += new System.EventHandler(this.DbSearchBody_Enter);
            this.DbSearchBody.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DbSearchBody_KeyDown);
            // 
            // tsbSearchGuide
            // 
            this.tsbSearchGuide.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSearchGuide.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSearchGuide.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbSearchGuide1,
            this.toolStripSeparator19});
            this.tsbSearchGuide.Image = global::GARDAREX.Mail.Properties.Resources._990140;
            this.tsbSearchGuide.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSearchGuide.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearchGuide.Margin = new System.Windows.Forms.Padding(1, 1, 3, 4);
            this.tsbSearchGuide.Name = "tsbSearchGuide";
            this.tsbSearchGuide.ShowDropDownArrow = false;
            this.tsbSearchGuide.Size = new System.Drawing.Size(13, 22);
            this.tsbSearchGuide.Tag = "";
            this.tsbSearchGuide.Text = "高级搜索...";
            this.tsbSearchGuide.ToolTipText = "高级搜索...";
            this.tsbSearchGuide.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsbSearchGuide_DropDownItemClicked);
            // 
            // tsbSearchGuide1
            // 
            this.tsbSearchGuide1.Image = global::GARDAREX.Mail.Properties.Resources._990211;
            this.tsbSearchGuide1.Name = "tsbSearchGuide1";
            this.tsbSearchGuide1.Size = new System.Drawing.Size(133, 22);
            this.tsbSearchGuide1.Text = "高级搜索...";
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(130, 6);
            // 
            // tsbSearch
            // 
            this.tsbSearch.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbSearch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSearch.Image = global::GARDAREX.Mail.Properties.Resources._990104;
            this.tsbSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSearch.Margin = new System.Windows.Forms.Padding(0, 1, 0, 4);
            this.tsbSearch.Name = "tsbSearch";
            this.tsbSearch.Size = new System.Drawing.Size(23, 22);
            this.tsbSearch.Text = "按名称搜索";
            this.tsbSearch.Click += new System.EventHandler(this.tsbSearch_Click);
            // 
            // panelPath
            // 
            this.panelPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelPath.BackColor = System.Drawing.Color.White;
            this.panelPath.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.panelPath.Controls.Add(this.DbPathIcon);
            this.panelPath.Controls.Add(this.DbPath);
            this.panelPath.Location = new System.Drawing.Point(62, 7);
            this.panelPath.MouseDownImage = null;
            this.panelPath.MouseEnterImage = null;
            this.panelPath.Name = "panelPath";
            this.panelPath.Size = new System.Drawing.Size(375, 24);
            this.panelPath.TabIndex = 15;
            this.panelPath.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DbPathIcon
            // 
            this.DbPathIcon.CanReadOnly = true;
            this.DbPathIcon.Image = global::GARDAREX.Mail.Properties.Resources._990301;
            this.DbPathIcon.Location = new System.Drawing.Point(3, 4);
            this.DbPathIcon.MouseDownImage = null;
            this.DbPathIcon.MouseEnterImage = null;
            this.DbPathIcon.Name = "DbPathIcon";
            this.DbPathIcon.Size = new System.Drawing.Size(16, 16);
            this.DbPathIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.DbPathIcon.TabIndex = 15;
            this.DbPathIcon.TabStop = false;
            this.DbPathIcon.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DbPath
            // 
            this.DbPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbPath.CanReadOnly = true;
            this.DbPath.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.DbPath.FormattingEnabled = true;
            this.DbPath.Location = new System.Drawing.Point(23, 2);
            this.DbPath.Name = "DbPath";
            this.DbPath.Size = new System.Drawing.Size(350, 20);
            this.DbPath.TabIndex = 17;
            this.DbPath.SelectedIndexChanged += new System.EventHandler(this.DbPath_SelectedIndexChanged);
            this.DbPath.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DbPath_KeyDown);
            // 
            // bGoPath
            // 
            this.bGoPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bGoPath.BackColor = System.Drawing.Color.Transparent;
            this.bGoPath.CanReadOnly = true;
            this.bGoPath.Image = global::GARDAREX.Mail.Properties.Resources._990119;
            this.bGoPath.Location = new System.Drawing.Point(441, 8);
            this.bGoPath.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990121;
            this.bGoPath.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990120;
            this.bGoPath.Name = "bGoPath";
            this.bGoPath.Size = new System.Drawing.Size(22, 22);
            this.bGoPath.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.bGoPath.TabIndex = 20;
            this.bGoPath.TabStop = false;
            this.bGoPath.TransparentColor = System.Drawing.Color.Transparent;
            this.bGoPath.Click += new System.EventHandler(this.bGoPath_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::GARDAREX.Mail.Properties.Resources._990104;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem1.Text = "项目:名称";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = global::GARDAREX.Mail.Properties.Resources._990104;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem2.Text = "项目:正文";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = global::GARDAREX.Mail.Properties.Resources._990104;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem3.Text = "邮件:主题";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = global::GARDAREX.Mail.Properties.Resources._990104;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(124, 22);
            this.toolStripMenuItem4.Text = "邮件:正文";
            // 
            // FormItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1084, 566);
            this.Controls.Add(this.pBody);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.pLeft);
            this.Controls.Add(this.pHead);
            this.Controls.Add(this.splitter3);
            this.Controls.Add(this.pBottom);
            this.Name = "FormItem";
            this.ShowInTaskbar = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "GARDAREX 给企业用的邮件客户端";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FormItem_Load);
            this.cmsdgvItem.ResumeLayout(false);
            this.cmsTvItem.ResumeLayout(false);
            this.pLeft.ResumeLayout(false);
            this.pLeftTop.ResumeLayout(false);
            this.tsMenuLeft.ResumeLayout(false);
            this.tsMenuLeft.PerformLayout();
            this.pBody.ResumeLayout(false);
            this.pBodyLeft.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.panelPage.ResumeLayout(false);
            this.panelPage.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.panelPageRight.ResumeLayout(false);
            this.panelPageRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pProgress)).EndInit();
            this.pBodyTop.ResumeLayout(false);
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.pHead.ResumeLayout(false);
            this.pHead.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bDownPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QQ2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QQ1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bUpPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QQ3)).EndInit();
            this.myPanel2.ResumeLayout(false);
            this.tsMenuSearch.ResumeLayout(false);
            this.tsMenuSearch.PerformLayout();
            this.panelPath.ResumeLayout(false);
            this.panelPath.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbPathIcon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bGoPath)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
