/*
 * Runs a chat window with one tab per conversation, a read-only message history, an input box and
 * a member list, all built from the DataSet in the base form's AppDataSet. Table 0 holds rows
 * keyed by chat_code with member fields (chat_god, alias, status, mail) and counters; table 1
 * holds message rows keyed by chat1_code and numbered by chat1_no. Nearly every handler repeats
 * one cycle: stop timer1, get a DataSet from AppSrv, merge it into AppDataSet, call ChatJoin, then
 * restart the timer in finally. ChatJoin turns the merged data into tabs, members and history, and
 * reports the chat count and a flag back to the owning FormFrame through RefreshChat. Closing only
 * hides the form unless FormClose has set AppCanClose first.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using GARDAREX.Win;
using GARDAREX.Common;
using GARDAREX.Mail.Properties;
using System.Drawing;

namespace GARDAREX.Mail
{
    /// <summary>
    /// Kept alive between uses; each catch block here discards the exception, and the finally block
    /// still restarts timer1.
    /// </summary>
    public class FormItemChat : MyForm
    {
        /// <summary>
        /// Owner form; it receives RefreshChat(count, flag) at the end of ChatJoin, and
        /// RefreshChat(0, false) when the last chat is stopped.
        /// </summary>
        private FormFrame _FormItem = null;
        /// <summary>
        /// Code of the chat shown in the history pane, or empty when none is chosen; ChatJoin
        /// checks, enlarges and shows the stop button only for the tab whose code equals it.
        /// </summary>
        private string _HotChatCode = "";
        /// <summary>
        /// Maps chat code to the last chat_count already shown or notified; a key being present
        /// means that chat's three tool strip items already exist, and new keys start at 0.
        /// </summary>
        private Hashtable _HashChats = null;

        private System.ComponentModel.IContainer components = null;
        private ToolStrip tsMenu;
        private Timer timer1;
        private MyPanel pHead;
        private MyLabel myLabel1;
        private MyRichHtmlBox DbChatBody;
        private MyRichHtmlBox RichBody;
        private MyListView lvMan;
        private Button bSend;
        private ImageList imageList1;
        private ColumnHeader columnHeader1;
        private MyButton bAddMan;
        private MyPanel myPanel1;
        private MyPanel myPanel2;

        //--公开属性
        public string HotChatCode { get { return _HotChatCode; } private set { _HotChatCode = value; } }
        /// <summary>
        /// Loads the chat list with an empty code and builds the tabs before the form is first
        /// shown, so notifications can arrive while it is hidden.
        /// </summary>
        public FormItemChat(FormFrame formItem)
        {
            InitializeComponent();
            this._FormItem = formItem;
            this._HashChats = new Hashtable();

            base.AppDataSet = AppSrv.ChatGet("", true);
            this.ChatJoin(true);
            timer1.Start();
        }

        private void FormItemChat_Load(object sender, EventArgs e)
        {
            this.timer1.Stop();
            try
            {
                // With no chat chosen, the row with the highest chat_no is taken: Select sorts
                // ascending, so for chat_no 3, 7, 5 the order is 3, 5, 7 and the code of the row
                // numbered 7 is picked.
                if (HotChatCode == "")
                {
                    DataRow[] rows = base.AppDataSet.Tables[0].Select("", "chat_no ");
                    if (rows.Length > 0)
                        HotChatCode = rows[rows.Length - 1]["chat_code"].ToString();
                }
                var ds = AppSrv.ChatGet(HotChatCode, true);
                base.AppDataSet.Merge(ds);
                this.ChatJoin(true);
            }
            catch { }
            finally { this.timer1.Start(); }
        }
        private void FormItemChat_Activated(object sender, EventArgs e)
        {
            this.RichBody.BodyFocus();
        }
        private void FormItemChat_VisibleChanged(object sender, EventArgs e)
        {
            // Polls every 3 seconds while visible and every 10 seconds while hidden; the designer
            // starts it at 10000.
            this.timer1.Interval = this.Visible ? 3000 : 10 * 1000;
            if (this.Visible)
            {
                this.timer1.Stop();
                try
                {
                    // An empty code gets the same newest-chat choice and a full reload as in Load;
                    // otherwise only an incremental fetch of the current chat is merged.
                    if (HotChatCode == "")
                    {
                        DataRow[] rows = base.AppDataSet.Tables[0].Select("", "chat_no ");
                        if (rows.Length > 0)
                            HotChatCode = rows[rows.Length - 1]["chat_code"].ToString();
                        var ds = AppSrv.ChatGet(HotChatCode, true);
                        base.AppDataSet.Merge(ds);
                        this.ChatJoin(true);
                    }
                    else
                    {
                        var ds = AppSrv.ChatGet(HotChatCode, false);
                        base.AppDataSet.Merge(ds);
                        this.ChatJoin(false);
                    }
                }
                catch { }
                finally { this.timer1.Start(); }
            }
        }
        /// <summary>
        /// AppCanClose must be set before Close, or FormClosing would cancel the close and only
        /// hide the form.
        /// </summary>
        public void FormClose()
        {
            this.timer1.Stop();
            base.AppCanClose = true;
            this.Close();
        }
        private void FormItemChat_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A user close just hides the window, keeping AppDataSet, the tabs and the timer alive
            // for later notifications.
            if (!base.AppCanClose)
            {
                e.Cancel = true;
                this.Hide();
            }
        }
        public void ChatCreate(string mailList)
        {
            timer1.Stop();
            try
            {
                // Prepends the current user as "alias <mail>," so the creator is always part of
                // the member list sent to the server.
                mailList = AppSrv.SessionUserAlias + " <" + AppSrv.SessionUserMail + ">," + mailList;
                // The code returned for the new chat becomes the hot chat before its data is
                // fetched and the form is shown.
                this.HotChatCode = AppSrv.ChatCrate(mailList);
                var ds = AppSrv.ChatGet(HotChatCode, true);
                base.AppDataSet.Merge(ds);
                this.ChatJoin(true);
                this.Show();
            }
            catch { }
            finally { this.timer1.Start(); }
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopping first keeps a slow server call from overlapping the next tick; when hidden,
            // the empty code is passed, as in the constructor, instead of the current chat.
            this.timer1.Stop();
            try
            {
                var ds = AppSrv.ChatGet(this.Visible ? HotChatCode : "", false);
                base.AppDataSet.Merge(ds);
                this.ChatJoin(false);
            }
            catch { }
            finally { this.timer1.Start(); }
        }
        private void bAddMan_Click(object sender, EventArgs e)
        {
            var frm = new FormListMan("itemman_mail");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                // Message of the picker dialog holds the chosen members, which are passed to
                // ChatManAdd for the hot chat.
                string manList = frm.Message.ToString();
                try
                {
                    this.timer1.Stop();
                    var ds = AppSrv.ChatManAdd(this.HotChatCode, manList);
                    base.AppDataSet.Merge(ds);
                    this.ChatJoin(false);
                }
                catch { }
                finally { this.timer1.Start(); }
            }
        }
        private void tsbTab_Click(object sender, EventArgs e)
        {
            var tsb = sender as MyToolStripButton;
            if (tsb == null)
                return;
            // A tab button's Tag is exactly the chat code, so clicking one switches the hot chat
            // and reloads it in full.
            this.HotChatCode = tsb.Tag.ToString();
            try
            {
                this.timer1.Stop();
                var ds = AppSrv.ChatGet(this.HotChatCode, true);
                base.AppDataSet.Merge(ds);
                this.ChatJoin(true);
            }
            catch { }
            finally { this.timer1.Start(); }
        }
        private void tsbStop_Click(object sender, EventArgs e)
        {
            var tsb = sender as ToolStripButton;
            if (tsb == null)
                return;
            string chatCode = tsb.Tag.ToString();
            // Stop buttons are tagged with the chat code plus "1", so the last character is
            // dropped: "C42" + "1" gives "C421", which is cut back to "C42".
            chatCode = chatCode.Substring(0, chatCode.Length - 1);
            try
            {
                timer1.Stop();
                //-- 关闭和清空
                AppSrv.ChatStop(chatCode);
                // The chat is removed from the map and both tables so that ChatJoin will not
                // rebuild its tab; AcceptChanges commits the pending changes before the row count
                // is checked below.
                this._HashChats.Remove(chatCode);
                new DataTableSrv(base.AppDataSet.Tables[0]).Delete("chat_code = '" + chatCode + "'");
                new DataTableSrv(base.AppDataSet.Tables[1]).Delete("chat1_code = '" + chatCode + "'");
                base.AppDataSet.AcceptChanges();
                int count = this.tsMenu.Items.Count;
                // Walks backwards because items are removed during the loop; StartsWith matches
                // the tab, its stop button ("1") and its separator ("2").
                for (int i = count - 1; i >= 0; i--)
                {
                    ToolStripItem item = tsMenu.Items[i];
                    string tag = item.Tag.ToString();
                    if (tag.StartsWith(chatCode))
                    {
                        tsMenu.Items.Remove(item);
                        item.Dispose();
                    }
                }
                // With no chats left the form clears the history, hides, and tells the owner there
                // are zero chats with the flag off.
                if (base.AppDataSet.Tables[0].Rows.Count == 0)
                {
                    this.HotChatCode = "";
                    this.DbChatBody.DocumentText = "";
                    this.Hide();
                    this._FormItem.RefreshChat(0, false);
                    return;
                }
                // Otherwise the chat with the highest chat_no becomes the hot chat and is loaded
                // in full.
                var rows = base.AppDataSet.Tables[0].Select("", "chat_no ");
                this.HotChatCode = rows[rows.Length - 1]["chat_code"].ToString();
                var ds = AppSrv.ChatGet(this.HotChatCode, true);
                base.AppDataSet.Merge(ds);
                this.ChatJoin(true);

            }
            catch { }
            finally { this.timer1.Start(); }
        }
        private void bSend_Click(object sender, EventArgs e)
        {
            // A message counts as non-empty when it has text or its HTML contains "img", so a
            // pasted image with no text can still be sent.
            if (!this.RichBody.BodyHtml.ToLower().Contains("img") && String.IsNullOrEmpty(this.RichBody.BodyText))
                return;
            try
            {
                this.timer1.Stop();
                var ds2 = AppSrv.ChatSend(this.HotChatCode, this.RichBody.BodyHtml);
                base.AppDataSet.Merge(ds2);
                this.ChatJoin(false);
                // The input is cleared only after ChatSend and the merge succeed, so text stays in
                // the box if the call throws.
                this.RichBody.BodyHtml = "";
                this.RichBody.BodyFocus();
            }
            catch { }
            finally { this.timer1.Start(); }
        }
        public void ChatJoin(bool full)
        {
            // counts is the number of chat rows whose chat_god is the session user; clsIcon
            // becomes true when any such chat has chat_count above zero and above chat_rows.
            int counts = 0; bool clsIcon = false;
            var mrows = base.AppDataSet.Tables[0].Select("", "chat_no ");
            foreach (DataRow mrow in mrows)
            {
                string chatCode = mrow["chat_code"].ToString();
                if (mrow["chat_god"].ToString() == AppSrv.SessionUserGod)
                {
                    counts++;
                    string chatName = mrow["chat_name"].ToString();
                    int chatCount = (int)mrow["chat_count"];
                    int chatRows = (int)mrow["chat_rows"];
                    if (chatCount > 0 && chatCount > chatRows)
                        clsIcon = true;
                    if (this._HashChats.Contains(chatCode))
                    {
                        // Updates an existing tab's text, check state, height and image; Talk1
                        // marks a chat that is not hot and has chat_count above chat_rows, and
                        // Talk2 is used otherwise. Its stop button is shown only for the hot chat.
                        foreach (ToolStripItem item in tsMenu.Items)
                        {
                            string tag = item.Tag.ToString();
                            if (tag.StartsWith(chatCode))
                            {
                                if (tag == chatCode)
                                {
                                    item.Text = chatName;
                                    ((ToolStripButton)item).Checked = (chatCode == this.HotChatCode);
                                    ((ToolStripButton)item).Height = chatCode == this.HotChatCode ? 24 : 22;
                                    ((ToolStripButton)item).Image = chatCode != this.HotChatCode && chatCount > chatRows ? Resources.Talk1 : Resources.Talk2;
                                }
                                else if (tag == chatCode + "1")
                                {
                                    item.Visible = chatCode == this.HotChatCode;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Each new chat inserts its tab, stop button and separator at positions 0,
                        // 1 and 2; since rows come in ascending chat_no order, the chat with the
                        // highest number ends up leftmost. Names over 14 characters get a fixed
                        // 120-pixel width.
                        this._HashChats.Add(chatCode, 0);
                        var tsb = new MyToolStripButton(chatName, Resources.Talk1);
                        tsb.Tag = chatCode;
                        tsb.CheckOnClick = true;
                        tsb.Checked = chatCode == this.HotChatCode;
                        tsb.Height = chatCode == this.HotChatCode ? 24 : 22;
                        tsb.Image = chatCode != this.HotChatCode && chatCount > chatRows ? Resources.Talk1 : Resources.Talk2;
                        if (chatName.Length > 14)
                        {
                            tsb.AutoSize = false;
                            tsb.Width = 120;
                        }
                        this.tsMenu.Items.Insert(0, tsb);
                        tsb.Click += new EventHandler(tsbTab_Click);
                        var tsbStop = new ToolStripButton(Resources._990209);
                        tsbStop.Tag = chatCode + "1";
                        tsbStop.Visible = chatCode == this.HotChatCode;
                        this.tsMenu.Items.Insert(1, tsbStop);
                        tsbStop.Click += new EventHandler(tsbStop_Click);
                        var tss = new ToolStripSeparator();
                        tss.Tag = chatCode + "2";
                        tss.Margin = new Padding(5, 0, 5, 0);
                        this.tsMenu.Items.Insert(2, tss);
                    }
                    // The member list and history are rebuilt only for the hot chat while the form
                    // is visible.
                    if (this.Visible && (chatCode == this.HotChatCode))
                    {
                        this.Text = chatName;
                        // Mark and sweep: every member is tagged "*", members still in table 0 are
                        // untagged or added, and the ones still marked are removed from the end.
                        foreach (ListViewItem item in this.lvMan.Items)
                        {
                            item.Tag = "*";
                        }
                        var grows = base.AppDataSet.Tables[0].Select("chat_code='" + chatCode + "'");
                        foreach (DataRow grow in grows)
                        {
                            string god = grow["chat_god"].ToString();
                            string godAli = grow["chat_godali"].ToString();
                            string godSta = grow["chat_godsta"].ToString();
                            string godEma = grow["chat_godema"].ToString();
                            if (this.lvMan.Items.ContainsKey(god))
                            {
                                var item = this.lvMan.Items[god];
                                item.Text = godAli + "<" + godEma + ">";
                                item.Tag = "";
                                // Status "1" maps to image 1, "0" to image 0, and any other value
                                // to image 2, matching the order of imageList1.
                                item.ImageIndex = godSta == "1" ? 1 : godSta == "0" ? 0 : 2;
                            }
                            else
                            {
                                var item = new ListViewItem(godAli + "<" + godEma + ">", godSta == "1" ? 1 : godSta == "0" ? 0 : 2);
                                item.Name = god;
                                item.Tag = "";
                                item.ToolTipText = godAli + "<" + godEma + ">";
                                this.lvMan.Items.Add(item);
                            }
                        }
                        int countx = this.lvMan.Items.Count;
                        for (int i = countx - 1; i >= 0; i--)
                            if (this.lvMan.Items[i].Tag.ToString() == "*")
                                this.lvMan.Items.RemoveAt(i);
                        // A full load clears the history and sets chatRows to 0 so every message
                        // is appended; otherwise only messages numbered above chat_rows are added,
                        // e.g. with chat_rows 5 only 6, 7 and later.
                        if (full)
                        {
                            //比如窗口彻底刷新后，显示全部记录
                            this.DbChatBody.DocumentText = "";
                            chatRows = 0;
                        }
                        //-- 明细内容
                        var drows = base.AppDataSet.Tables[1].Select("chat1_code='" + chatCode + "'  AND chat1_no > " + chatRows.ToString(), "chat1_no");
                        HtmlElement ele = null;
                        string chatGodAli = "", chat1Body = "";
                        foreach (DataRow drow in drows)
                        {
                            string chatGod = drow["chat1_god"].ToString();
                            chat1Body = drow["chat1_body"].ToString();
                            chatGodAli = drow["chat1_godali"].ToString();
                            DateTime chatDate = (DateTime)drow["chat1_date"];
                            // Message number 1 opens the chat, so a red date line is placed before
                            // it.
                            if ((int)drow["chat1_no"] == 1)
                                this.DbChatBody.InsertHtml("<div style=\"font-size:9pt;color: red;margin-bottom:5px;\">—————" + chatDate.ToString("yyyy-MM-dd") + "—————</div>", true);
                            // The sender line is gray for the session user and green for others;
                            // the alias is HTML-encoded, and the body goes through
                            // ResSrv.ChatHtml.
                            this.DbChatBody.InsertHtml("<div style=\"font-size:9pt;color: " + (chatGod == AppSrv.SessionUserGod ? "gray;" : "#008000;") + "\">"
                                    + System.Net.WebUtility.HtmlEncode(chatGodAli) + " " + chatDate.ToString("HH:mm:ss") + " </div>", true);
                            ele = this.DbChatBody.InsertHtml("<div style=\"margin-left:15px;margin-top:3px;margin-bottom:3px;\">" + ResSrv.ChatHtml(chat1Body) + "</div>", true);
                        }
                        // Records the count now shown so the hidden-form branch does not notify
                        // again for the same messages.
                        this._HashChats[chatCode] = chatCount;
                        // ele holds the last inserted body, so the history scrolls to the newest
                        // message.
                        if (ele != null)
                            ele.ScrollIntoView(false);
                    }
                    else
                    {
                        // For other chats, a notification is raised only while the form is hidden
                        // and chat_count exceeds both chat_rows and the last recorded count;
                        // recording the new count first stops the same messages from being
                        // notified on every tick.
                        int hcount = (int)this._HashChats[chatCode];
                        if (!this.Visible && chatCount > chatRows && chatCount > hcount)
                        {
                            string chatBody = mrow["chat_lastbody"].ToString();
                            string chatLastUser = mrow["chat_lastuser"].ToString();
                            this._HashChats[chatCode] = chatCount;
                            base.NotifyBoxShow("新对话", "您收到新的对话【" + chatLastUser + "】", CommonSrv.ExtractText(chatBody, 255),
                                ToolTipIcon.Info, "EventChat:" + chatCode);
                        }
                    }
                }
            }
            // Called after every pass, even when no chat belongs to the user, so the owner always
            // gets the current count and flag.
            this._FormItem.RefreshChat(counts, clsIcon);
        }
        private void FormItemChat_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so the form sees these keys before the focused control.
            if (e.Control && e.KeyCode == Keys.V)
            {
                // the input box pastes by itself (MyRichHtmlBox's own key handling); from elsewhere files and images go into it
                if (!this.RichBody.ContainsFocus) this.RichBody.KeyPaster();
                return;
            }
            // Ctrl+S or Alt+S sends; any other key moves the focus back to the input box.
            if (e.Control || e.Alt)
            {
                if (e.KeyCode == Keys.S)
                {
                    bSend_Click(sender, new EventArgs());
                    return;
                }
            }
            this.RichBody.BodyFocus();
        }
        /// <summary>
        /// Both rich boxes raise this event, so the EventKeyS and EventKeyV commands give the same
        /// send and paste behavior as the form's own key handling.
        /// </summary>
        private void RichBody_HtmlCommand(object sender, HtmlCommandEventArgs e)
        {
            if (e.CommandName == "EventKeyS")
            {
                bSend_Click(sender, new EventArgs());
                return;
            }
            if (e.CommandName == "EventKeyV")
            {
                this.RichBody.KeyPaster();
                return;
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns timer1 and imageList1.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; image indexes 0, 1 and 2 of imageList1 are the ones ChatJoin picks from
        /// member status, and KeyPreview lets FormItemChat_KeyDown see keys first.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormItemChat));
            this.timer1 = new Timer(this.components);
            this.myLabel1 = new MyLabel();
            this.DbChatBody = new MyRichHtmlBox();
            this.RichBody = new MyRichHtmlBox();
            this.lvMan = new MyListView();
            this.columnHeader1 = new ColumnHeader();
            this.imageList1 = new ImageList(this.components);
            this.bSend = new Button();
            this.myPanel1 = new MyPanel();
            this.myPanel2 = new MyPanel();
            this.bAddMan = new MyButton();
            this.pHead = new MyPanel();
            this.tsMenu = new ToolStrip();
            this.myPanel1.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.pHead.SuspendLayout();
            this.SuspendLayout();
            // timer1
            this.timer1.Interval = 10000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // myLabel1
            this.myLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.myLabel1.BackColor = SystemColors.GradientInactiveCaption;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Location = new Point(540, 36);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new Size(194, 24);
            this.myLabel1.TabIndex = 29;
            this.myLabel1.Text = "会话成员";
            this.myLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // DbChatBody
            this.DbChatBody.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.DbChatBody.BackColor = Color.FromArgb(191, 219, 255);
            this.DbChatBody.BodyHtml = "<DIV>\r\n<DIV style=\"FONT-SIZE: 12px\"><FONT size=2></DIV></DIV></FONT>";
            this.DbChatBody.BodyText = "";
            this.DbChatBody.CanReadOnly = true;
            this.DbChatBody.DocumentText = "<html><body style=\"margin: 3px;\"><div><div style=\"font-size:12px;\"><font size=2></div></div></body></html>";
            this.DbChatBody.IsEditable = false;
            this.DbChatBody.IsHtml = false;
            this.DbChatBody.Location = new Point(4, 1);
            this.DbChatBody.Name = "DbChatBody";
            this.DbChatBody.Size = new Size(522, 285);
            this.DbChatBody.TabIndex = 28;
            this.DbChatBody.ToolBarEnabled = true;
            this.DbChatBody.ToolBarVisible = false;
            this.DbChatBody.HtmlCommand += new HtmlCommandEventHandler(this.RichBody_HtmlCommand);
            // RichBody
            this.RichBody.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.RichBody.BackColor = Color.FromArgb(191, 219, 255);
            this.RichBody.BodyHtml = "<DIV>\r\n<DIV style=\"FONT-SIZE: 12px\"><FONT size=2></DIV></DIV></FONT>";
            this.RichBody.BodyText = "";
            this.RichBody.CanReadOnly = true;
            this.RichBody.DocumentText = "<html><BODY style=\"MARGIN: 3px\" contentEditable=false><DIV>\r\n<DIV style=\"FONT-SIZE: 12px\"><FONT size=2></DIV></DIV></FONT></BODY></html>";
            this.RichBody.IsEditable = true;
            this.RichBody.IsHtml = false;
            this.RichBody.Location = new Point(1, 1);
            this.RichBody.Name = "RichBody";
            this.RichBody.Size = new Size(490, 118);
            this.RichBody.TabIndex = 27;
            this.RichBody.ToolBarEnabled = true;
            this.RichBody.ToolBarVisible = true;
            this.RichBody.HtmlCommand += new HtmlCommandEventHandler(this.RichBody_HtmlCommand);
            // lvMan
            this.lvMan.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.lvMan.BackColor = SystemColors.Window;
            this.lvMan.CanReadOnly = true;
            this.lvMan.Columns.AddRange(new ColumnHeader[] { this.columnHeader1 });
            this.lvMan.Location = new Point(539, 35);
            this.lvMan.Name = "lvMan";
            this.lvMan.OriginalSelectedIndex = -1;
            this.lvMan.ShowItemToolTips = true;
            this.lvMan.Size = new Size(196, 415);
            this.lvMan.SmallImageList = this.imageList1;
            this.lvMan.TabIndex = 26;
            this.lvMan.UseCompatibleStateImageBehavior = false;
            this.lvMan.View = View.Details;
            // columnHeader1
            this.columnHeader1.Text = "会员成员";
            this.columnHeader1.Width = 180;
            // imageList1
            this.imageList1.ImageStream = (ImageListStreamer)resources.GetObject("imageList1.ImageStream");
            this.imageList1.TransparentColor = Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "990323.png");
            this.imageList1.Images.SetKeyName(1, "990320.png");
            this.imageList1.Images.SetKeyName(2, "990319.png");
            // bSend
            this.bSend.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bSend.Location = new Point(492, 1);
            this.bSend.Name = "bSend";
            this.bSend.Size = new Size(36, 119);
            this.bSend.TabIndex = 25;
            this.bSend.Text = "发送";
            this.bSend.UseVisualStyleBackColor = true;
            this.bSend.Click += new EventHandler(this.bSend_Click);
            // myPanel1
            this.myPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.myPanel1.BorderColor = Color.FromArgb(127, 157, 185);
            this.myPanel1.CanReadOnly = true;
            this.myPanel1.Controls.Add(this.DbChatBody);
            this.myPanel1.Location = new Point(5, 35);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new Size(528, 288);
            this.myPanel1.TabIndex = 35;
            this.myPanel1.TransparentColor = Color.Transparent;
            // myPanel2
            this.myPanel2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.myPanel2.BorderColor = Color.FromArgb(127, 157, 185);
            this.myPanel2.CanReadOnly = true;
            this.myPanel2.Controls.Add(this.RichBody);
            this.myPanel2.Controls.Add(this.bSend);
            this.myPanel2.Location = new Point(5, 329);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new Size(528, 121);
            this.myPanel2.TabIndex = 36;
            this.myPanel2.TransparentColor = Color.Transparent;
            // bAddMan
            this.bAddMan.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bAddMan.BackgroundImage = Resources._990111;
            this.bAddMan.CanReadOnly = true;
            this.bAddMan.FlatStyle = FlatStyle.Flat;
            this.bAddMan.Image = Resources._990260;
            this.bAddMan.ImageAlign = ContentAlignment.TopLeft;
            this.bAddMan.Location = new Point(666, 423);
            this.bAddMan.MouseDownImage = Resources._990113;
            this.bAddMan.MouseEnterImage = Resources._990112;
            this.bAddMan.Name = "bAddMan";
            this.bAddMan.Selected = false;
            this.bAddMan.Size = new Size(69, 27);
            this.bAddMan.TabIndex = 34;
            this.bAddMan.Text = "邀请";
            this.bAddMan.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.bAddMan.TransparentColor = Color.Transparent;
            this.bAddMan.UseVisualStyleBackColor = true;
            this.bAddMan.Click += new EventHandler(this.bAddMan_Click);
            // pHead
            this.pHead.BackColor = Color.FromArgb(191, 219, 255);
            this.pHead.BackgroundImage = Resources._990107;
            this.pHead.BackgroundImageLayout = ImageLayout.Stretch;
            this.pHead.BorderColor = Color.White;
            this.pHead.CanReadOnly = true;
            this.pHead.Controls.Add(this.tsMenu);
            this.pHead.Dock = DockStyle.Top;
            this.pHead.Location = new Point(0, 0);
            this.pHead.MouseDownImage = null;
            this.pHead.MouseEnterImage = null;
            this.pHead.Name = "pHead";
            this.pHead.Size = new Size(744, 31);
            this.pHead.TabIndex = 24;
            this.pHead.TransparentColor = Color.Transparent;
            // tsMenu
            this.tsMenu.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.tsMenu.AutoSize = false;
            this.tsMenu.BackColor = Color.Transparent;
            this.tsMenu.Dock = DockStyle.None;
            this.tsMenu.GripStyle = ToolStripGripStyle.Hidden;
            this.tsMenu.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.tsMenu.Location = new Point(12, 6);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.RenderMode = ToolStripRenderMode.System;
            this.tsMenu.Size = new Size(722, 27);
            this.tsMenu.Stretch = true;
            this.tsMenu.TabIndex = 9;
            this.tsMenu.Text = "toolStrip1";
            // FormItemChat
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(744, 462);
            this.Controls.Add(this.myPanel2);
            this.Controls.Add(this.myPanel1);
            this.Controls.Add(this.bAddMan);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.lvMan);
            this.Controls.Add(this.pHead);
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "FormItemChat";
            this.ShowInTaskbar = true;
            this.Text = "OQ对话...";
            this.Activated += new EventHandler(this.FormItemChat_Activated);
            this.FormClosing += new FormClosingEventHandler(this.FormItemChat_FormClosing);
            this.Load += new EventHandler(this.FormItemChat_Load);
            this.VisibleChanged += new EventHandler(this.FormItemChat_VisibleChanged);
            this.KeyDown += new KeyEventHandler(this.FormItemChat_KeyDown);
            this.myPanel1.ResumeLayout(false);
            this.myPanel2.ResumeLayout(false);
            this.pHead.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
