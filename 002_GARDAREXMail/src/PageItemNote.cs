/*
 * Shows one item's record in a two-tab user control. The constructor stores the item ID. Load sets
 * the tab images and calls RebuildPage, which fetches the item through AppSrv and fills the header
 * fields, the HTML body and the attachment list. Attachment open, save and double-click are handed
 * to ResSrv, and the attachment menu enables its entries from the selected attachment's name and
 * text. Name-link clicks and HTML commands are passed to the host form when AppShareForm is a
 * FormItem.
 */
using GARDAREX.Win;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace GARDAREX.Mail
{
    [ComVisible(true)]
    public class PageItemNote : MyControl, IPageItem
    {
        public PageItemNote(string itemID)
        {
            InitializeComponent();
            // Only the ID is stored here, so the controls keep their designer defaults until Load
            // calls RebuildPage.
            _ItemID = itemID;
        }

        private void PageItemNote_Load(object sender, EventArgs e)
        {
            tabMain.ImageList = ResSrv.AppImageList;
            tabPage1.ImageKey = "990371";
            tabPage3.ImageKey = "990250";
            RebuildPage(_ItemID);
        }

        public void RebuildPage(string itemID)
        {
            _ItemID = itemID;
            // The returned set replaces AppDataSet before the row count is checked, whether or not
            // one row comes back.
            base.AppDataSet = AppSrv.ItemDataGet("aop_itembody", new object[] { _ItemID, "E06" });
            // The controls are filled only when exactly one item row is returned; with zero or
            // several rows they keep their previous contents.
            if (base.AppDataSet != null && base.AppDataSet.Tables["aop_item"].Rows.Count == 1)
            {
                DataRow dataRow = base.AppDataSet.Tables["aop_item"].Rows[0];
                string itemType = dataRow["item_type"].ToString();
                pImage.Image = ResSrv.GetImageFromType(itemType);
                DbItemName.Text = dataRow["item_name"].ToString();
                string text = dataRow["item_body"].ToString();
                DbItemTo.Text = dataRow["item_lastuser"].ToString();
                DbItemCc.Text = dataRow["item_lastdate"].ToString();
                RichBody.DocumentText = text;
                ResSrv.AttachmentBuild(lvAttachment, base.AppDataSet);
                // The attachment panel is hidden when AttachmentBuild added no items to the list.
                pAttachment.Visible = lvAttachment.Items.Count != 0;
            }
        }

        private void cmsAtta_Opening(object sender, CancelEventArgs e)
        {
            // If nothing is selected, the menu does not open, so the click handler below never
            // sees an empty selection for open or save.
            if (lvAttachment.SelectedIndices.Count == 0)
            {
                e.Cancel = true;
                return;
            }
            string text = lvAttachment.SelectedItems[0].Name;
            // The item's Name is removed from its Text before looking for "%". Name "a.txt" with
            // Text "a.txt 40%" leaves " 40%", so open and save are both disabled.
            bool flag = !lvAttachment.SelectedItems[0].Text.Replace(text, "").Contains("%");
            if (!flag)
            {
                tsmAttaOpen.Enabled = false;
                tsmAttaSave.Enabled = false;
                return;
            }
            tsmAttaSave.Enabled = true;
            text = text.ToLower();
            // These are plain substring tests on the lowercased name. So "data.json" contains
            // ".js" and cannot be opened, and a name with no dot is also refused.
            if (text.Contains(".") && !text.Contains("%") && !text.Contains(".exe") && !text.Contains(".bat") && !text.Contains(".msi") && !text.Contains(".vbs") && !text.Contains(".js") && !text.Contains(".cmd") && !text.Contains(".scr") && !ResSrv.IsRunFile(text))
            {
                tsmAttaOpen.Enabled = true;
                return;
            }
            tsmAttaOpen.Enabled = false;
        }

        private void cmsAtta_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The menu is hidden before the ResSrv call runs.
            cmsAtta.Hide();
            if (e.ClickedItem == tsmAttaOpen)
            {
                ResSrv.AttachmentOpen(lvAttachment);
                return;
            }
            if (e.ClickedItem == tsmAttaSave)
            {
                ResSrv.AttachmentSave(lvAttachment);
                return;
            }
            if (e.ClickedItem == tsmAttaDel && lvAttachment.SelectedItems.Count == 1)
            {
                // Only the list view entry is removed here, and AppDataSet is not changed.
                lvAttachment.SelectedItems[0].Remove();
                lvAttachment.Refresh();
            }
        }

        private void lvAttachment_DoubleClick(object sender, EventArgs e)
        {
            ResSrv.AttachmentDoubleClick(lvAttachment);
        }

        private Control DbChildMan_RowDataBound(object sender, RowDataBounEventArgs e)
        {
            // Each bound row becomes a PageChildMan built from the itemman_* columns, with an
            // empty string as the last argument. The returned control is what the caller places
            // for that row.
            PageChildMan pageChildMan = new PageChildMan(e.DataRow["itemman_name"].ToString(), e.DataRow["itemman_busname"].ToString(), e.DataRow["itemman_tel"].ToString(), e.DataRow["itemman_mobi"].ToString(), e.DataRow["itemman_fax"].ToString(), e.DataRow["itemman_mail"].ToString(), e.DataRow["itemman_msn"].ToString(), e.DataRow["itemman_qq"].ToString(), e.DataRow["itemman_desc"].ToString(), "");
            pageChildMan.ItemClicked += new EventHandler(DbChildMan_ItemClicked);
            return pageChildMan;
        }

        private void DbChildMan_ItemClicked(object sender, EventArgs e)
        {
            // Clicks from a PageChildMan do nothing. A MyPictureBox sender shows a "not available"
            // message, and any other sender is ignored.
            if (!(sender is PageChildMan))
            {
                if (sender is MyPictureBox)
                {
                    base.MessageBoxShow("抱歉,当前功能暂时未开通!", false);
                }
                return;
            }
        }

        private void DbItemName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Nothing happens unless the shared form is a FormItem.
            FormItem formItem = AppShareForm as FormItem;
            if (formItem != null)
            {
                formItem.ItemOpen("B11", _ItemID, new string[0]);
            }
        }

        private void RichBody_HtmlCommand(object sender, HtmlCommandEventArgs e)
        {
            FormItem formItem;
            // Only the "OQ:ItemOpen" command is handled, and its argument is passed on unchanged
            // to OpenItemDetail.
            if (e.CommandName == "OQ:ItemOpen" && (formItem = AppShareForm as FormItem) != null)
            {
                formItem.OpenItemDetail(e.CommandArg, false);
            }
        }
        /// <summary>
        /// ID of the item currently shown. It is replaced on every RebuildPage call.
        /// </summary>
        private string _ItemID = "";

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            cmsAtta = new ContextMenuStrip(components);
            tsmAttaOpen = new ToolStripMenuItem();
            tsmAttaSave = new ToolStripMenuItem();
            tssAtta1 = new ToolStripSeparator();
            tsmAttaDel = new ToolStripMenuItem();
            pFrame = new MyPanel();
            tabMain = new MyTabControl();
            tabPage1 = new TabPage();
            RichBody = new MyRichHtmlBox();
            lLine = new Label();
            pAttachment = new Panel();
            lvAttachment = new MyListView();
            lDbMailAtta = new Label();
            pMailCc = new Panel();
            DbItemCc = new MyTextBox();
            lDbMailCc = new Label();
            pMailTo = new Panel();
            DbItemTo = new MyTextBox();
            lDbMailTo = new Label();
            panelS = new Panel();
            DbItemName = new Label();
            pImage = new PictureBox();
            tabPage3 = new TabPage();
            myPanel2 = new MyPanel();
            webBrowserNote = new WebBrowser();
            myPanel1 = new MyPanel();
            DbNoteType2 = new RadioButton();
            lDbNoteText = new MyLabel();
            DbNoteType1 = new RadioButton();
            myLabel2 = new MyLabel();
            DbNoteItem = new MyTextBox();
            myLabel1 = new MyLabel();
            bNote = new MyButton();
            DbNoteText = new MyTextBox();
            DbNoteNums = new MyNumericUpDown();
            cmsAtta.SuspendLayout();
            pFrame.SuspendLayout();
            tabMain.SuspendLayout();
            tabPage1.SuspendLayout();
            pAttachment.SuspendLayout();
            pMailCc.SuspendLayout();
            pMailTo.SuspendLayout();
            panelS.SuspendLayout();
            ((ISupportInitialize)pImage).BeginInit();
            tabPage3.SuspendLayout();
            myPanel2.SuspendLayout();
            myPanel1.SuspendLayout();
            ((ISupportInitialize)DbNoteNums).BeginInit();
            SuspendLayout();
            // 
            // cmsAtta
            // 
            cmsAtta.Items.AddRange(new ToolStripItem[] { tsmAttaOpen, tsmAttaSave, tssAtta1, tsmAttaDel });
            cmsAtta.Name = "cmsAtta";
            cmsAtta.Size = new Size(110, 76);
            cmsAtta.Opening += new CancelEventHandler(cmsAtta_Opening);
            cmsAtta.ItemClicked += new ToolStripItemClickedEventHandler(cmsAtta_ItemClicked);
            // 
            // tsmAttaOpen
            // 
            tsmAttaOpen.Name = "tsmAttaOpen";
            tsmAttaOpen.Size = new Size(109, 22);
            tsmAttaOpen.Text = "打开";
            // 
            // tsmAttaSave
            // 
            tsmAttaSave.Name = "tsmAttaSave";
            tsmAttaSave.Size = new Size(109, 22);
            tsmAttaSave.Text = "另存...";
            // 
            // tssAtta1
            // 
            tssAtta1.Name = "tssAtta1";
            tssAtta1.Size = new Size(106, 6);
            // 
            // tsmAttaDel
            // 
            tsmAttaDel.Name = "tsmAttaDel";
            tsmAttaDel.Size = new Size(109, 22);
            tsmAttaDel.Text = "删除";
            // 
            // pFrame
            // 
            pFrame.BackColor = Color.White;
            pFrame.BorderColor = Color.FromArgb(127, 157, 185);
            pFrame.CanReadOnly = true;
            pFrame.Controls.Add(tabMain);
            pFrame.Dock = DockStyle.Fill;
            pFrame.Location = new Point(0, 0);
            pFrame.MouseDownImage = null;
            pFrame.MouseEnterImage = null;
            pFrame.Name = "pFrame";
            pFrame.Size = new Size(300, 508);
            pFrame.TabIndex = 15;
            pFrame.TransparentColor = Color.Transparent;
            // 
            // tabMain
            // 
            tabMain.CanReadOnly = true;
            tabMain.Controls.Add(tabPage1);
            tabMain.Controls.Add(tabPage3);
            tabMain.Dock = DockStyle.Fill;
            tabMain.ImeMode = ImeMode.NoControl;
            tabMain.ItemSize = new Size(90, 26);
            tabMain.Location = new Point(0, 0);
            tabMain.Name = "tabMain";
            tabMain.SelectedIndex = 0;
            tabMain.Size = new Size(300, 508);
            tabMain.TabIndex = 8;
            // 
            // tabPage1
            // 
            tabPage1.BackColor = Color.White;
            tabPage1.Controls.Add(RichBody);
            tabPage1.Controls.Add(lLine);
            tabPage1.Controls.Add(pAttachment);
            tabPage1.Controls.Add(pMailCc);
            tabPage1.Controls.Add(pMailTo);
            tabPage1.Controls.Add(panelS);
            tabPage1.Location = new Point(4, 30);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(292, 474);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "记录";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // RichBody
            // 
            RichBody.BackColor = Color.FromArgb(191, 219, 255);
            RichBody.BodyHtml = "<DIV>\r\n<DIV><FONT size=2></DIV></DIV></FONT>";
            RichBody.BodyText = "";
            RichBody.CanReadOnly = true;
            RichBody.Dock = DockStyle.Fill;
            RichBody.DocumentText = "<html><body style=\"MARGIN: 3px;\"><div><div><FONT size=2></div></div></body></html>";
            RichBody.IsEditable = false;
            RichBody.IsHtml = false;
            RichBody.Location = new Point(3, 134);
            RichBody.Name = "RichBody";
            RichBody.Size = new Size(286, 337);
            RichBody.TabIndex = 15;
            RichBody.ToolBarEnabled = true;
            RichBody.ToolBarVisible = false;
            RichBody.HtmlCommand += new HtmlCommandEventHandler(RichBody_HtmlCommand);
            // 
            // lLine
            // 
            lLine.BackColor = Color.FromArgb(127, 157, 185);
            lLine.Dock = DockStyle.Top;
            lLine.FlatStyle = FlatStyle.Flat;
            lLine.Location = new Point(3, 133);
            lLine.Name = "lLine";
            lLine.Size = new Size(286, 1);
            lLine.TabIndex = 16;
            // 
            // pAttachment
            // 
            pAttachment.Controls.Add(lvAttachment);
            pAttachment.Controls.Add(lDbMailAtta);
            pAttachment.Dock = DockStyle.Top;
            pAttachment.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            pAttachment.Location = new Point(3, 80);
            pAttachment.Margin = new Padding(3, 0, 3, 0);
            pAttachment.Name = "pAttachment";
            pAttachment.Size = new Size(286, 53);
            pAttachment.TabIndex = 4;
            // 
            // lvAttachment
            // 
            lvAttachment.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvAttachment.BackColor = Color.White;
            lvAttachment.BorderStyle = BorderStyle.None;
            lvAttachment.CanReadOnly = true;
            lvAttachment.ContextMenuStrip = cmsAtta;
            lvAttachment.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            lvAttachment.HideSelection = false;
            lvAttachment.Location = new Point(68, 2);
            lvAttachment.MultiSelect = false;
            lvAttachment.Name = "lvAttachment";
            lvAttachment.OriginalSelectedIndex = -1;
            lvAttachment.Scrollable = false;
            lvAttachment.Size = new Size(210, 46);
            lvAttachment.TabIndex = 31;
            lvAttachment.UseCompatibleStateImageBehavior = false;
            lvAttachment.View = View.SmallIcon;
            lvAttachment.DoubleClick += new EventHandler(lvAttachment_DoubleClick);
            // 
            // lDbMailAtta
            // 
            lDbMailAtta.AutoSize = true;
            lDbMailAtta.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            lDbMailAtta.ForeColor = SystemColors.ControlDarkDark;
            lDbMailAtta.Location = new Point(3, 4);
            lDbMailAtta.Name = "lDbMailAtta";
            lDbMailAtta.Size = new Size(59, 12);
            lDbMailAtta.TabIndex = 2;
            lDbMailAtta.Text = "附    件:";
            // 
            // pMailCc
            // 
            pMailCc.Controls.Add(DbItemCc);
            pMailCc.Controls.Add(lDbMailCc);
            pMailCc.Dock = DockStyle.Top;
            pMailCc.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            pMailCc.Location = new Point(3, 60);
            pMailCc.Margin = new Padding(3, 0, 3, 0);
            pMailCc.Name = "pMailCc";
            pMailCc.Size = new Size(286, 20);
            pMailCc.TabIndex = 3;
            // 
            // DbItemCc
            // 
            DbItemCc.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            DbItemCc.BackColor = Color.White;
            DbItemCc.BorderStyle = BorderStyle.None;
            DbItemCc.CanReadOnly = true;
            DbItemCc.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            DbItemCc.Location = new Point(68, 3);
            DbItemCc.Name = "DbItemCc";
            DbItemCc.ReadOnly = true;
            DbItemCc.Size = new Size(210, 14);
            DbItemCc.TabIndex = 4;
            // 
            // lDbMailCc
            // 
            lDbMailCc.AutoSize = true;
            lDbMailCc.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            lDbMailCc.ForeColor = SystemColors.ControlDarkDark;
            lDbMailCc.Location = new Point(3, 4);
            lDbMailCc.Name = "lDbMailCc";
            lDbMailCc.Size = new Size(59, 12);
            lDbMailCc.TabIndex = 2;
            lDbMailCc.Text = "记录时间:";
            // 
            // pMailTo
            // 
            pMailTo.Controls.Add(DbItemTo);
            pMailTo.Controls.Add(lDbMailTo);
            pMailTo.Dock = DockStyle.Top;
            pMailTo.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            pMailTo.Location = new Point(3, 40);
            pMailTo.Name = "pMailTo";
            pMailTo.Size = new Size(286, 20);
            pMailTo.TabIndex = 2;
            // 
            // DbItemTo
            // 
            DbItemTo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            DbItemTo.BackColor = Color.White;
            DbItemTo.BorderStyle = BorderStyle.None;
            DbItemTo.CanReadOnly = true;
            DbItemTo.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            DbItemTo.Location = new Point(68, 3);
            DbItemTo.Name = "DbItemTo";
            DbItemTo.ReadOnly = true;
            DbItemTo.Size = new Size(210, 14);
            DbItemTo.TabIndex = 3;
            // 
            // lDbMailTo
            // 
            lDbMailTo.AutoSize = true;
            lDbMailTo.Font = new Font("宋体", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            lDbMailTo.ForeColor = SystemColors.ControlDarkDark;
            lDbMailTo.Location = new Point(3, 4);
            lDbMailTo.Name = "lDbMailTo";
            lDbMailTo.Size = new Size(59, 12);
            lDbMailTo.TabIndex = 2;
            lDbMailTo.Text = "记 录 人:";
            // 
            // panelS
            // 
            panelS.Controls.Add(DbItemName);
            panelS.Controls.Add(pImage);
            panelS.Dock = DockStyle.Top;
            panelS.Font = new Font("宋体", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            panelS.Location = new Point(3, 3);
            panelS.Margin = new Padding(3, 0, 3, 0);
            panelS.Name = "panelS";
            panelS.Size = new Size(286, 37);
            panelS.TabIndex = 17;
            // 
            // DbItemName
            // 
            DbItemName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            DbItemName.AutoEllipsis = true;
            DbItemName.BackColor = Color.White;
            DbItemName.Font = new Font("宋体", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            DbItemName.Location = new Point(32, 10);
            DbItemName.Name = "DbItemName";
            DbItemName.Size = new Size(251, 20);
            DbItemName.TabIndex = 13;
            DbItemName.Text = "Bill";
            // 
            // pImage
            // 
            pImage.Image = GARDAREX.Mail.Properties.Resources._990371;
            pImage.Location = new Point(10, 10);
            pImage.Name = "pImage";
            pImage.Size = new Size(16, 16);
            pImage.SizeMode = PictureBoxSizeMode.AutoSize;
            pImage.TabIndex = 14;
            pImage.TabStop = false;
            // 
            // tabPage3
            // 
            tabPage3.Controls.Add(myPanel2);
            tabPage3.Controls.Add(myPanel1);
            tabPage3.Location = new Point(4, 30);
            tabPage3.Name = "tabPage3";
            tabPage3.Size = new Size(292, 474);
            tabPage3.TabIndex = 2;
            tabPage3.Text = "评论";
            tabPage3.UseVisualStyleBackColor = true;
            // 
            // myPanel2
            // 
            myPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            myPanel2.BorderColor = Color.White;
            myPanel2.CanReadOnly = true;
            myPanel2.Controls.Add(webBrowserNote);
            myPanel2.Location = new Point(0, 3);
            myPanel2.MouseDownImage = null;
            myPanel2.MouseEnterImage = null;
            myPanel2.Name = "myPanel2";
            myPanel2.Size = new Size(292, 280);
            myPanel2.TabIndex = 17;
            myPanel2.TransparentColor = Color.Transparent;
            // 
            // webBrowserNote
            // 
            webBrowserNote.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            webBrowserNote.Location = new Point(3, 1);
            webBrowserNote.MinimumSize = new Size(20, 20);
            webBrowserNote.Name = "webBrowserNote";
            webBrowserNote.Size = new Size(286, 275);
            webBrowserNote.TabIndex = 4;
            // 
            // myPanel1
            // 
            myPanel1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            myPanel1.BackColor = Color.FromArgb(191, 219, 255);
            myPanel1.BorderColor = Color.FromArgb(127, 157, 185);
            myPanel1.CanReadOnly = true;
            myPanel1.Controls.Add(DbNoteType2);
            myPanel1.Controls.Add(lDbNoteText);
            myPanel1.Controls.Add(DbNoteType1);
            myPanel1.Controls.Add(myLabel2);
            myPanel1.Controls.Add(DbNoteItem);
            myPanel1.Controls.Add(myLabel1);
            myPanel1.Controls.Add(bNote);
            myPanel1.Controls.Add(DbNoteText);
            myPanel1.Controls.Add(DbNoteNums);
            myPanel1.Location = new Point(1, 283);
            myPanel1.MouseDownImage = null;
            myPanel1.MouseEnterImage = null;
            myPanel1.Name = "myPanel1";
            myPanel1.Size = new Size(289, 189);
            myPanel1.TabIndex = 16;
            myPanel1.TransparentColor = Color.Transparent;
            // 
            // DbNoteType2
            // 
            DbNoteType2.AutoSize = true;
            DbNoteType2.Location = new Point(64, 12);
            DbNoteType2.Name = "DbNoteType2";
            DbNoteType2.Size = new Size(47, 16);
            DbNoteType2.TabIndex = 10;
            DbNoteType2.Text = "投票";
            DbNoteType2.UseVisualStyleBackColor = true;
            // 
            // lDbNoteText
            // 
            lDbNoteText.AutoSize = true;
            lDbNoteText.CanReadOnly = true;
            lDbNoteText.Location = new Point(6, 81);
            lDbNoteText.Name = "lDbNoteText";
            lDbNoteText.Size = new Size(125, 12);
            lDbNoteText.TabIndex = 15;
            lDbNoteText.Text = "评论内容或投票主题：";
            // 
            // DbNoteType1
            // 
            DbNoteType1.AutoSize = true;
            DbNoteType1.Checked = true;
            DbNoteType1.Location = new Point(11, 12);
            DbNoteType1.Name = "DbNoteType1";
            DbNoteType1.Size = new Size(47, 16);
            DbNoteType1.TabIndex = 9;
            DbNoteType1.TabStop = true;
            DbNoteType1.Text = "评论";
            DbNoteType1.UseVisualStyleBackColor = true;
            // 
            // myLabel2
            // 
            myLabel2.AutoSize = true;
            myLabel2.CanReadOnly = true;
            myLabel2.Location = new Point(5, 38);
            myLabel2.Name = "myLabel2";
            myLabel2.Size = new Size(167, 12);
            myLabel2.TabIndex = 13;
            myLabel2.Text = "投票候选项目(多项用,分隔)：";
            // 
            // DbNoteItem
            // 
            DbNoteItem.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            DbNoteItem.CanReadOnly = true;
            DbNoteItem.Enabled = false;
            DbNoteItem.Location = new Point(6, 53);
            DbNoteItem.Name = "DbNoteItem";
            DbNoteItem.Size = new Size(207, 21);
            DbNoteItem.TabIndex = 10;
            // 
            // myLabel1
            // 
            myLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            myLabel1.AutoSize = true;
            myLabel1.CanReadOnly = true;
            myLabel1.Location = new Point(219, 38);
            myLabel1.Name = "myLabel1";
            myLabel1.Size = new Size(35, 12);
            myLabel1.TabIndex = 12;
            myLabel1.Text = "可选?";
            // 
            // bNote
            // 
            bNote.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            bNote.BackgroundImage = GARDAREX.Mail.Properties.Resources._990111;
            bNote.CanReadOnly = true;
            bNote.FlatStyle = FlatStyle.Flat;
            bNote.Location = new Point(183, 158);
            bNote.MouseDownImage = GARDAREX.Mail.Properties.Resources._990113;
            bNote.MouseEnterImage = GARDAREX.Mail.Properties.Resources._990112;
            bNote.Name = "bNote";
            bNote.Selected = false;
            bNote.Size = new Size(95, 28);
            bNote.TabIndex = 5;
            bNote.Text = "发布";
            bNote.TransparentColor = Color.Transparent;
            bNote.UseVisualStyleBackColor = true;
            // 
            // DbNoteText
            // 
            DbNoteText.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DbNoteText.CanReadOnly = true;
            DbNoteText.Location = new Point(6, 96);
            DbNoteText.Multiline = true;
            DbNoteText.Name = "DbNoteText";
            DbNoteText.Size = new Size(272, 56);
            DbNoteText.TabIndex = 6;
            // 
            // DbNoteNums
            // 
            DbNoteNums.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            DbNoteNums.CanReadOnly = true;
            DbNoteNums.Enabled = false;
            DbNoteNums.Location = new Point(219, 53);
            DbNoteNums.Name = "DbNoteNums";
            DbNoteNums.Size = new Size(59, 21);
            DbNoteNums.TabIndex = 9;
            // 
            // PageItemNote
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Control;
            Controls.Add(pFrame);
            Name = "PageItemNote";
            Size = new Size(300, 508);
            Load += new EventHandler(PageItemNote_Load);
            cmsAtta.ResumeLayout(false);
            pFrame.ResumeLayout(false);
            tabMain.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            pAttachment.ResumeLayout(false);
            pAttachment.PerformLayout();
            pMailCc.ResumeLayout(false);
            pMailCc.PerformLayout();
            pMailTo.ResumeLayout(false);
            pMailTo.PerformLayout();
            panelS.ResumeLayout(false);
            panelS.PerformLayout();
            ((ISupportInitialize)pImage).EndInit();
            tabPage3.ResumeLayout(false);
            myPanel2.ResumeLayout(false);
            myPanel1.ResumeLayout(false);
            myPanel1.PerformLayout();
            ((ISupportInitialize)DbNoteNums).EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Container that owns cmsAtta. It is disposed in Dispose when disposing is true.
        /// </summary>
        private IContainer components;
        private MyPanel pFrame;
        private PictureBox pImage;
        private MyTabControl tabMain;
        private TabPage tabPage1;
        private Label lLine;
        private Panel pMailTo;
        private Label lDbMailTo;
        private Panel pMailCc;
        private Label lDbMailCc;
        private Panel pAttachment;
        private Label lDbMailAtta;
        private Label DbItemName;
        private MyListView lvAttachment;
        private MyTextBox DbItemTo;
        private MyTextBox DbItemCc;
        private TabPage tabPage3;
        private ContextMenuStrip cmsAtta;
        private ToolStripMenuItem tsmAttaOpen;
        private ToolStripMenuItem tsmAttaSave;
        private ToolStripSeparator tssAtta1;
        private ToolStripMenuItem tsmAttaDel;
        private MyRichHtmlBox RichBody;
        private Panel panelS;
        private MyPanel myPanel2;
        private WebBrowser webBrowserNote;
        private MyPanel myPanel1;
        private RadioButton DbNoteType2;
        private MyLabel lDbNoteText;
        private RadioButton DbNoteType1;
        private MyLabel myLabel2;
        private MyTextBox DbNoteItem;
        private MyLabel myLabel1;
        private MyButton bNote;
        private MyTextBox DbNoteText;
        private MyNumericUpDown DbNoteNums;
    }
}
