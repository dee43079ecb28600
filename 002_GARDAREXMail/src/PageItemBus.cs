/*
 * Shows one item record loaded by id in a tabbed WinForms panel: follow-up records, contacts,
 * detail fields with a rich body, a search page, a map page and a comment form. RebuildPage
 * fetches the record's DataSet through AppSrv and binds the Db* controls. It fills the two child
 * lists, turns every child row of type B10 into an extra tab and rebuilds the context menu from
 * the type table. tabMain_SelectedIndexChanged loads the web tabs and extra tabs only when they
 * are first shown, and RebuildPage clears that loaded state. ItemNew opens a create dialog for the
 * chosen type under this item or the selected extra tab, then rebuilds the page.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;

using GARDAREX.Win;
using GARDAREX.Common;

namespace GARDAREX.Mail
{
    /// <summary>
    /// User control that hosts one item record; the item id passed to the constructor, or later to
    /// RebuildPage, chooses which record is shown.
    /// </summary>
    public class PageItemBus : GARDAREX.Win.MyControl, GARDAREX.Win.IPageItem
    {
        /// <summary>
        /// Container that owns the context menu, so Dispose releases it along with the control.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private GARDAREX.Win.MyPanel pFrame;
        private System.Windows.Forms.PictureBox pImage;
        /// <summary>
        /// Context menu shared by the follow-up list and every extra tab's list; BuildNewStripItem
        /// replaces its designer items with entries built from the type table.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip cmsItem;
        private System.Windows.Forms.ToolStripMenuItem tsmMailNewNote;
        private System.Windows.Forms.ToolStripMenuItem tsmMailNewFile;
        private GARDAREX.Win.MyLinkLabel DbItemName;
        /// <summary>
        /// Tab strip; designer tabs keep an empty Tag, while tabs added for B10 child rows carry
        /// that row's item id in Tag.
        /// </summary>
        private GARDAREX.Win.MyTabControl tabMain;
        private System.Windows.Forms.TabPage tabPage6;
        /// <summary>
        /// List of child records except those of type B10; each row is drawn by
        /// DbChildNote_RowDataBound.
        /// </summary>
        private GARDAREX.Win.MyDataList DbChildNote;
        private System.Windows.Forms.TabPage tabPage3;
        /// <summary>
        /// Contact list bound to the aop_itemman table; each row is drawn by
        /// DbChildMan_RowDataBound.
        /// </summary>
        private GARDAREX.Win.MyDataList DbChildMan;
        private System.Windows.Forms.TabPage tabPage1;
        private GARDAREX.Win.MyLabel myLabel5;
        private GARDAREX.Win.MyLabel DbItemArea;
        private GARDAREX.Win.MyLabel myLabel12;
        private GARDAREX.Win.MyLabel myLabel6;
        private GARDAREX.Win.MyLabel DbItemTrade;
        private GARDAREX.Win.MyLabel DbItemBusgr;
        private GARDAREX.Win.MyLabel DbItemCode;
        private GARDAREX.Win.MyLabel myLabel2;
        private GARDAREX.Win.MyLabel label2;
        private GARDAREX.Win.MyLabel DbItemAddr;
        private GARDAREX.Win.MyLabel myLabel22;
        private GARDAREX.Win.MyLabel DbItemBusfm;
        private GARDAREX.Win.MyLabel lLine;
        private GARDAREX.Win.MyLinkLabel DbItemWww;
        private GARDAREX.Win.MyLabel lLine2;
        public GARDAREX.Win.MyRichHtmlBox RichBody;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.WebBrowser webSearch;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.WebBrowser webMap;
        private GARDAREX.Win.MyGroupBox myGroupBox1;
        private GARDAREX.Win.MyTextBox DbItemRoute;
        private System.Windows.Forms.TabPage tabPage4;
        private GARDAREX.Win.MyPanel myPanel2;
        private System.Windows.Forms.WebBrowser webBrowserNote;
        private GARDAREX.Win.MyPanel myPanel1;
        private System.Windows.Forms.RadioButton DbNoteType2;
        private GARDAREX.Win.MyLabel lDbNoteText;
        private System.Windows.Forms.RadioButton DbNoteType1;
        private GARDAREX.Win.MyLabel myLabel3;
        private GARDAREX.Win.MyTextBox DbNoteItem;
        private GARDAREX.Win.MyLabel myLabel4;
        private GARDAREX.Win.MyButton bNote;
        private GARDAREX.Win.MyTextBox DbNoteText;
        private GARDAREX.Win.MyNumericUpDown DbNoteNums;

        /// <summary>
        /// Disposes the designer container only on an explicit dispose, then lets the base class
        /// release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Designer layout. The tab order is follow-ups, contacts, details, search, map, comments,
        /// and each tab gets an empty Tag so RebuildPage's removal of tagged tabs leaves them in
        /// place. The Db* labels name aop_item columns for BindData to fill.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pFrame = new GARDAREX.Win.MyPanel();
            this.tabMain = new GARDAREX.Win.MyTabControl();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.DbChildNote = new GARDAREX.Win.MyDataList();
            this.cmsItem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmMailNewNote = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMailNewFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.DbChildMan = new GARDAREX.Win.MyDataList();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.myLabel5 = new GARDAREX.Win.MyLabel();
            this.DbItemName = new GARDAREX.Win.MyLinkLabel();
            this.pImage = new System.Windows.Forms.PictureBox();
            this.DbItemArea = new GARDAREX.Win.MyLabel();
            this.myLabel12 = new GARDAREX.Win.MyLabel();
            this.myLabel6 = new GARDAREX.Win.MyLabel();
            this.DbItemTrade = new GARDAREX.Win.MyLabel();
            this.DbItemBusgr = new GARDAREX.Win.MyLabel();
            this.DbItemCode = new GARDAREX.Win.MyLabel();
            this.myLabel2 = new GARDAREX.Win.MyLabel();
            this.label2 = new GARDAREX.Win.MyLabel();
            this.DbItemAddr = new GARDAREX.Win.MyLabel();
            this.myLabel22 = new GARDAREX.Win.MyLabel();
            this.DbItemBusfm = new GARDAREX.Win.MyLabel();
            this.lLine = new GARDAREX.Win.MyLabel();
            this.DbItemWww = new GARDAREX.Win.MyLinkLabel();
            this.lLine2 = new GARDAREX.Win.MyLabel();
            this.RichBody = new GARDAREX.Win.MyRichHtmlBox();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.webSearch = new System.Windows.Forms.WebBrowser();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.webMap = new System.Windows.Forms.WebBrowser();
            this.myGroupBox1 = new GARDAREX.Win.MyGroupBox();
            this.DbItemRoute = new GARDAREX.Win.MyTextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.myPanel2 = new GARDAREX.Win.MyPanel();
            this.webBrowserNote = new System.Windows.Forms.WebBrowser();
            this.myPanel1 = new GARDAREX.Win.MyPanel();
            this.DbNoteType2 = new System.Windows.Forms.RadioButton();
            this.lDbNoteText = new GARDAREX.Win.MyLabel();
            this.DbNoteType1 = new System.Windows.Forms.RadioButton();
            this.myLabel3 = new GARDAREX.Win.MyLabel();
            this.DbNoteItem = new GARDAREX.Win.MyTextBox();
            this.myLabel4 = new GARDAREX.Win.MyLabel();
            this.bNote = new GARDAREX.Win.MyButton();
            this.DbNoteText = new GARDAREX.Win.MyTextBox();
            this.DbNoteNums = new GARDAREX.Win.MyNumericUpDown();
            this.pFrame.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.cmsItem.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pImage)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.myGroupBox1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbNoteNums)).BeginInit();
            this.SuspendLayout();
            // 
            // pFrame
            // 
            this.pFrame.BackColor = System.Drawing.Color.White;
            this.pFrame.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pFrame.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.pFrame.CanReadOnly = true;
            this.pFrame.Controls.Add(this.tabMain);
            this.pFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFrame.Location = new System.Drawing.Point(0, 0);
            this.pFrame.MouseDownImage = null;
            this.pFrame.MouseEnterImage = null;
            this.pFrame.Name = "pFrame";
            this.pFrame.Size = new System.Drawing.Size(300, 508);
            this.pFrame.TabIndex = 191;
            this.pFrame.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabMain
            // 
            this.tabMain.CanReadOnly = true;
            this.tabMain.Controls.Add(this.tabPage6);
            this.tabMain.Controls.Add(this.tabPage3);
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage5);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.Controls.Add(this.tabPage4);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.ItemSize = new System.Drawing.Size(48, 30);
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Multiline = true;
            this.tabMain.Name = "tabMain";
            this.tabMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(300, 508);
            this.tabMain.TabIndex = 10;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.White;
            this.tabPage6.Controls.Add(this.DbChildNote);
            this.tabPage6.Location = new System.Drawing.Point(4, 64);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(292, 440);
            this.tabPage6.TabIndex = 6;
            this.tabPage6.Tag = "";
            this.tabPage6.Text = "跟进记录";
            // 
            // DbChildNote
            // 
            this.DbChildNote.BackColor = System.Drawing.Color.White;
            this.DbChildNote.ContextMenuStrip = this.cmsItem;
            this.DbChildNote.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DbChildNote.Location = new System.Drawing.Point(3, 3);
            this.DbChildNote.Name = "DbChildNote";
            this.DbChildNote.Size = new System.Drawing.Size(286, 434);
            this.DbChildNote.TabIndex = 211;
            this.DbChildNote.RowDataBound += new GARDAREX.Win.RowDataBoundEventHandler(this.DbChildNote_RowDataBound);
            // 
            // cmsItem
            // 
            this.cmsItem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmMailNewNote,
            this.tsmMailNewFile});
            this.cmsItem.Name = "cmsMailBox";
            this.cmsItem.Size = new System.Drawing.Size(153, 70);
            // 
            // tsmMailNewNote
            // 
            this.tsmMailNewNote.Font = new System.Drawing.Font("宋体", 9F);
            this.tsmMailNewNote.Image = GARDAREX.Mail.Properties.Resources._990371;
            this.tsmMailNewNote.Name = "tsmMailNewNote";
            this.tsmMailNewNote.Size = new System.Drawing.Size(152, 22);
            this.tsmMailNewNote.Tag = "E06";
            this.tsmMailNewNote.Text = "跟踪记录";
            // 
            // tsmMailNewFile
            // 
            this.tsmMailNewFile.Enabled = false;
            this.tsmMailNewFile.Font = new System.Drawing.Font("宋体", 9F);
            this.tsmMailNewFile.Image = GARDAREX.Mail.Properties.Resources._990304;
            this.tsmMailNewFile.Name = "tsmMailNewFile";
            this.tsmMailNewFile.Size = new System.Drawing.Size(152, 22);
            this.tsmMailNewFile.Tag = "E09";
            this.tsmMailNewFile.Text = "文件";
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.DbChildMan);
            this.tabPage3.Location = new System.Drawing.Point(4, 64);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(292, 440);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Tag = "";
            this.tabPage3.Text = "联系人";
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
            this.DbChildMan.Size = new System.Drawing.Size(271, 508);
            this.DbChildMan.TabIndex = 254;
            this.DbChildMan.RowDataBound += new GARDAREX.Win.RowDataBoundEventHandler(this.DbChildMan_RowDataBound);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.myLabel5);
            this.tabPage1.Controls.Add(this.DbItemName);
            this.tabPage1.Controls.Add(this.pImage);
            this.tabPage1.Controls.Add(this.DbItemArea);
            this.tabPage1.Controls.Add(this.myLabel12);
            this.tabPage1.Controls.Add(this.myLabel6);
            this.tabPage1.Controls.Add(this.DbItemTrade);
            this.tabPage1.Controls.Add(this.DbItemBusgr);
            this.tabPage1.Controls.Add(this.DbItemCode);
            this.tabPage1.Controls.Add(this.myLabel2);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.DbItemAddr);
            this.tabPage1.Controls.Add(this.myLabel22);
            this.tabPage1.Controls.Add(this.DbItemBusfm);
            this.tabPage1.Controls.Add(this.lLine);
            this.tabPage1.Controls.Add(this.DbItemWww);
            this.tabPage1.Controls.Add(this.lLine2);
            this.tabPage1.Controls.Add(this.RichBody);
            this.tabPage1.Location = new System.Drawing.Point(4, 64);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(292, 440);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Tag = "";
            this.tabPage1.Text = "客户资料";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.Transparent;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel5.Location = new System.Drawing.Point(8, 154);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(65, 12);
            this.myLabel5.TabIndex = 217;
            this.myLabel5.Text = "客户网址：";
            // 
            // DbItemName
            // 
            this.DbItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemName.AutoEllipsis = true;
            this.DbItemName.BackColor = System.Drawing.Color.Transparent;
            this.DbItemName.BindColumnName = "item_name";
            this.DbItemName.BindTableName = "aop_item";
            this.DbItemName.CanReadOnly = true;
            this.DbItemName.Font = new System.Drawing.Font("宋体", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbItemName.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.DbItemName.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.DbItemName.Location = new System.Drawing.Point(29, 14);
            this.DbItemName.Name = "DbItemName";
            this.DbItemName.Size = new System.Drawing.Size(257, 20);
            this.DbItemName.TabIndex = 219;
            this.DbItemName.TabStop = true;
            this.DbItemName.Text = "*";
            this.DbItemName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.DbItemName.VisitedLinkColor = System.Drawing.Color.Blue;
            this.DbItemName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DbItemName_LinkClicked);
            // 
            // pImage
            // 
            this.pImage.Image = GARDAREX.Mail.Properties.Resources._990312;
            this.pImage.Location = new System.Drawing.Point(7, 13);
            this.pImage.Name = "pImage";
            this.pImage.Size = new System.Drawing.Size(16, 16);
            this.pImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pImage.TabIndex = 201;
            this.pImage.TabStop = false;
            // 
            // DbItemArea
            // 
            this.DbItemArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemArea.AutoEllipsis = true;
            this.DbItemArea.BackColor = System.Drawing.Color.Transparent;
            this.DbItemArea.BindColumnName = "item_area";
            this.DbItemArea.BindTableName = "aop_item";
            this.DbItemArea.CanReadOnly = true;
            this.DbItemArea.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.DbItemArea.Location = new System.Drawing.Point(76, 132);
            this.DbItemArea.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.DbItemArea.Name = "DbItemArea";
            this.DbItemArea.Size = new System.Drawing.Size(209, 16);
            this.DbItemArea.TabIndex = 213;
            this.DbItemArea.Text = "*";
            // 
            // myLabel12
            // 
            this.myLabel12.AutoSize = true;
            this.myLabel12.BackColor = System.Drawing.Color.Transparent;
            this.myLabel12.CanReadOnly = true;
            this.myLabel12.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel12.Location = new System.Drawing.Point(6, 66);
            this.myLabel12.Name = "myLabel12";
            this.myLabel12.Size = new System.Drawing.Size(65, 12);
            this.myLabel12.TabIndex = 206;
            this.myLabel12.Text = "客户来源：";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.Transparent;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel6.Location = new System.Drawing.Point(6, 132);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(65, 12);
            this.myLabel6.TabIndex = 205;
            this.myLabel6.Text = "客户地区：";
            // 
            // DbItemTrade
            // 
            this.DbItemTrade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemTrade.AutoEllipsis = true;
            this.DbItemTrade.BackColor = System.Drawing.Color.Transparent;
            this.DbItemTrade.BindColumnName = "item_trade";
            this.DbItemTrade.BindTableName = "aop_item";
            this.DbItemTrade.CanReadOnly = true;
            this.DbItemTrade.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.DbItemTrade.Location = new System.Drawing.Point(76, 110);
            this.DbItemTrade.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.DbItemTrade.Name = "DbItemTrade";
            this.DbItemTrade.Size = new System.Drawing.Size(209, 16);
            this.DbItemTrade.TabIndex = 212;
            this.DbItemTrade.Text = "*";
            // 
            // DbItemBusgr
            // 
            this.DbItemBusgr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemBusgr.AutoEllipsis = true;
            this.DbItemBusgr.BackColor = System.Drawing.Color.Transparent;
            this.DbItemBusgr.BindColumnName = "item_busgr";
            this.DbItemBusgr.BindTableName = "aop_item";
            this.DbItemBusgr.CanReadOnly = true;
            this.DbItemBusgr.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.DbItemBusgr.Location = new System.Drawing.Point(76, 88);
            this.DbItemBusgr.Name = "DbItemBusgr";
            this.DbItemBusgr.Size = new System.Drawing.Size(209, 16);
            this.DbItemBusgr.TabIndex = 215;
            this.DbItemBusgr.Text = "*";
            // 
            // DbItemCode
            // 
            this.DbItemCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemCode.AutoEllipsis = true;
            this.DbItemCode.BackColor = System.Drawing.Color.Transparent;
            this.DbItemCode.BindColumnName = "item_code";
            this.DbItemCode.BindTableName = "aop_item";
            this.DbItemCode.CanReadOnly = true;
            this.DbItemCode.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.DbItemCode.Location = new System.Drawing.Point(76, 44);
            this.DbItemCode.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.DbItemCode.Name = "DbItemCode";
            this.DbItemCode.Size = new System.Drawing.Size(209, 12);
            this.DbItemCode.TabIndex = 191;
            this.DbItemCode.Text = "*";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel2.Location = new System.Drawing.Point(6, 110);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(65, 12);
            this.myLabel2.TabIndex = 204;
            this.myLabel2.Text = "客户行业：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.CanReadOnly = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label2.Location = new System.Drawing.Point(6, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 23;
            this.label2.Text = "客户代码：";
            // 
            // DbItemAddr
            // 
            this.DbItemAddr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemAddr.AutoEllipsis = true;
            this.DbItemAddr.BackColor = System.Drawing.Color.Transparent;
            this.DbItemAddr.BindColumnName = "item_addr";
            this.DbItemAddr.BindTableName = "aop_item";
            this.DbItemAddr.CanReadOnly = true;
            this.DbItemAddr.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.DbItemAddr.Location = new System.Drawing.Point(8, 178);
            this.DbItemAddr.Name = "DbItemAddr";
            this.DbItemAddr.Size = new System.Drawing.Size(277, 27);
            this.DbItemAddr.TabIndex = 216;
            this.DbItemAddr.Text = "*";
            this.DbItemAddr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // myLabel22
            // 
            this.myLabel22.AutoSize = true;
            this.myLabel22.BackColor = System.Drawing.Color.Transparent;
            this.myLabel22.CanReadOnly = true;
            this.myLabel22.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel22.Location = new System.Drawing.Point(6, 88);
            this.myLabel22.Name = "myLabel22";
            this.myLabel22.Size = new System.Drawing.Size(65, 12);
            this.myLabel22.TabIndex = 209;
            this.myLabel22.Text = "客户等级：";
            // 
            // DbItemBusfm
            // 
            this.DbItemBusfm.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemBusfm.AutoEllipsis = true;
            this.DbItemBusfm.BackColor = System.Drawing.Color.Transparent;
            this.DbItemBusfm.BindColumnName = "item_busfm";
            this.DbItemBusfm.BindTableName = "aop_item";
            this.DbItemBusfm.CanReadOnly = true;
            this.DbItemBusfm.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.DbItemBusfm.Location = new System.Drawing.Point(76, 66);
            this.DbItemBusfm.Margin = new System.Windows.Forms.Padding(3, 8, 3, 0);
            this.DbItemBusfm.Name = "DbItemBusfm";
            this.DbItemBusfm.Size = new System.Drawing.Size(209, 16);
            this.DbItemBusfm.TabIndex = 211;
            this.DbItemBusfm.Text = "*";
            // 
            // lLine
            // 
            this.lLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lLine.BackColor = System.Drawing.Color.Silver;
            this.lLine.CanReadOnly = true;
            this.lLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lLine.Location = new System.Drawing.Point(3, 174);
            this.lLine.Name = "lLine";
            this.lLine.Size = new System.Drawing.Size(286, 1);
            this.lLine.TabIndex = 202;
            // 
            // DbItemWww
            // 
            this.DbItemWww.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemWww.AutoEllipsis = true;
            this.DbItemWww.BackColor = System.Drawing.Color.Transparent;
            this.DbItemWww.BindColumnName = "item_www";
            this.DbItemWww.BindTableName = "aop_item";
            this.DbItemWww.CanReadOnly = true;
            this.DbItemWww.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.DbItemWww.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.DbItemWww.Location = new System.Drawing.Point(76, 154);
            this.DbItemWww.Name = "DbItemWww";
            this.DbItemWww.Size = new System.Drawing.Size(209, 12);
            this.DbItemWww.TabIndex = 198;
            this.DbItemWww.TabStop = true;
            this.DbItemWww.Text = "*";
            this.DbItemWww.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lLine2
            // 
            this.lLine2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lLine2.BackColor = System.Drawing.Color.Silver;
            this.lLine2.CanReadOnly = true;
            this.lLine2.Location = new System.Drawing.Point(3, 208);
            this.lLine2.Name = "lLine2";
            this.lLine2.Size = new System.Drawing.Size(286, 1);
            this.lLine2.TabIndex = 197;
            // 
            // RichBody
            // 
            this.RichBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RichBody.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.RichBody.BodyHtml = "<DIV>\r\n<DIV style=\"FONT-SIZE: 12px\"><FONT size=2></DIV></DIV></FONT>";
            this.RichBody.BodyText = "";
            this.RichBody.CanReadOnly = true;
            this.RichBody.DocumentText = "<html><BODY style=\"MARGIN: 3px\" contentEditable=false><DIV>\r\n<DIV style=\"FONT-SIZE: 12px\"><FONT size=2></DIV></DIV></FONT></BODY></html>";
            this.RichBody.IsEditable = true;
            this.RichBody.IsHtml = false;
            this.RichBody.Location = new System.Drawing.Point(0, 212);
            this.RichBody.Name = "RichBody";
            this.RichBody.Size = new System.Drawing.Size(290, 288);
            this.RichBody.TabIndex = 15;
            this.RichBody.ToolBarEnabled = true;
            this.RichBody.ToolBarVisible = false;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.webSearch);
            this.tabPage5.Location = new System.Drawing.Point(4, 64);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(292, 440);
            this.tabPage5.TabIndex = 5;
            this.tabPage5.Tag = "";
            this.tabPage5.Text = "百度一下";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // webSearch
            // 
            this.webSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webSearch.Location = new System.Drawing.Point(0, 0);
            this.webSearch.MinimumSize = new System.Drawing.Size(20, 20);
            this.webSearch.Name = "webSearch";
            this.webSearch.ScriptErrorsSuppressed = true;
            this.webSearch.Size = new System.Drawing.Size(292, 440);
            this.webSearch.TabIndex = 197;
            this.webSearch.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.webMap);
            this.tabPage2.Controls.Add(this.myGroupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 64);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(292, 440);
            this.tabPage2.TabIndex = 4;
            this.tabPage2.Tag = "";
            this.tabPage2.Text = "地图";
            // 
            // webMap
            // 
            this.webMap.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webMap.Location = new System.Drawing.Point(6, 6);
            this.webMap.MinimumSize = new System.Drawing.Size(20, 20);
            this.webMap.Name = "webMap";
            this.webMap.ScriptErrorsSuppressed = true;
            this.webMap.Size = new System.Drawing.Size(280, 373);
            this.webMap.TabIndex = 195;
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myGroupBox1.CanReadOnly = true;
            this.myGroupBox1.Controls.Add(this.DbItemRoute);
            this.myGroupBox1.Location = new System.Drawing.Point(6, 377);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(280, 57);
            this.myGroupBox1.TabIndex = 200;
            this.myGroupBox1.TabStop = false;
            // 
            // DbItemRoute
            // 
            this.DbItemRoute.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemRoute.BackColor = System.Drawing.Color.White;
            this.DbItemRoute.BindColumnName = "item_route";
            this.DbItemRoute.BindTableName = "aop_item";
            this.DbItemRoute.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.DbItemRoute.CanReadOnly = true;
            this.DbItemRoute.Font = new System.Drawing.Font("宋体", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbItemRoute.Location = new System.Drawing.Point(6, 20);
            this.DbItemRoute.Multiline = true;
            this.DbItemRoute.Name = "DbItemRoute";
            this.DbItemRoute.ReadOnly = true;
            this.DbItemRoute.Size = new System.Drawing.Size(268, 31);
            this.DbItemRoute.TabIndex = 198;
            this.DbItemRoute.Text = "*";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.myPanel2);
            this.tabPage4.Controls.Add(this.myPanel1);
            this.tabPage4.Location = new System.Drawing.Point(4, 64);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(292, 440);
            this.tabPage4.TabIndex = 2;
            this.tabPage4.Tag = "";
            this.tabPage4.Text = "评论";
            this.tabPage4.UseVisualStyleBackColor = true;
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
            this.myPanel2.Size = new System.Drawing.Size(292, 224);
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
            this.webBrowserNote.Size = new System.Drawing.Size(286, 226);
            this.webBrowserNote.TabIndex = 4;
            // 
            // myPanel1
            // 
            this.myPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.myPanel1.CanReadOnly = true;
            this.myPanel1.Controls.Add(this.DbNoteType2);
            this.myPanel1.Controls.Add(this.lDbNoteText);
            this.myPanel1.Controls.Add(this.DbNoteType1);
            this.myPanel1.Controls.Add(this.myLabel3);
            this.myPanel1.Controls.Add(this.DbNoteItem);
            this.myPanel1.Controls.Add(this.myLabel4);
            this.myPanel1.Controls.Add(this.bNote);
            this.myPanel1.Controls.Add(this.DbNoteText);
            this.myPanel1.Controls.Add(this.DbNoteNums);
            this.myPanel1.Location = new System.Drawing.Point(1, 233);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(289, 172);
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
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.Location = new System.Drawing.Point(5, 38);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(167, 12);
            this.myLabel3.TabIndex = 13;
            this.myLabel3.Text = "投票候选项目(多项用,分隔)：";
            // 
            // DbNoteItem
            // 
            this.DbNoteItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbNoteItem.CanReadOnly = true;
            this.DbNoteItem.Enabled = false;
            this.DbNoteItem.Location = new System.Drawing.Point(6, 53);
            this.DbNoteItem.Name = "DbNoteItem";
            this.DbNoteItem.Size = new System.Drawing.Size(207, 21);
            this.DbNoteItem.TabIndex = 10;
            // 
            // myLabel4
            // 
            this.myLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.Location = new System.Drawing.Point(219, 38);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(35, 12);
            this.myLabel4.TabIndex = 12;
            this.myLabel4.Text = "可选?";
            // 
            // bNote
            // 
            this.bNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bNote.BackgroundImage = GARDAREX.Mail.Properties.Resources._990111;
            this.bNote.CanReadOnly = true;
            this.bNote.Enabled = false;
            this.bNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bNote.Location = new System.Drawing.Point(183, 141);
            this.bNote.MouseDownImage = GARDAREX.Mail.Properties.Resources._990113;
            this.bNote.MouseEnterImage = GARDAREX.Mail.Properties.Resources._990112;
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
            this.DbNoteText.Size = new System.Drawing.Size(272, 39);
            this.DbNoteText.TabIndex = 6;
            // 
            // DbNoteNums
            // 
            this.DbNoteNums.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbNoteNums.CanReadOnly = true;
            this.DbNoteNums.Enabled = false;
            this.DbNoteNums.Location = new System.Drawing.Point(219, 53);
            this.DbNoteNums.Name = "DbNoteNums";
            this.DbNoteNums.Size = new System.Drawing.Size(59, 21);
            this.DbNoteNums.TabIndex = 9;
            // 
            // PageItemBus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.Controls.Add(this.pFrame);
            this.Name = "PageItemBus";
            this.Size = new System.Drawing.Size(300, 508);
            this.Load += new System.EventHandler(this.PageItemBus_Load);
            this.pFrame.ResumeLayout(false);
            this.tabMain.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.cmsItem.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pImage)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbNoteNums)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Id of the record on display; it is the default parent for new items and the id reopened
        /// by the name link.
        /// </summary>
        private string _ItemID = "";

        /// <summary>
        /// Only stores the id; no data is read until the Load event runs RebuildPage.
        /// </summary>
        public PageItemBus(string itemID)
        {
            InitializeComponent();
            _ItemID = itemID;
        }

        /// <summary>
        /// Tab icons are looked up by key in the shared application image list, so the list must be
        /// assigned before the keys take effect.
        /// </summary>
        private void PageItemBus_Load(object sender, EventArgs e)
        {
            tabMain.ImageList = ResSrv.AppImageList;
            tabPage6.ImageKey = "990378";
            
            tabPage1.ImageKey = "990312";
            tabPage3.ImageKey = "990373";
            tabPage2.ImageKey = "990364";
            tabPage4.ImageKey = "990250";
            tabPage5.ImageKey = "990104";
            
            this.Show();
            // The control is shown before the data is loaded so the user sees it while RebuildPage
            // fetches and binds.
            RebuildPage(_ItemID);
        }

        /// <summary>
        /// Reloads everything for itemID. Calling it again on the same id is how the page refreshes
        /// after a new child item is created.
        /// </summary>
        public void RebuildPage(String itemID)
        {            
            _ItemID = itemID;

            //释放控件绑定
            if (this.AppDataSet != null)
            {
                // Earlier bindings are released before AppDataSet is replaced, so controls never
                // stay tied to the previous record's tables.
                this.UnBindData();
            }
            //载入数据
            this.AppDataSet = AppSrv.ItemDataGet("aop_itembody", _ItemID, "B11");
            //绑定控件
            this.BindData();
            //建立菜单
            BuildNewStripItem();

            // Runs once per row of aop_item; the icon, web URLs and name search read row 0 of the
            // first table rather than dataRow.
            foreach (System.Data.DataRow dataRow in AppDataSet.Tables["aop_item"].Rows)
            {
                String itemType = dataRow["item_type"].ToString();
                String itemImag = this.AppDataSet.Tables[0].Rows[0]["type1_imag"] as String;
                // A type-specific image key wins; without one the icon falls back to the image for
                // the item's type code.
                if (String.IsNullOrEmpty(itemImag))
                {
                    pImage.Image = ResSrv.GetImageFromType(itemType);
                }
                else
                {
                    pImage.Image = ResSrv.GetImageFromKey(itemImag);
                }
                // The link target is whatever text binding put in the web-address label.
                DbItemWww.DefaultLinkData = DbItemWww.Text;
                RichBody.BodyHtml = dataRow["item_body"].ToString();
                // Both web views are blanked so a page loaded for an earlier record does not stay
                // visible.
                webMap.DocumentText = "<html><body></body></html>";
                webSearch.DocumentText = "<html><body></body></html>";
                // Clearing this makes TabPageIsLoad report false again, so the next visit to the
                // map, search or extra tabs loads them for the new record.
                this.tabMain.LoadTabPages.Clear();
                //从URL加载地图
                if (this.tabMain.SelectedIndex == 5)
                {
                    // Any failure while building or opening the map URL is swallowed, leaving the
                    // map blank.
                    try
                    {
                        //地图坐标
                        string objMap = this.AppDataSet.Tables[0].Rows[0]["item_map"] as string;
                        if (string.IsNullOrEmpty(objMap))
                        {
                            objMap = AppSrv.GetMapUrl(this.AppDataSet.Tables["aop_item"].Rows[0]["item_addr"].ToString());
                        }
                        if (webMap.Document == null)
                        {
                            webMap.Url = new Uri(objMap);
                        }
                        else
                        {
                            webMap.Document.Window.Navigate(objMap);
                        }
                    }
                    catch
                    {
                    }
                }
                //从URL加载搜索
                if (this.tabMain.SelectedIndex == 4)
                {
                    // If the search URL cannot be built or parsed, the search engine's home page
                    // is shown instead.
                    try
                    {
                        //搜索关键字1 = 目标名称
                        string objName = this.AppDataSet.Tables[0].Rows[0]["item_name"] as string;
                        webSearch.Url = new Uri(AppSrv.GetSearchUrl(objName));
                    }
                    catch
                    {
                        webSearch.Url = new Uri("http://www.baidu.com");
                    }
                }

                //载入联系人
                this.DbChildMan.UnBindData();
                // Contacts come from the same DataSet, so no extra fetch is needed.
                DataSet dsChildMan = this.AppDataSet;
                DataTable dtChildMan = dsChildMan.Tables["aop_itemman"];
                this.DbChildMan.BindData(dtChildMan, "", "");
                //载入跟进单据
                this.DbChildNote.UnBindData();
                // B10 children are kept out of this list because each of them gets its own tab
                // below.
                DbChildNote.BindData(this.AppDataSet.Tables["aop_itemlist"], "type1_type<>'B10'", "");
                //载入自定义页面
                for (int i = tabMain.TabPages.Count - 1; i >= 0; i--)
                {
                    // The loop walks backwards so that RemoveAt never shifts a tab it has not
                    // checked yet; only tabs with a non-empty Tag, the ones added earlier from B10
                    // rows, are removed.
                    String vTag = tabMain.TabPages[i].Tag as String;
                    if (!String.IsNullOrEmpty(vTag))
                    {
                        tabMain.TabPages.RemoveAt(i);
                    }
                }
                // Extra tabs go in from index 1, after the follow-up tab, in item_no order. For
                // example, two B10 rows land at positions 1 and 2 and push the contacts tab to
                // position 3.
                int vIndex = 1;
                foreach (System.Data.DataRow vRow in this.AppDataSet.Tables["aop_itemlist"].Select("type1_type='B10'", "item_no"))
                {
                    string vItemID = vRow["item_id"].ToString();
                    string vItemName = vRow["item_name"].ToString();
                    string vItemImag = vRow["type1_imag"].ToString();

                    System.Windows.Forms.TabPage tabPage = new System.Windows.Forms.TabPage(vItemName);
                    // The tab keeps the child's id; tabMain_SelectedIndexChanged uses it to fetch
                    // the list, and ItemNew uses it as the parent.
                    tabPage.Tag = vItemID;
                    tabMain.TabPages.Insert(vIndex, tabPage);
                    tabPage.ImageKey = vItemImag;
                    vIndex++;
                }
            }
        }

        #region 新增菜单
        /// <summary>
        /// Builds the New menu from aov_type. B11 types and rows whose group is "*" are skipped. An
        /// ungrouped row becomes a top-level entry, and the first row of a group makes a submenu
        /// holding every row of that group.
        /// </summary>
        private void BuildNewStripItem()
        {
            cmsItem.Items.Clear();
            System.Data.DataSet dataSet1 = AppSrv.ItemDataGet("aov_type");
            foreach (System.Data.DataRow typeRow in dataSet1.Tables[0].Rows)
            {
                String itemType1 = typeRow["type1_id"].ToString();
                String name = typeRow["type1_name"].ToString();
                String senp = typeRow["type1_split"].ToString();
                String imag = typeRow["type1_imag"].ToString();
                String itemType = typeRow["type1_type"].ToString();

                ToolStripItem item;
                // Each handler calls ItemNew with the type code and type id of its row.
                EventHandler itemClickHandler = null;
                if (itemType == "B11")
                {
                    continue;
                }
                String typeGroup = typeRow["type1_group"].ToString();
                if (typeGroup == "*")
                {
                    continue;
                }
                if (typeGroup == "")
                {
                    item = cmsItem.Items.Add(name, ResSrv.GetImageFromKey(imag));
                    item.Tag = itemType;
                    // itemType and itemType1 are declared inside the loop body, so each delegate
                    // captures its own row's values.
                    item.Click += itemClickHandler = delegate(Object sender, EventArgs e)
                    {
                        this.ItemNew(itemType, itemType1);
                    };
                    if (senp == "1")
                    {
                        // A type1_split of "1" adds a separator after the entry.
                        cmsItem.Items.Add(new ToolStripSeparator());
                    }
                }
                else
                {
                    //先建子菜单
                    ToolStripMenuItem menuItem = cmsItem.Items.Add(typeGroup) as ToolStripMenuItem;
                    // Quotes in the group name are doubled so the DataTable filter stays a valid
                    // string literal.
                    foreach (System.Data.DataRow newRow in dataSet1.Tables[0].Select("type1_group = '" + typeGroup.Replace("'", "''") + "'"))
                    {
                        itemType1 = newRow["type1_id"].ToString();
                        name = newRow["type1_name"].ToString();
                        senp = newRow["type1_split"].ToString();
                        imag = newRow["type1_imag"].ToString();
                        itemType = newRow["type1_type"].ToString();

                        item = menuItem.DropDownItems.Add(name, ResSrv.GetImageFromKey(imag));
                        item.Tag = itemType;
                        // The outer variables are reassigned on every inner pass, so copies are
                        // taken for the delegate to capture this row's values.
                        String clickType = itemType;
                        String clickType1 = itemType1;
                        item.Click += itemClickHandler = delegate(Object sender, EventArgs e)
                        {
                            this.ItemNew(clickType, clickType1);
                        };
                        if (senp == "1")
                        {
                            // This separator goes on the top-level menu, after the submenu, not
                            // inside it.
                            cmsItem.Items.Add(new ToolStripSeparator());
                        }
                        // Marking the row "*" makes the outer loop skip it later. For example,
                        // rows A (no group), B (G) and C (G): A is added at the top level, B
                        // builds submenu G holding B and C, and C is skipped when the outer loop
                        // reaches it.
                        newRow["type1_group"] = "*";//避免重复创建
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Loads a tab's content the first time it is shown after a rebuild, judged by
        /// TabPageIsLoad. Only one branch runs for each selection.
        /// </summary>
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            //从URL加载地图
            if (this.tabMain.SelectedTab == this.tabPage2
                && !tabMain.TabPageIsLoad(this.tabPage2))
            {
                try
                {
                    //地图坐标
                    string objMap = this.AppDataSet.Tables[0].Rows[0]["item_map"] as string;
                    if (string.IsNullOrEmpty(objMap))
                    {
                        objMap = AppSrv.GetMapUrl(this.AppDataSet.Tables["aop_item"].Rows[0]["item_addr"].ToString());
                    }
                    // Before the browser has a document, setting Url starts navigation; after that
                    // the document window navigates instead.
                    if (webMap.Document == null)
                    {
                        webMap.Url = new Uri(objMap);
                    }
                    else
                    {
                        webMap.Document.Window.Navigate(objMap);
                    }
                }
                catch
                {
                }
            }
            //从URL加载搜索
            else if (this.tabMain.SelectedTab == this.tabPage5
                && !tabMain.TabPageIsLoad(this.tabPage5))
            {
                try
                {
                    //搜索关键字1 = 目标名称
                    string objName = this.AppDataSet.Tables[0].Rows[0]["item_name"] as string;
                    webSearch.Url = new Uri(AppSrv.GetSearchUrl(objName));
                }
                catch
                {
                    webSearch.Url = new Uri("http://www.baidu.com");
                }
            }
            //载入自定义项目
            else if (!string.IsNullOrEmpty(this.tabMain.SelectedTab.Tag as string)
                && !tabMain.TabPageIsLoad(this.tabMain.SelectedTab))
            {
                // The extra tab's list is built on demand from the child id in Tag and uses the
                // same row handler and context menu as the follow-up list.
                string vItemID = this.tabMain.SelectedTab.Tag.ToString();
                MyDataList vDbChild = new MyDataList();
                vDbChild.Dock = DockStyle.Fill;
                vDbChild.ContextMenuStrip = cmsItem;
                vDbChild.RowDataBound += new RowDataBoundEventHandler(DbChildNote_RowDataBound);
                this.tabMain.SelectedTab.Controls.Add(vDbChild);
                vDbChild.UnBindData();
                // Child rows come from a separate fetch keyed by the tab's item id, not from
                // AppDataSet.
                vDbChild.BindData(AppSrv.ItemDataGet("aop_itemlist", vItemID).Tables[0], "", "");
            }
        }

        #region 带跟进动作

        /// <summary>
        /// Builds the row control for a follow-up list. item_logdate must hold a DateTime, because
        /// the cast fails on DBNull.
        /// </summary>
        private Control DbChildNote_RowDataBound(Object sender, RowDataBounEventArgs e)
        {
            string vType1Image = e.DataRow["type1_imag"] as string;
            string vItemType = e.DataRow["type1_type"].ToString();
            Image vItemImage = ResSrv.GetImageFromKey(vType1Image);
            //文件类型单据
            if (vItemType == "E09")
            {
                String itemLink = e.DataRow["item_name"].ToString();
                // For E09 rows, item_name is treated as a file name and the row shows that file
                // type's small system icon in place of the type image.
                Icon icon = CommonSrv.GetFileSmallIcon(itemLink);
                vItemImage = icon.ToBitmap();
            }
            // The sixth argument is false when item_read is "1" and true for any other value,
            // including an empty one.
            PageChildNote vPage = new PageChildNote(e.DataRow["item_name"].ToString()
                , e.DataRow["item_body"].ToString()
                , vItemImage
                , e.DataRow["item_loguser"].ToString()
                , ((DateTime)e.DataRow["item_logdate"]).ToString("yyyy-MM-dd HH:mm")
                , (e.DataRow["item_read"].ToString() == "1" ? false : true)
                , false
            );
            // Rows alternate colour by index: 0, 2, 4 are LightCyan and 1, 3, 5 are WhiteSmoke.
            vPage.RowBackColor = (e.RowIndex % 2 == 0)
                ? Color.LightCyan : Color.WhiteSmoke;
            vPage.ItemClicked += new EventHandler(DbChildNote_ItemClicked);
            return vPage;
        }

        /// <summary>
        /// Acts only when the clicked page carries its DataRow in Tag and the shared form is a
        /// FormItem; it opens the child by type1_type and item_id.
        /// </summary>
        void DbChildNote_ItemClicked(object sender, EventArgs e)
        {
            PageChildNote vPage = sender as PageChildNote;
            if (vPage != null && vPage.Tag is DataRow)
            {
                DataRow vRow = vPage.Tag as DataRow;
                string vItemID = vRow["item_id"].ToString();
                string vItemType = vRow["type1_type"].ToString();
                FormItem vForm = AppShareForm as GARDAREX.Mail.FormItem;
                if (vForm != null)
                {
                    vForm.ItemOpen(vItemType, vItemID);
                }
            }
        } 

        #endregion

        #region 带文件动作

        /// <summary>
        /// Builds a row control for a file list; the default image key comes from row 0 of the
        /// page's first table, not from the bound row.
        /// </summary>
        private Control DbChildFile_RowDataBound(Object sender, RowDataBounEventArgs e)
        {
            string vName = e.DataRow["item_name"].ToString();
            string vItemType = e.DataRow["type1_type"].ToString();
            string vFileName = AppDataSet.Tables[0].Rows[0]["type1_imag"] as string;
            Image vFileImg = ResSrv.GetImageFromKey(vFileName);
            //文件类型单据
            if (vItemType == "E09")
            {
                Icon icon = CommonSrv.GetFileSmallIcon(vName);
                vFileImg = icon.ToBitmap();
            }
            PageChildFile vPage = new PageChildFile(vName, vFileImg
                , e.DataRow["item_loguser"].ToString()
                , ((DateTime)e.DataRow["item_logdate"]).ToString("yyyy-MM-dd HH:mm")
                , (e.DataRow["item_read"].ToString() == "1" ? false : true)
                , false
            );
            // The row is 8 pixels narrower than the follow-up list; a 286-pixel list gives a
            // 278-pixel row.
            vPage.Width = this.DbChildNote.Width - 8;
            vPage.ItemClicked += new EventHandler(DbChildFile_ItemClicked);
            return vPage;
        }

        /// <summary>
        /// Like the follow-up handler, but the type passed to ItemOpen comes from the item_type
        /// column.
        /// </summary>
        void DbChildFile_ItemClicked(object sender, EventArgs e)
        {
            PageChildFile vPage = sender as PageChildFile;
            if (vPage != null && vPage.Tag is DataRow)
            {
                DataRow vRow = vPage.Tag as DataRow;
                string vItemID = vRow["item_id"].ToString();
                string vItemType = vRow["item_type"].ToString();
                FormItem vForm = AppShareForm as GARDAREX.Mail.FormItem;
                if (vForm != null)
                {
                    vForm.ItemOpen(vItemType, vItemID);
                }
            }
        } 

        #endregion

        #region 带IM动作

        /// <summary>
        /// The contact row shows the current item's name, as read from the name link label, next to
        /// the contact's fields; the last argument is always empty.
        /// </summary>
        private Control DbChildMan_RowDataBound(Object sender, RowDataBounEventArgs e)
        {
            PageChildMan vPage = new PageChildMan(e.DataRow["itemman_name"].ToString()
                , this.DbItemName.Text
                , e.DataRow["itemman_tel"].ToString()
                , e.DataRow["itemman_mobi"].ToString()
                , e.DataRow["itemman_fax"].ToString()
                , e.DataRow["itemman_mail"].ToString()
                , e.DataRow["itemman_msn"].ToString()
                , e.DataRow["itemman_qq"].ToString()
                , e.DataRow["itemman_desc"].ToString()
                , ""
            );
            vPage.ItemClicked += new EventHandler(DbChildMan_ItemClicked);
            return vPage;
        }

        /// <summary>
        /// A contact page with a DataRow in Tag opens the current item, not the contact; a click
        /// that arrives from a MyPictureBox only shows a message.
        /// </summary>
        void DbChildMan_ItemClicked(object sender, EventArgs e)
        {
            if (sender is PageChildMan)
            {
                PageChildMan vPage = sender as PageChildMan;
                if (vPage != null && vPage.Tag is DataRow)
                {
                    this.DbItemName_LinkClicked(this, null);
                }
            }
            else if (sender is MyPictureBox)
            {
                this.MessageBoxShow("抱歉,当前功能暂时未开通!", false);
            }
        } 

        #endregion

        /// <summary>
        /// Opens the current record as type B11 through the shared FormItem; the event args are not
        /// read, so passing null is allowed.
        /// </summary>
        void DbItemName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormItem vForm = AppShareForm as GARDAREX.Mail.FormItem;
            if (vForm != null)
            {
                vForm.ItemOpen("B11", _ItemID);
            }
        }

        /// <summary>
        /// Creates a child of the given type. The parent is this item, or the selected extra tab's
        /// item. The page is rebuilt only after a dialog that was not cancelled, or after a file
        /// was chosen.
        /// </summary>
        public void ItemNew(String itemType, String itemType1)
        {
            string prtID = this._ItemID;
            // The default path is item_path2 of row 0 of the first table.
            string path1 = this.AppDataSet.Tables[0].Rows[0]["item_path2"].ToString();
            if (!String.IsNullOrEmpty(tabMain.SelectedTab.Tag as string))
            {
                prtID = this.tabMain.SelectedTab.Tag.ToString();
                // Inside an extra tab, the tab text becomes a path segment: item_path2 "A\B" with
                // tab "Docs" gives "A\B\Docs".
                path1 = path1 + @"\" + tabMain.SelectedTab.Text;
            }
            //验证新增权限
            if (!AppSrv.ItemRightGet(prtID, "2"))
            {
                // Right "2" is checked against the actual parent, so an extra tab is judged on its
                // own rights.
                System.Windows.Forms.MessageBox.Show("无权在当前项目下新增!");
                return;
            }
            //目录
            if (itemType == "B10")
            {
                FormItemDir vForm1 = new FormItemDir(itemType1, prtID, path1);
                if (vForm1.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
            }
            //客户
            else if (itemType == "B11")
            {
                FormItemBus vForm1 = new FormItemBus(itemType1, prtID, path1);
                if (vForm1.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
            }
            //链接
            else if (itemType == "B09")
            {
                FormItemSeo vForm1 = new FormItemSeo(prtID, path1);
                if (vForm1.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
            }
            //联系人
            else if (itemType == "B13")
            {
                FormItemMan vForm1 = new FormItemMan(itemType1, prtID, path1);
                if (vForm1.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
            }
            //邮件
            else if (itemType == "E01")
            {
                FormItemMail vForm1 = new FormItemMail(itemType1, prtID, path1, "");
                if (vForm1.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
            }
            //笔记
            else if (itemType == "E06")
            {
                FormItemNote vForm1 = new FormItemNote(itemType1, prtID, path1);
                if (vForm1.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
            }
            //文档
            else if (itemType == "E08")
            {
                FormItemDoc vForm1 = new FormItemDoc(prtID, path1);
                if (vForm1.ShowDialog() == DialogResult.Cancel)
                {
                    return;
                }
            }
            //文件
            else if (itemType == "E09")
            {
                //添加文件到单据
                OpenFileDialog openFile = new OpenFileDialog();
                if (openFile.ShowDialog() == DialogResult.OK)
                {
                    string fileName = openFile.FileName;
                    StringCollection fileCollection = new StringCollection();
                    fileCollection.Add(fileName);
                    // The chosen file is placed on the clipboard as a file drop list before
                    // ItemMove runs. ItemMove runs only when a file was chosen.
                    Clipboard.SetFileDropList(fileCollection);
                }
                else
                {
                    return;
                }

                FormItem vForm = AppShareForm as GARDAREX.Mail.FormItem;
                if (vForm != null)
                {
                    // The move reads the clipboard file set just above and places it under prtID.
                    vForm.ItemMove("", prtID, "1");
                }
            }
            else
            {
                // Type codes not listed above do nothing and do not rebuild the page.
                return;
            }

            // The rebuild reloads the whole record, even when the new item went under an extra
            // tab; that tab is reloaded the next time it is shown.
            this.RebuildPage(this._ItemID);
        }
    }
}
