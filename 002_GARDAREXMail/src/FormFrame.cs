/*
 * Runs the hidden, tray-resident main window for a logged-in session. It registers itself as
 * AppSrv.AppFrame, opens sheet windows and keeps a list of them, and passes refreshes, login
 * state, chat counts and transfer progress to every window in that list. A ten-second timer drives
 * the background work: a refresh when MsgLastDate is stale, pruning and scheduling of the shared
 * AppFileTable transfer queue, a status tick for each window, and automatic mail receipt every
 * SessionUserTimer minutes. Mail receipt runs on worker threads that marshal back through Invoke.
 * Closing only hides the window unless AppCanClose is set, and logging out closes with OK so
 * Program's loop shows the login form again.
 */
namespace GARDAREX.Mail {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Threading;
    using System.Windows.Forms;
    using Common = GARDAREX.Common;
    using Props = GARDAREX.Mail.Properties;
    using Win = GARDAREX.Win;

    public class FormFrame : Win.MyForm, Win.IFrame {
        /// <summary>
        /// Time of the last automatic mail receipt; the timer compares it with SessionUserTimer
        /// minutes and resets it after each receipt.
        /// </summary>
        private DateTime _MailLastDate = DateTime.Now;
        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread, so UI work started from
        /// its handler has to go through Invoke.
        /// </summary>
        private System.Timers.Timer _AppTimer;
        private FormItemChat _FormChat;
        /// <summary>
        /// Only the latest notice box is kept; NotifyBoxShowEx closes the previous one before it
        /// shows a new one.
        /// </summary>
        private FormNotifyBox _FormNotifyBox;
        private PhoneSrv _MyPhoneSrv;

        private System.ComponentModel.IContainer components;
        private ContextMenuStrip cmsNotify;
        private ToolStripMenuItem tsmOpenWin;
        private ToolStripMenuItem tsmLogOut;
        private ToolStripSeparator tss11;
        private ToolStripMenuItem tsmExit;
        private NotifyIcon notifyIcon1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem tsmOpenChat;
        private ToolStripMenuItem tsmOpenMsg;

        public PhoneSrv MyPhoneSrv {
            get {
                return this._MyPhoneSrv;
            }
        }
        /// <summary>
        /// Recreates the chat form when it has not been made yet or was disposed by closing, so
        /// callers get a usable instance even for user type "9", which OnPostLoad skips.
        /// </summary>
        public FormItemChat FormChat {
            get {
                if (this._FormChat == null || this._FormChat.IsDisposed) {
                    this._FormChat = new FormItemChat(this);
                }
                return this._FormChat;
            }
        }
        /// <summary>
        /// Every open FormItem window. OpenSheetItem fills it, formItem_FormClosed removes from it,
        /// and the broadcast methods and the timer iterate over it.
        /// </summary>
        private List<Win.ISheetItem> _ListSheetItems;
        /// <summary>
        /// The window most recently activated; tsmOpen_Click maximizes this one first.
        /// </summary>
        private Win.ISheetItem _ActSheetItem;
        private string _ClipboardText = "";
        public string ClipboardText {
            get {
                return this._ClipboardText;
            }
            set {
                this._ClipboardText = value;
            }
        }

        public FormFrame() {
            this.InitializeComponent();
        }

        /// <summary>
        /// Publishes this form as AppSrv.AppFrame, creates the window list that OpenSheetItem and
        /// the timer need, and sets the tray tooltip. The frame itself is then hidden, so only the
        /// tray icon and the sheet windows are visible.
        /// </summary>
        private void FormFrame_Load(object sender, EventArgs e) {
            Win.AppSrv.AppFrame = this;
            this._ListSheetItems = new List<Win.ISheetItem>();

            // Tray tooltip: user type "9" shows the organization name and type "1" shows the user
            // name instead of the alias. The tray takes at most 63 characters.
            string trayText = (Win.AppSrv.SessionUserType == "9" ? Win.AppSrv.SessionOrgName : "GARDAREX 给企业用的邮件客户端")
                + "\r\n" + (Win.AppSrv.SessionUserType == "1" ? Win.AppSrv.SessionUserName : Win.AppSrv.SessionUserAlias)
                + "\r\n" + Win.AppSrv.SessionUserMail;
            // Example: a 70-character text keeps characters 0 to 62, and a shorter text is used as
            // it is.
            this.notifyIcon1.Text = trayText.Length > 63 ? trayText.Substring(0, 63) : trayText;
            this.Hide();
        }

