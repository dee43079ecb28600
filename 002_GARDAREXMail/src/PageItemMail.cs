/*
 * Shows one mail item in a three-tab control: the message header, body and attachments, a list of
 * sender contacts, and a comment and vote entry panel. The constructor only stores the item ID.
 * The Load handler attaches the tab icons and calls RebuildPage, which fetches the item's data set
 * through AppSrv.ItemDataGet and fills the header fields, body, attachment list and contact list
 * from it. RebuildPage can be called again with another ID to refill the same control. The
 * attachment menu, double-click and HTML command handlers act on whatever it loaded last.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    /// <summary>
    /// Marked COM-visible, and implements IPageItem on top of MyControl, whose AppDataSet,
    /// AppShareForm and MessageBoxShow members are used below.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public class PageItemMail : MyControl, IPageItem
    {
        #region Form 设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The components container, which owns the attachment context menu, is released only
            // when disposing is true.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmsAtta = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmAttaOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAttaSave = new System.Windows.Forms.ToolStripMenuItem();
            this.tssAtta1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmAttaDel = new System.Windows.Forms.ToolStripMenuItem();
            this.pFrame = new GARDAREX.Win.MyPanel();
            this.tabMain = new GARDAREX.Win.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.RichBody = new GARDAREX.Win.MyRichHtmlBox();
            this.pHeadFlow = new GARDAREX.Win.MyPanel();
            this.lLine = new System.Windows.Forms.Label();
            this.pAttachment = new System.Windows.Forms.Panel();
            this.lvAttachment = new GARDAREX.Win.MyListView();
            this.lDbMailAtta = new System.Windows.Forms.Label();
            this.pMailCc = new System.Windows.Forms.Panel();
            this.DbItemCc = new GARDAREX.Win.MyTextBox();
            this.lDbMailCc = new System.Windows.Forms.Label();
            this.pMailTo = new System.Windows.Forms.Panel();
            this.DbItemTo = new GARDAREX.Win.MyTextBox();
            this.lDbMailTo = new System.Windows.Forms.Label();
            this.pMailDesc = new System.Windows.Forms.Panel();
            this.DbItemWarn = new System.Windows.Forms.Label();
            this.pMailFm = new System.Windows.Forms.Panel();
            this.DbItemFm = new System.Windows.Forms.Label();
            this.panelS = new System.Windows.Forms.Panel();
            this.DbItemName = new System.Windows.Forms.Label();
            this.pImage = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.DbChildMan = new GARDAREX.Win.MyDataList();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.myPanel2 = new GARDAREX.Win.MyPanel();
            this.webBrowserNote = new System.Windows.Forms.WebBrowser();
            this.myPanel1 = new GARDAREX.Win.MyPanel();
            this.DbNoteType2 = new System.Windows.Forms.RadioButton();
            this.lDbNoteText = new GARDAREX.Win.MyLabel();
            this.DbNoteType1 = new System.Windows.Forms.RadioButton();
            this.myLabel2 = new GARDAREX.Win.MyLabel();
            this.DbNoteItem = new GARDAREX.Win.MyTextBox();
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.bNote = new GARDAREX.Win.MyButton();
            this.DbNoteText = new GARDAREX.Win.MyTextBox();
            this.DbNoteNums = new GARDAREX.Win.MyNumericUpDown();
            this.cmsAtta.SuspendLayout();
            this.pFrame.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pAttachment.SuspendLayout();
            this.pMailCc.SuspendLayout();
            this.pMailTo.SuspendLayout();
            this.pMailDesc.SuspendLayout();
            this.pMailFm.SuspendLayout();
            this.panelS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pImage)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbNoteNums)).BeginInit();
            this.SuspendLayout();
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
            // pFrame
            // 
            this.pFrame.BackColor = System.Drawing.Color.White;
            this.pFrame.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.pFrame.CanReadOnly = true;
            this.pFrame.Controls.Add(this.tabMain);
            this.pFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFrame.Location = new System.Drawing.Point(0, 0);
            this.pFrame.MouseDownImage = null;
            this.pFrame.MouseEnterImage = null;
            this.pFrame.Name = "pFrame";
            this.pFrame.Size = new System.Drawing.Size(300, 508);
            this.pFrame.TabIndex = 15;
            this.pFrame.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabMain
            // 
            this.tabMain.CanReadOnly = true;
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.Controls.Add(this.tabPage3);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tabMain.ItemSize = new System.Drawing.Size(90, 26);
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Multiline = true;
            this.tabMain.Name = "tabMain";
            this.tabMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(300, 508);
            this.tabMain.TabIndex = 8;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.RichBody);
            this.tabPage1.Controls.Add(this.pHeadFlow);
            this.tabPage1.Controls.Add(this.lLine);
            this.tabPage1.Controls.Add(this.pAttachment);
            this.tabPage1.Controls.Add(this.pMailCc);
            this.tabPage1.Controls.Add(this.pMailTo);
            this.tabPage1.Controls.Add(this.pMailDesc);
            this.tabPage1.Controls.Add(this.pMailFm);
            this.tabPage1.Controls.Add(this.panelS);
            this.tabPage1.Location = new System.Drawing.Point(4, 30);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabPage1.Size = new System.Drawing.Size(292, 474);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "邮件";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // RichBody
            // 
            this.RichBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.RichBody.BodyHtml = "<DIV>\r\n<DIV style=\"FONT-SIZE: 12px\"><FONT size=2></DIV></DIV></FONT>";
            this.RichBody.BodyText = "";
            this.RichBody.CanReadOnly = true;
            this.RichBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RichBody.DocumentText = "<html><body style=\"margin: 3px;\"><div><div style=\"font-size:12px;\"><font size=2>" +
    "</div></div></body></html>";
            this.RichBody.IsEditable = false;
            this.RichBody.IsHtml = false;
            this.RichBody.Location = new System.Drawing.Point(3, 251);
            this.RichBody.Name = "RichBody";
            this.RichBody.Size = new System.Drawing.Size(286, 220);
            this.RichBody.TabIndex = 15;
            this.RichBody.ToolBarEnabled = true;
            this.RichBody.ToolBarVisible = false;
            this.RichBody.HtmlCommand += new GARDAREX.Win.HtmlCommandEventHandler(this.RichBody_HtmlCommand);
            // 
            // pHeadFlow
            // 
            this.pHeadFlow.AutoSize = true;
            this.pHeadFlow.BackColor = System.Drawing.Color.White;
            this.pHeadFlow.BorderColor = System.Drawing.Color.White;
            this.pHeadFlow.CanReadOnly = true;
            this.pHeadFlow.Dock = System.Windows.Forms.DockStyle.Top;
            this.pHeadFlow.Location = new System.Drawing.Point(3, 151);
            this.pHeadFlow.MaximumSize = new System.Drawing.Size(0, 250);
            this.pHeadFlow.MinimumSize = new System.Drawing.Size(0, 100);
            this.pHeadFlow.MouseDownImage = null;
            this.pHeadFlow.MouseEnterImage = null;
            this.pHeadFlow.Name = "pHeadFlow";
            this.pHeadFlow.Size = new System.Drawing.Size(286, 100);
            this.pHeadFlow.TabIndex = 32;
            this.pHeadFlow.TransparentColor = System.Drawing.Color.Transparent;
            this.pHeadFlow.Visible = false;
            // 
            // lLine
            // 
            this.lLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.lLine.Dock = System.Windows.Forms.DockStyle.Top;
            this.lLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lLine.Location = new System.Drawing.Point(3, 150);
            this.lLine.Name = "lLine";
            this.lLine.Size = new System.Drawing.Size(286, 1);
            this.lLine.TabIndex = 16;
            // 
            // pAttachment
            // 
            this.pAttachment.Controls.Add(this.lvAttachment);
            this.pAttachment.Controls.Add(this.lDbMailAtta);
            this.pAttachment.Dock = System.Windows.Forms.DockStyle.Top;
            this.pAttachment.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pAttachment.Location = new System.Drawing.Point(3, 125);
            this.pAttachment.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pAttachment.Name = "pAttachment";
            this.pAttachment.Size = new System.Drawing.Size(286, 25);
            this.pAttachment.TabIndex = 4;
            // 
            // lvAttachment
            // 
            this.lvAttachment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvAttachment.BackColor = System.Drawing.Color.White;
            this.lvAttachment.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvAttachment.CanReadOnly = true;
            this.lvAttachment.ContextMenuStrip = this.cmsAtta;
            this.lvAttachment.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lvAttachment.HideSelection = false;
            this.lvAttachment.Location = new System.Drawing.Point(56, 2);
            this.lvAttachment.MultiSelect = false;
            this.lvAttachment.Name = "lvAttachment";
            this.lvAttachment.OriginalSelectedIndex = -1;
            this.lvAttachment.Scrollable = false;
            this.lvAttachment.Size = new System.Drawing.Size(222, 21);
            this.lvAttachment.TabIndex = 31;
            this.lvAttachment.UseCompatibleStateImageBehavior = false;
            this.lvAttachment.View = System.Windows.Forms.View.SmallIcon;
            this.lvAttachment.DoubleClick += new System.EventHandler(this.lvAttachment_DoubleClick);
            // 
            // lDbMailAtta
            // 
            this.lDbMailAtta.AutoSize = true;
            this.lDbMailAtta.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lDbMailAtta.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lDbMailAtta.Location = new System.Drawing.Point(3, 4);
            this.lDbMailAtta.Name = "lDbMailAtta";
            this.lDbMailAtta.Size = new System.Drawing.Size(47, 12);
            this.lDbMailAtta.TabIndex = 2;
            this.lDbMailAtta.Text = "附  件:";
            // 
            // pMailCc
            // 
            this.pMailCc.Controls.Add(this.DbItemCc);
            this.pMailCc.Controls.Add(this.lDbMailCc);
            this.pMailCc.Dock = System.Windows.Forms.DockStyle.Top;
            this.pMailCc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pMailCc.Location = new System.Drawing.Point(3, 105);
            this.pMailCc.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pMailCc.Name = "pMailCc";
            this.pMailCc.Size = new System.Drawing.Size(286, 20);
            this.pMailCc.TabIndex = 3;
            this.pMailCc.Visible = false;
            // 
            // DbItemCc
            // 
            this.DbItemCc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemCc.BackColor = System.Drawing.Color.White;
            this.DbItemCc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DbItemCc.CanReadOnly = true;
            this.DbItemCc.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbItemCc.Location = new System.Drawing.Point(56, 3);
            this.DbItemCc.Name = "DbItemCc";
            this.DbItemCc.ReadOnly = true;
            this.DbItemCc.Size = new System.Drawing.Size(222, 14);
            this.DbItemCc.TabIndex = 4;
            // 
            // lDbMailCc
            // 
            this.lDbMailCc.AutoSize = true;
            this.lDbMailCc.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lDbMailCc.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lDbMailCc.Location = new System.Drawing.Point(3, 4);
            this.lDbMailCc.Name = "lDbMailCc";
            this.lDbMailCc.Size = new System.Drawing.Size(47, 12);
            this.lDbMailCc.TabIndex = 2;
            this.lDbMailCc.Text = "抄  送:";
            // 
            // pMailTo
            // 
            this.pMailTo.Controls.Add(this.DbItemTo);
            this.pMailTo.Controls.Add(this.lDbMailTo);
            this.pMailTo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pMailTo.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pMailTo.Location = new System.Drawing.Point(3, 85);
            this.pMailTo.Name = "pMailTo";
            this.pMailTo.Size = new System.Drawing.Size(286, 20);
            this.pMailTo.TabIndex = 2;
            // 
            // DbItemTo
            // 
            this.DbItemTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemTo.BackColor = System.Drawing.Color.White;
            this.DbItemTo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DbItemTo.CanReadOnly = true;
            this.DbItemTo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbItemTo.Location = new System.Drawing.Point(56, 3);
            this.DbItemTo.Name = "DbItemTo";
            this.DbItemTo.ReadOnly = true;
            this.DbItemTo.Size = new System.Drawing.Size(222, 14);
            this.DbItemTo.TabIndex = 3;
            // 
            // lDbMailTo
            // 
            this.lDbMailTo.AutoSize = true;
            this.lDbMailTo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lDbMailTo.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lDbMailTo.Location = new System.Drawing.Point(3, 4);
            this.lDbMailTo.Name = "lDbMailTo";
            this.lDbMailTo.Size = new System.Drawing.Size(47, 12);
            this.lDbMailTo.TabIndex = 2;
            this.lDbMailTo.Text = "收件人:";
            // 
            // pMailDesc
            // 
            this.pMailDesc.BackColor = System.Drawing.Color.Transparent;
            this.pMailDesc.Controls.Add(this.DbItemWarn);
            this.pMailDesc.Dock = System.Windows.Forms.DockStyle.Top;
            this.pMailDesc.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pMailDesc.Location = new System.Drawing.Point(3, 62);
            this.pMailDesc.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pMailDesc.Name = "pMailDesc";
            this.pMailDesc.Size = new System.Drawing.Size(286, 23);
            this.pMailDesc.TabIndex = 1;
            this.pMailDesc.Visible = false;
            // 
            // DbItemWarn
            // 
            this.DbItemWarn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemWarn.AutoEllipsis = true;
            this.DbItemWarn.BackColor = System.Drawing.Color.Chocolate;
            this.DbItemWarn.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbItemWarn.ForeColor = System.Drawing.Color.White;
            this.DbItemWarn.Location = new System.Drawing.Point(3, 0);
            this.DbItemWarn.Name = "DbItemWarn";
            this.DbItemWarn.Size = new System.Drawing.Size(279, 22);
            this.DbItemWarn.TabIndex = 2;
            this.DbItemWarn.Text = "***";
            this.DbItemWarn.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pMailFm
            // 
            this.pMailFm.Controls.Add(this.DbItemFm);
            this.pMailFm.Dock = System.Windows.Forms.DockStyle.Top;
            this.pMailFm.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.pMailFm.Location = new System.Drawing.Point(3, 40);
            this.pMailFm.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.pMailFm.Name = "pMailFm";
            this.pMailFm.Size = new System.Drawing.Size(286, 22);
            this.pMailFm.TabIndex = 5;
            // 
            // DbItemFm
            // 
            this.DbItemFm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemFm.AutoEllipsis = true;
            this.DbItemFm.BackColor = System.Drawing.Color.White;
            this.DbItemFm.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbItemFm.Location = new System.Drawing.Point(3, 2);
            this.DbItemFm.Name = "DbItemFm";
            this.DbItemFm.Size = new System.Drawing.Size(279, 20);
            this.DbItemFm.TabIndex = 23;
            this.DbItemFm.Text = "Bill";
            // 
            // panelS
            // 
            this.panelS.Controls.Add(this.DbItemName);
            this.panelS.Controls.Add(this.pImage);
            this.panelS.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelS.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelS.Location = new System.Drawing.Point(3, 3);
            this.panelS.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.panelS.Name = "panelS";
            this.panelS.Size = new System.Drawing.Size(286, 37);
            this.panelS.TabIndex = 17;
            // 
            // DbItemName
            // 
            this.DbItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemName.AutoEllipsis = true;
            this.DbItemName.BackColor = System.Drawing.Color.White;
            this.DbItemName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbItemName.Location = new System.Drawing.Point(32, 10);
            this.DbItemName.Name = "DbItemName";
            this.DbItemName.Size = new System.Drawing.Size(251, 20);
            this.DbItemName.TabIndex = 13;
            this.DbItemName.Text = "Bill";
            // 
            // pImage
            // 
            this.pImage.Image = global::GARDAREX.Mail.Properties.Resources._990320;
            this.pImage.Location = new System.Drawing.Point(10, 10);
            this.pImage.Name = "pImage";
            this.pImage.Size = new System.Drawing.Size(16, 16);
            this.pImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pImage.TabIndex = 14;
            this.pImage.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.DbChildMan);
            this.tabPage2.Location = new System.Drawing.Point(4, 30);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(292, 474);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "发件人";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // DbChildMan
            // 
            this.DbChildMan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbChildMan.AutoScroll = true;
            this.DbChildMan.BackColor = System.Drawing.Color.White;
            this.DbChildMan.FlowAutoFill = false;
            this.DbChildMan.Location = new System.Drawing.Point(18, 19);
            this.DbChildMan.Name = "DbChildMan";
            this.DbChildMan.Size = new System.Drawing.Size(270, 448);
            this.DbChildMan.TabIndex = 255;
            this.DbChildMan.RowDataBound += new GARDAREX.Win.RowDataBoundEventHandler(this.DbChildMan_RowDataBound);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.myPanel2);
            this.tabPage3.Controls.Add(this.myPanel1);
            this.tabPage3.Location = new System.Drawing.Point(4, 30);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(292, 474);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "评论";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // myPanel2
            // 
            this.myPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel2.BorderColor = System.Drawing.Color.White;
            this.myPanel2.CanReadOnly = true;
            this.myPanel2.Controls.Add(this.webBrowserNote);
            this.myPanel2.Location = new System.Drawing.Point(0, 3);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(291, 280);
            this.myPanel2.TabIndex = 17;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // webBrowserNote
            // 
            this.webBrowserNote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowserNote.Location = new System.Drawing.Point(3, 1);
            this.webBrowserNote.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserNote.Name = "webBrowserNote";
            this.webBrowserNote.Size = new System.Drawing.Size(285, 275);
            this.webBrowserNote.TabIndex = 4;
            // 
            // myPanel1
            // 
            this.myPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.myPanel1.CanReadOnly = true;
            this.myPanel1.Controls.Add(this.DbNoteType2);
            this.myPanel1.Controls.Add(this.lDbNoteText);
            this.myPanel1.Controls.Add(this.DbNoteType1);
            this.myPanel1.Controls.Add(this.myLabel2);
            this.myPanel1.Controls.Add(this.DbNoteItem);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Controls.Add(this.bNote);
            this.myPanel1.Controls.Add(this.DbNoteText);
            this.myPanel1.Controls.Add(this.DbNoteNums);
            this.myPanel1.Location = new System.Drawing.Point(1, 283);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(288, 189);
            this.myPanel1.TabIndex = 16;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DbNoteType2
            // 
            this.DbNoteType2.AutoSize = true;
            this.DbNoteType2.Location = new System.Drawing.Point(64, 12);
            this.DbNoteType2.Name = "DbNoteType2";
            this.DbNoteType2.Size = new System.Drawing.Size(47, 16);
            this.DbNoteType2.TabIndex = 10;
            this.DbNoteType2.Text = "投票";
            this.DbNoteType2.UseVisualStyleBackColor = true;
            // 
            // lDbNoteText
            // 
            this.lDbNoteText.AutoSize = true;
            this.lDbNoteText.CanReadOnly = true;
            this.lDbNoteText.Location = new System.Drawing.Point(6, 81);
            this.lDbNoteText.Name = "lDbNoteText";
            this.lDbNoteText.Size = new System.Drawing.Size(125, 12);
            this.lDbNoteText.TabIndex = 15;
            this.lDbNoteText.Text = "评论内容或投票主题：";
            // 
            // DbNoteType1
            // 
            this.DbNoteType1.AutoSize = true;
            this.DbNoteType1.Checked = true;
            this.DbNoteType1.Location = new System.Drawing.Point(11, 12);
            this.DbNoteType1.Name = "DbNoteType1";
            this.DbNoteType1.Size = new System.Drawing.Size(47, 16);
            this.DbNoteType1.TabIndex = 9;
            this.DbNoteType1.TabStop = true;
            this.DbNoteType1.Text = "评论";
            this.DbNoteType1.UseVisualStyleBackColor = true;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Location = new System.Drawing.Point(5, 38);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(167, 12);
            this.myLabel2.TabIndex = 13;
            this.myLabel2.Text = "投票候选项目(多项用,分隔)：";
            // 
            // DbNoteItem
            // 
            this.DbNoteItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbNoteItem.CanReadOnly = true;
            this.DbNoteItem.Enabled = false;
            this.DbNoteItem.Location = new System.Drawing.Point(6, 53);
            this.DbNoteItem.Name = "DbNoteItem";
            this.DbNoteItem.Size = new System.Drawing.Size(206, 21);
            this.DbNoteItem.TabIndex = 10;
            // 
            // myLabel1
            // 
            this.myLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Location = new System.Drawing.Point(218, 38);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(35, 12);
            this.myLabel1.TabIndex = 12;
            this.myLabel1.Text = "可选?";
            // 
            // bNote
            // 
            this.bNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bNote.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bNote.CanReadOnly = true;
            this.bNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bNote.Location = new System.Drawing.Point(182, 158);
            this.bNote.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bNote.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bNote.Name = "bNote";
            this.bNote.Selected = false;
            this.bNote.Size = new System.Drawing.Size(95, 28);
            this.bNote.TabIndex = 5;
            this.bNote.Text = "发布";
            this.bNote.TransparentColor = System.Drawing.Color.Transparent;
            this.bNote.UseVisualStyleBackColor = true;
            // 
            // DbNoteText
            // 
            this.DbNoteText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbNoteText.CanReadOnly = true;
            this.DbNoteText.Location = new System.Drawing.Point(6, 96);
            this.DbNoteText.Multiline = true;
            this.DbNoteText.Name = "DbNoteText";
            this.DbNoteText.Size = new System.Drawing.Size(271, 56);
            this.DbNoteText.TabIndex = 6;
            // 
            // DbNoteNums
            // 
            this.DbNoteNums.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbNoteNums.CanReadOnly = true;
            this.DbNoteNums.Enabled = false;
            this.DbNoteNums.Location = new System.Drawing.Point(218, 53);
            this.DbNoteNums.Name = "DbNoteNums";
            this.DbNoteNums.Size = new System.Drawing.Size(59, 21);
            this.DbNoteNums.TabIndex = 9;
            // 
            // PageItemMail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.pFrame);
            this.Name = "PageItemMail";
            this.Size = new System.Drawing.Size(300, 508);
            this.Load += new System.EventHandler(this.PageItemMail_Load);
            this.cmsAtta.ResumeLayout(false);
            this.pFrame.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.pAttachment.ResumeLayout(false);
            this.pAttachment.PerformLayout();
            this.pMailCc.ResumeLayout(false);
            this.pMailCc.PerformLayout();
            this.pMailTo.ResumeLayout(false);
            this.pMailTo.PerformLayout();
            this.pMailDesc.ResumeLayout(false);
            this.pMailFm.ResumeLayout(false);
            this.panelS.ResumeLayout(false);
            this.panelS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pImage)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbNoteNums)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Holds designer components such as cmsAtta so that Dispose can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private MyPanel pFrame;
        private System.Windows.Forms.PictureBox pImage;
        private MyTabControl tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label lLine;
        private System.Windows.Forms.Panel pMailDesc;
        private System.Windows.Forms.Panel pMailTo;
        private System.Windows.Forms.Label lDbMailTo;
        private System.Windows.Forms.Panel pMailCc;
        private System.Windows.Forms.Label lDbMailCc;
        private System.Windows.Forms.Panel pAttachment;
        private System.Windows.Forms.Label lDbMailAtta;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label DbItemName;
        private MyListView lvAttachment;
        private MyTextBox DbItemTo;
        private System.Windows.Forms.Label DbItemFm;
        private System.Windows.Forms.Panel pMailFm;
        private MyTextBox DbItemCc;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label DbItemWarn;
        private System.Windows.Forms.ContextMenuStrip cmsAtta;
        private System.Windows.Forms.ToolStripMenuItem tsmAttaOpen;
        private System.Windows.Forms.ToolStripMenuItem tsmAttaSave;
        private System.Windows.Forms.ToolStripSeparator tssAtta1;
        private System.Windows.Forms.ToolStripMenuItem tsmAttaDel;
        private MyRichHtmlBox RichBody;
        private System.Windows.Forms.Panel panelS;
        private MyPanel myPanel2;
        private System.Windows.Forms.WebBrowser webBrowserNote;
        private MyPanel myPanel1;
        private System.Windows.Forms.RadioButton DbNoteType2;
        private MyLabel lDbNoteText;
        private System.Windows.Forms.RadioButton DbNoteType1;
        private MyLabel myLabel2;
        private MyTextBox DbNoteItem;
        private MyLabel myLabel1;
        private MyButton bNote;
        private MyTextBox DbNoteText;
        private MyNumericUpDown DbNoteNums;
        private MyDataList DbChildMan;
        private MyPanel pHeadFlow;
        #endregion        

        #region 构造函数

        private string _ItemID = ""; // 当前显示的邮件ID

        public PageItemMail(string itemID)
        {
            // Controls are created here, but no data is loaded until the Load event runs.
            InitializeComponent();

            _ItemID = itemID;
        }

        #endregion
        
        private void PageItemMail_Load(object sender, EventArgs e)
        {
            // The image list is assigned before the ImageKey values so that the keys can be looked
            // up in it.
            this.tabMain.ImageList = ResSrv.AppImageList;
            this.tabPage1.ImageKey = "990214";
            this.tabPage2.ImageKey = "990373";
            this.tabPage3.ImageKey = "990250";

            this.RebuildPage(_ItemID);
        }

        public void RebuildPage(string itemID)
        {
            _ItemID = itemID;

            // The returned data set replaces AppDataSet and is read by the attachment builder and
            // the contact list below.
            this.AppDataSet = AppSrv.ItemDataGet("aop_itembody", new object[] { _ItemID, "E01" });

            // Everything below runs only when there is exactly one item row. A null result, zero
            // rows or several rows leave all controls showing what the previous call put there.
            if (this.AppDataSet != null && this.AppDataSet.Tables["aop_item"].Rows.Count == 1)
            {
                DataRow itemBody = this.AppDataSet.Tables["aop_item"].Rows[0];
                string strItemType = itemBody["item_type"].ToString();
                string strItemBody = itemBody["item_body"].ToString();
                // Double quotes are stripped from the From, To and Cc strings, so a stored value
                // of "Bill" is shown as Bill.
                string strItemCc = itemBody["item_cc"].ToString().Replace("\"", "");
                string strItemDesc = itemBody["item_desc"].ToString();
                

                pImage.Image = ResSrv.GetImageFromType(strItemType);
                DbItemName.Text = itemBody["item_name"].ToString();

                DbItemWarn.Text = strItemDesc;
                // Optional header rows are hidden when empty: the description row here, the Cc row
                // below, and the attachment row when the list view ends up with no items.
                pMailDesc.Visible = (strItemDesc != "");

                DbItemFm.Text = itemBody["item_fm"].ToString().Replace("\"", "");
                DbItemTo.Text = itemBody["item_to"].ToString().Replace("\"", "");
                DbItemCc.Text = strItemCc;
                pMailCc.Visible = (strItemCc != "");

                this.RichBody.DocumentText = strItemBody;

                ResSrv.AttachmentBuild(lvAttachment, this.AppDataSet);
                pAttachment.Visible = (lvAttachment.Items.Count != 0);

                // Unbinding first clears the previous item's contacts before the aop_itemman table
                // is bound, and each row then goes through DbChildMan_RowDataBound.
                this.DbChildMan.UnBindData();
                this.DbChildMan.BindData(this.AppDataSet.Tables["aop_itemman"], "", "");

                string strBbs = itemBody["item_bbs"].ToString();// 是否可刷新评论

                // The flow panel starts hidden on every rebuild. It is shown again only when the
                // item has a root ID and the flow query returns at least one row, and a null data
                // set counts as zero rows.
                pHeadFlow.Visible = false;

                string rootID = this.AppDataSet.Tables[0].Rows[0]["item_root"].ToString();
                if (!string.IsNullOrEmpty(rootID))
                {
                    DataSet dsFlow = AppSrv.ItemDataGet("aoa_flow", new object[] { rootID, strItemType });
                    int rows = dsFlow == null ? 0 : dsFlow.Tables[0].Rows.Count;
                    if (dsFlow != null && rows > 0)
                    {
                        pHeadFlow.Visible = true;
                        // Old flow content is cleared so that repeated rebuilds do not stack
                        // PageChildFlow controls.
                        pHeadFlow.Controls.Clear();

                        PageChildFlow pcf = new PageChildFlow(dsFlow, 2);
                        pcf.Dock = DockStyle.Fill;
                        pHeadFlow.Controls.Add(pcf);
                    }
                }

            }
        }

        /// <summary>
        /// Decides which attachment menu entries are usable for the single selected item; with no
        /// selection the menu does not open at all.
        /// </summary>
        private void cmsAtta_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.lvAttachment.SelectedIndices.Count == 0)
            {
                e.Cancel = true;
                return;
            }

            string attaName = this.lvAttachment.SelectedItems[0].Name;
            // The item text, with its name removed, is checked for a percent sign, and if one
            // remains, Open and Save are both disabled. For example, name a.txt with text a.txt
            // leaves an empty remainder, so the entry counts as old mode.
            bool attaOldMode = !this.lvAttachment.SelectedItems[0].Text.Replace(attaName, "").Contains("%");

            if (!attaOldMode)
            {
                tsmAttaOpen.Enabled = false;
                tsmAttaSave.Enabled = false;
                return;
            }

            tsmAttaSave.Enabled = true;
            attaName = attaName.ToLower();
            // These are substring matches on the lowercased name. A name with no dot or with a
            // percent sign is blocked, as are names containing a listed extension or ones
            // ResSrv.IsRunFile reports. For example, report.EXE becomes report.exe, so only Save
            // stays enabled.
            if (!attaName.Contains(".") || attaName.Contains("%") || attaName.Contains(".exe") ||
                attaName.Contains(".bat") || attaName.Contains(".msi") || attaName.Contains(".vbs") ||
                attaName.Contains(".js") || attaName.Contains(".cmd") || attaName.Contains(".scr") || ResSrv.IsRunFile(attaName))
            {
                tsmAttaOpen.Enabled = false;
                return;
            }

            tsmAttaOpen.Enabled = true;
        }

        private void cmsAtta_ItemClicked(object sender, System.Windows.Forms.ToolStripItemClickedEventArgs e)
        {
            // The menu is closed before the chosen action runs.
            this.cmsAtta.Hide();

            if (e.ClickedItem == tsmAttaOpen)
            {
                ResSrv.AttachmentOpen(this.lvAttachment);
            }
            else if (e.ClickedItem == tsmAttaSave)
            {
                ResSrv.AttachmentSave(this.lvAttachment);
            }
            else if (e.ClickedItem == tsmAttaDel)
            {
                // Deletion removes only the list view item; this handler does not touch
                // AppDataSet.
                if (lvAttachment.SelectedItems.Count == 1)
                {
                    lvAttachment.SelectedItems[0].Remove();
                    lvAttachment.Refresh();
                }
            }
        }

        private void lvAttachment_DoubleClick(object sender, EventArgs e)
        {
            // Double-click handling is left to ResSrv.AttachmentDoubleClick, which receives the
            // whole list view.
            ResSrv.AttachmentDoubleClick(this.lvAttachment);
        }

        private Control DbChildMan_RowDataBound(object sender, RowDataBounEventArgs e)
        {
            // Builds one contact control per aop_itemman row from nine of its columns plus an
            // empty final argument, and returns it for the list to place.
            PageChildMan childContent = new PageChildMan(
                e.DataRow["itemman_name"].ToString(), e.DataRow["itemman_busname"].ToString(),
                e.DataRow["itemman_tel"].ToString(), e.DataRow["itemman_mobi"].ToString(), 
                e.DataRow["itemman_fax"].ToString(), e.DataRow["itemman_mail"].ToString(), 
                e.DataRow["itemman_msn"].ToString(), e.DataRow["itemman_qq"].ToString(), 
                e.DataRow["itemman_desc"].ToString(), "");
            // Each row control reports its clicks to DbChildMan_ItemClicked.
            childContent.ItemClicked += new EventHandler(DbChildMan_ItemClicked);
            return childContent;
        }

        private void DbChildMan_ItemClicked(object sender, EventArgs e)
        {
            if (sender is PageChildMan)
            {
                PageChildMan pcm = sender as PageChildMan;
                if (pcm != null && pcm.Tag is DataRow)
                {
                    return;
                }
            }
            else if (sender is MyPictureBox)
            {
                this.MessageBoxShow("抱歉,当前功能暂时未开通!", false);
            }
        }

        private void DbItemName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the current item through the shared form only when that form is a FormItem;
            // otherwise nothing happens.
            FormItem formItem = this.AppShareForm as FormItem;
            if (formItem != null)
            {
                formItem.ItemOpen("B11", _ItemID, new string[0]);
            }
        }

        private void RichBody_HtmlCommand(object sender, HtmlCommandEventArgs e)
        {
            // Only the OQ:ItemOpen command is acted on, and its argument is passed to
            // FormItem.OpenItemDetail. Other commands, or a shared form that is not a FormItem,
            // are ignored.
            if (e.CommandName == "OQ:ItemOpen")
            {
                FormItem formItem = this.AppShareForm as FormItem;
                if (formItem != null)
                {
                    formItem.OpenItemDetail(e.CommandArg, false);
                }
            }
        }
    }
}