        /// <summary>
        /// Runs after Load, which has already created the window list. It opens the first sheet
        /// window, discards pending changes in the file table, then starts the timer. _MailLastDate
        /// is reset here, so the first automatic receipt comes SessionUserTimer minutes after this
        /// point.
        /// </summary>
        protected override void OnPostLoad(EventArgs e) {
            this.OpenSheetItem("");

            Win.AppSrv.AppFileTable.RejectChanges();

            this._AppTimer = new System.Timers.Timer();
            this._AppTimer.Elapsed += this.Timer_Elapsed;
            // 10,000 ms gives one tick every ten seconds, which also sets how precise the
            // 10-second, 60-second and 24-hour checks in FileUpDownAsync can be.
            this._AppTimer.Interval = 10 * 1000;
            this._MailLastDate = DateTime.Now;
            this._AppTimer.Start();

            // User type "9" gets no chat form here; the FormChat getter still creates one on
            // demand.
            if (Win.AppSrv.SessionUserType != "9") {
                this._FormChat = new FormItemChat(this); //产生对象。
            }
            this._MyPhoneSrv = new PhoneSrv(this);
        }

        /// <summary>
        /// Runs on the UI thread by way of Invoke: it animates the window, then shows it owned by
        /// the frame.
        /// </summary>
        private void AnimateShowInvoke(Form form) {
            Common.DllSrv.AnimateWindow(form.Handle);
            form.Show(this);
        }

        /// <summary>
        /// Callable from any thread. Invoke runs the show on the frame's UI thread and blocks the
        /// caller until it finishes.
        /// </summary>
        public void AnimateShow(Form form) {
            this.Invoke(new DelegateShow(this.AnimateShowInvoke), form);
        }

        /// <summary>
        /// Shows the phone box's state as a notice: "1" ready, "2" and "4" a box that cannot be
        /// used; "3", a call, has its own notice (FormMsgTel).
        /// </summary>
        public void SetPhoneSta(string phoneSta, string text) {
            if (phoneSta != "3") {
                Win.AppSrv.NotifyBoxShow("电话", text, "", phoneSta == "1" ? ToolTipIcon.Info : ToolTipIcon.Warning, "");
            }
        }

        /// <summary>
        /// Stops the timer for the whole tick and restarts it in finally. A slow tick with a
        /// network refresh or transfers therefore never overlaps the next one, and an exception
        /// still leaves the timer running.
        /// </summary>
        private void Timer_Elapsed(object sender, System.Timers.ElapsedEventArgs e) {
            try {
                this._AppTimer.Stop();
                // Refreshes only when MsgLastDate is more than ten seconds old.
                if (Win.AppSrv.MsgLastDate.AddSeconds(10) < DateTime.Now) {
                    Win.AppSrv.WebSrvRefresh();
                }
                this.FileUpDownAsync();
                foreach (Win.ISheetItem formItem in this._ListSheetItems) {
                    formItem.TimerQsta();
                }
                // A SessionUserTimer of 0 or less turns auto-receipt off. With 5, receipt runs on
                // the first tick more than five minutes after the last one, with no header dialog
                // and no progress bar.
                if (Win.AppSrv.SessionUserTimer > 0 && this._MailLastDate.AddMinutes(Win.AppSrv.SessionUserTimer) < DateTime.Now) {
                    this.MailAutoRec(false, false);
                    this._MailLastDate = DateTime.Now;
                }
            }
            finally {
                this._AppTimer.Start();
            }
        }

        /// <summary>
        /// Keeps the shared transfer queue in AppFileTable. Each row holds file_sta, file_updown (a
        /// leading "1" means upload, "2" download), priority, dates and size. First it prunes old
        /// rows under the table lock and reports the row count to every window. Next it counts the
        /// rows in state "2" and calls the transfer again for any that have gone stale. Last it
        /// starts rows in state "1" until one upload and one download are counted.
        /// </summary>
        public void FileUpDownAsync() {
            try {
                int itemIndex, listCount;
                lock (Win.AppSrv.AppFileTable) {
                    listCount = Win.AppSrv.AppFileTable.Rows.Count;
                    // Walks backwards because Delete followed by AcceptChanges removes the row
                    // from Rows, and in a forward loop that would shift the indices still to
                    // visit.
                    for (itemIndex = listCount - 1; itemIndex >= 0; itemIndex--) {
                        DataRow dr = Win.AppSrv.AppFileTable.Rows[itemIndex];
                        string fileSta = dr["file_sta"].ToString();
                        // Rows in state "3" are dropped ten seconds after file_lastdate, and rows
                        // in state "0" after 24 hours; other rows stay.
                        if (fileSta == "3") {
                            DateTime lastDate = (DateTime)dr["file_lastdate"];
                            if (lastDate.AddSeconds(10) < DateTime.Now) {
                                dr.Delete();
                                dr.AcceptChanges();
                            }
                        }
                        else if (fileSta == "0") {
                            DateTime lastDate = (DateTime)dr["file_lastdate"];
                            if (lastDate.AddHours(24) < DateTime.Now) {
                                dr.Delete();
                                dr.AcceptChanges();
                            }
                        }
                    }

                    Win.AppSrv.AppFileTable = Win.AppSrv.AppFileTable;
                }

                // Invoke is needed because this runs on the timer thread. The window callbacks run
                // on the UI thread, and a failure there is caught so the tick goes on.
                this.Invoke(new Action<object>((arg) => {
                    try {
                        foreach (Win.ISheetItem formItem in this._ListSheetItems) {
                            formItem.UpDownProgress(Win.AppSrv.AppFileTable.Rows.Count);
                        }
                    }
                    catch {
                    }
                }), new object[1]);
            }
            catch {
                // If pruning or the progress report fails, no transfer is started on this tick.
                return;
            }

            DataRow[] drArr;
            // upMax and downMax cap transfers at one upload and one download. The counters start
            // with the rows already in state "2".
            int upMax = 1, downMax = 1;
            int upNum = 0, downNum = 0;
            try {
                foreach (DataRow dr in Win.AppSrv.AppFileTable.Rows) {
                    string fileSta = dr["file_sta"].ToString();
                    if (fileSta != "2") {
                        continue;
                    }
                    string fileUpDown = dr["file_updown"].ToString();
                    if (fileUpDown.StartsWith("1")) {
                        upNum++;
                    }
                    else {
                        downNum++;
                    }
                    DateTime lastDate = (DateTime)dr["file_lastdate"];
                    // A state "2" row whose last date is more than 60 seconds old gets its
                    // transfer called again; it still counts toward the cap.
                    if (lastDate.AddSeconds(60) < DateTime.Now) {
                        string fileID = dr["file_id"].ToString();
                        if (fileUpDown.StartsWith("1")) {
                            Win.AppSrv.UploadFileAsync(fileID);
                        }
                        else {
                            Win.AppSrv.DownloadFileAsync(fileID);
                        }
                    }
                }
                // Example: one upload and one download already active meet both caps, so no queued
                // row is started.
                if (upNum >= upMax && downNum >= downMax) {
                    return;
                }
            }
            catch {
                // If the scan fails, both counters go back to zero, so the queue pass may start up
                // to one of each whatever is already active.
                upNum = 0;
                downNum = 0;
            }

            // Queued rows are taken in order of highest file_pri, then oldest file_firstdate, then
            // smallest file_size.
            drArr = Win.AppSrv.AppFileTable.Select("file_sta='1'", "file_pri desc,file_firstdate,file_size");
            foreach (DataRow dr in drArr) {
                string fileID = dr["file_id"].ToString();
                string fileUpDown = dr["file_updown"].ToString();
                // A queued upload is skipped once the upload cap is met, but the loop goes on.
                // With upNum 1 and downNum 0, the first queued download starts and the loop then
                // breaks.
                if (fileUpDown.StartsWith("1") && upNum < upMax) {
                    Win.AppSrv.UploadFileAsync(fileID);
                    upNum++;
                }
                else if (fileUpDown.StartsWith("2") && downNum < downMax) {
                    Win.AppSrv.DownloadFileAsync(fileID);
                    downNum++;
                }
                if (upNum >= upMax && downNum >= downMax) {
                    break;
                }
            }
        }

        /// <summary>
        /// Replaces any visible notice box. The old one is closed only if its handle exists, and
        /// the new one is shown through AnimateShow, which marshals to the UI thread.
        /// </summary>
        public void NotifyBoxShowEx(string msgTitle, string msgSubject, string msgBody, ToolTipIcon msgIcon, string msgUrl) {
            if (this._FormNotifyBox != null && this._FormNotifyBox.IsHandleCreated) {
                this._FormNotifyBox.Close();
            }
            this._FormNotifyBox = new FormNotifyBox(msgTitle, msgSubject, msgBody, msgIcon, msgUrl);
            AnimateShow(this._FormNotifyBox);
        }

        public void ActSheetItem(Win.ISheetItem formItem) {
            this._ActSheetItem = formItem;
        }
        /// <summary>
        /// Creates a sheet window for the given path (OnPostLoad and tsmOpen_Click pass an empty
        /// one) and hooks Activated and FormClosed so _ActSheetItem and _ListSheetItems stay
        /// current. The window is shown owned by the frame.
        /// </summary>
        public void OpenSheetItem(string iniItemPath) {
            FormItem formItem = new FormItem(this, iniItemPath);
            formItem.AppShareForm = this;
            formItem.Activated += this.formItem_Activated;
            formItem.FormClosed += this.formItem_FormClosed;
            this._ListSheetItems.Add(formItem);
            formItem.Show(this);
        }
        private void formItem_Activated(object sender, EventArgs e) {
            this._ActSheetItem = sender as FormItem;
        }
        /// <summary>
        /// Removes the closed window from the broadcast list and clears the active reference if it
        /// pointed there, so tsmOpen_Click never works on a closed form.
        /// </summary>
        private void formItem_FormClosed(object sender, FormClosedEventArgs e) {
            FormItem formItem = sender as FormItem;
            if (formItem != null) {
                this._ListSheetItems.Remove(formItem);
                if (formItem == this._ActSheetItem) {
                    this._ActSheetItem = null;
                }
            }
        }

        /// <summary>
        /// AppCanClose is set before Close so Form1_FormClosing really closes instead of hiding.
        /// The OK result makes Program's loop show the login form again.
        /// </summary>
        public void AppLogOut() {
            AppCanClose = true;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Passes the new login state to AppSrv.GodImSet first, then to every open window.
        /// </summary>
        public void AppLogSta(string logSta) {
            Win.AppSrv.GodImSet(logSta, "");
            foreach (Win.ISheetItem formItem in this._ListSheetItems) {
                formItem.AppLogSta(logSta);
            }
        }

        public void BuildSearMenuItem() {
            foreach (Win.ISheetItem formItem in this._ListSheetItems) {
                formItem.BuildSearMenuItem();
            }
        }

        public void RefreshItem(string itemID, string itemType, string itemParent) {
            foreach (Win.ISheetItem formItem in this._ListSheetItems) {
                formItem.RefreshItem(itemID, itemType, itemParent);
            }
        }

        /// <summary>
        /// Receives mail in two background stages. A worker fetches the headers, then the UI thread
        /// may show them in a dialog (showHead). A second worker fetches the full mails, and the UI
        /// thread refreshes each window's "B04" box and posts a notice with the count. showProgess
        /// controls the wait bars and whether errors also raise a message box; the timer passes
        /// false for both flags.
        /// </summary>
        public void MailAutoRec(bool showHead, bool showProgess) {
            if (showProgess) {
                this.OpenWaitBar("邮件头信息收取中,请稍候...", 500);
            }

            Thread thread = new Thread(() => {
                // Both stages share this variable: the second worker stores its exception here
                // too, and each UI callback throws it again as a RemoteException so a single catch
                // handles it.
                Exception threadException = null;
                DataSet dataSetMail = null;
                try {
                    dataSetMail = Win.AppSrv.MailHeadRec();
                }
                catch (Exception exc) {
                    threadException = exc;
                }

                this.Invoke(new Action<object>((arg) => {
                    try {
                        if (threadException != null) {
                            throw new Win.RemoteException(threadException.Message, threadException.ToString());
                        }

                        this.CloseWaitBar();

                        if (showHead) {
                            FormMailRec formMailRec = new FormMailRec(dataSetMail);
                            // Cancel in the header dialog ends before any full receipt; otherwise
                            // the DataSet the dialog returns in Message replaces the fetched
                            // headers.
                            if (formMailRec.ShowDialog() == DialogResult.Cancel) {
                                return;
                            }
                            dataSetMail = formMailRec.Message as DataSet;
                        }
                        // A null set or an empty first table ends the receipt silently; the wait
                        // bar is already closed at this point.
                        if (dataSetMail == null || dataSetMail.Tables[0].Rows.Count == 0) {
                            return;
                        }

                        // The same ID goes to the wait bar and to MailFullRec, which ties the
                        // progress bar to this receipt.
                        string traceID = Win.AppSrv.NewGuid;
                        if (showProgess) {
                            this.OpenWaitBar("邮件接收/发送进度", traceID, true, 0);
                        }

                        Thread thread2 = new Thread(() => {
                            int mailCount = 0;
                            try {
                                mailCount = Win.AppSrv.MailFullRec(dataSetMail, traceID);
                            }
                            catch (Exception exc2) {
                                threadException = exc2;
                            }

                            this.Invoke(new Action<object>((arg1) => {
                                try {
                                    if (threadException != null) {
                                        throw new Win.RemoteException(threadException.Message, threadException.ToString());
                                    }

                                    foreach (Win.ISheetItem formItem in this._ListSheetItems) {
                                        formItem.RefreshRecBox("B04");
                                    }
                                    Win.AppSrv.NotifyBoxShow("邮件收取", "邮件收取成功【" + mailCount + "】封", "");
                                }
                                catch (Exception exc2) {
                                    Win.AppSrv.NotifyBoxShow("邮件收取", "邮件收取失败", exc2.Message, ToolTipIcon.Error, "");
                                    if (showProgess) {
                                        this.MessageBoxShow(exc2.Message, exc2.ToString(), false);
                                    }
                                }
                                finally {
                                    // The wait bar is closed whether the second stage succeeds or
                                    // fails.
                                    this.CloseWaitBar();
                                }
                            }), new object[1]);
                        });
                        thread2.Start();
                    }
                    catch (Exception exc) {
                        // A failure in the header fetch or the dialog shows a message box only in
                        // the interactive case; automatic receipt just closes the wait bar.
                        if (showProgess) {
                            this.MessageBoxShow(exc.Message, exc.ToString(), false);
                        }
                        this.CloseWaitBar();
                    }
                }), new object[1]);
            });
            thread.Start();
        }

        public void RefreshChat(int chatCount, bool hasNew) {
            foreach (Win.ISheetItem formItem in this._ListSheetItems) {
                formItem.RefreshChat(chatCount, hasNew);
            }
        }

        /// <summary>
        /// Without AppCanClose, closing only hides the frame and cancels, so the application stays
        /// in the tray. With it, shutdown hangs up the phone service, closes the chat form, stops
        /// the timer, deletes the cache folder in mode "1" and logs out. Errors in these steps are
        /// caught so the close still completes.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e) {
            if (!AppCanClose) {
                this.Hide();
                e.Cancel = true;
                return;
            }
            try {
                this.Hide();
                if (this.MyPhoneSrv != null) {
                    this.MyPhoneSrv.PhoneClose(true, "");
                }
                if (this._FormChat != null && !this._FormChat.IsDisposed) {
                    this._FormChat.FormClose();
                }
                if (this._AppTimer != null) {
                    this._AppTimer.Close();
                }

                if (Props.Settings.Default.OQLogModel == "1") {
                    System.IO.Directory.Delete(Win.AppSrv.AppCachePath, true);
                }

                Win.AppSrv.GodLogOut();
            }
            catch {
            }
        }
        /// <summary>
        /// Menu items carry the login state in Tag; an item without a Tag does nothing.
        /// </summary>
        private void tsmLogSta_Click(object sender, EventArgs e) {
            ToolStripMenuItem tsmi = sender as ToolStripMenuItem;
            if (tsmi != null && tsmi.Tag != null) {
                this.AppLogSta(tsmi.Tag.ToString());
            }
        }
        private void tsmLogOut_Click(object sender, EventArgs e) {
            this.AppLogOut();
        }
        /// <summary>
        /// In mode "1" the user confirms cache removal. Cancel aborts the exit; No switches the
        /// setting to "0" so Form1_FormClosing keeps the cache; Yes keeps "1" so the cache is
        /// deleted. DialogResult is not set to OK here, so Program's loop ends.
        /// </summary>
        private void tsmExit_Click(object sender, EventArgs e) {
            if (Props.Settings.Default.OQLogModel == "1") {
                DialogResult diaRes = MessageBox.Show("您当前模式为【公共场所】,退出时是否确定清除所有本地缓存文件？", "", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);
                if (diaRes == DialogResult.Cancel) {
                    return;
                }
                if (diaRes == DialogResult.No) {
                    Props.Settings.Default.OQLogModel = "0";
                }
            }

            this.AppCanClose = true;
            this.Close();
        }

        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e) {
            this.tsmOpen_Click(sender, new EventArgs());
        }
        /// <summary>
        /// Maximizes the active window, or else the first listed one; with no window open, it opens
        /// a new one.
        /// </summary>
        private void tsmOpen_Click(object sender, EventArgs e) {
            if (this._ActSheetItem is FormItem) {
                ((FormItem)this._ActSheetItem).WindowState = FormWindowState.Maximized;
            }
            else if (this._ListSheetItems.Count > 0 && this._ListSheetItems[0] is FormItem) {
                ((FormItem)this._ListSheetItems[0]).WindowState = FormWindowState.Maximized;
            }
            else {
                this.OpenSheetItem("");
            }
        }
        private void notifyIcon1_DoubleClick(object sender, EventArgs e) {
            this.tsmOpen_Click(sender, e);
        }

        /// <summary>
        /// Used when a repeated login has cut the connection. Cancel exits; OK shows the login
        /// dialog, and cancelling that dialog exits as well.
        /// </summary>
        public void ReLogin() {
            DialogResult diaRes = this.MessageBoxShow("由于您重复登录,当前连接被中断!", "可能是该用户重复或者登录网络连接原因", MessageBoxIcon.Warning, MessageBoxButtons.OKCancel, "|重新登录|退出");
            if (diaRes == DialogResult.Cancel) {
                this.tsmExit_Click(this.tsmExit, new EventArgs());
                return;
            }

            FormLogIn frmLogin = new FormLogIn();
            if (frmLogin.ShowDialog(this) == DialogResult.Cancel) {
                this.tsmExit_Click(this.tsmExit, new EventArgs());
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && this.components != null) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the tray menu and icon. The chat and message items start disabled, the open item
        /// and a double-click on the icon both run tsmOpen_Click, and the frame starts minimized.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFrame));
            this.cmsNotify = new ContextMenuStrip(this.components);
            this.tsmOpenChat = new ToolStripMenuItem();
            this.tsmOpenMsg = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.tsmOpenWin = new ToolStripMenuItem();
            this.tss11 = new ToolStripSeparator();
            this.tsmLogOut = new ToolStripMenuItem();
            this.tsmExit = new ToolStripMenuItem();
            this.notifyIcon1 = new NotifyIcon(this.components);
            this.cmsNotify.SuspendLayout();
            this.SuspendLayout();

            this.cmsNotify.Items.AddRange(new ToolStripItem[] {
                this.tsmOpenChat,
                this.tsmOpenMsg,
                this.toolStripSeparator1,
                this.tsmOpenWin,
                this.tss11,
                this.tsmLogOut,
                this.tsmExit});
            this.cmsNotify.Name = "contextMenuStrip1";
            this.cmsNotify.Size = new System.Drawing.Size(153, 148);

            this.tsmOpenChat.Enabled = false;
            this.tsmOpenChat.Image = Props.Resources._990352;
            this.tsmOpenChat.Name = "tsmOpenChat";
            this.tsmOpenChat.Size = new System.Drawing.Size(152, 22);
            this.tsmOpenChat.Text = "对话";

            this.tsmOpenMsg.Enabled = false;
            this.tsmOpenMsg.Image = Props.Resources._990250;
            this.tsmOpenMsg.Name = "tsmOpenMsg";
            this.tsmOpenMsg.Size = new System.Drawing.Size(152, 22);
            this.tsmOpenMsg.Text = "消息";

            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);

            this.tsmOpenWin.Image = Props.Resources._990208;
            this.tsmOpenWin.Name = "tsmOpenWin";
            this.tsmOpenWin.Size = new System.Drawing.Size(152, 22);
            this.tsmOpenWin.Text = "打开主面板";
            this.tsmOpenWin.Click += new EventHandler(this.tsmOpen_Click);

            this.tss11.Name = "tss11";
            this.tss11.Size = new System.Drawing.Size(149, 6);

            this.tsmLogOut.Image = Props.Resources._990319;
            this.tsmLogOut.Name = "tsmLogOut";
            this.tsmLogOut.Size = new System.Drawing.Size(152, 22);
            this.tsmLogOut.Text = "注销";
            this.tsmLogOut.Click += new EventHandler(this.tsmLogOut_Click);

            this.tsmExit.Name = "tsmExit";
            this.tsmExit.Size = new System.Drawing.Size(152, 22);
            this.tsmExit.Text = "退出";
            this.tsmExit.Click += new EventHandler(this.tsmExit_Click);

            this.notifyIcon1.ContextMenuStrip = this.cmsNotify;
            this.notifyIcon1.Icon = (System.Drawing.Icon)resources.GetObject("notifyIcon1.Icon");
            this.notifyIcon1.Text = "GARDAREX";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.DoubleClick += new EventHandler(this.notifyIcon1_DoubleClick);

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(911, 576);
            this.Name = "FormFrame";
            this.Text = "GARDAREX 给企业用的邮件客户端";
            this.WindowState = FormWindowState.Minimized;
            this.FormClosing += new FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new EventHandler(this.FormFrame_Load);
            this.cmsNotify.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Used by AnimateShow to marshal the show call onto the UI thread.
        /// </summary>
        private delegate void DelegateShow(Form form);
    }
}
