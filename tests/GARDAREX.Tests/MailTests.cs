/*
 * Runs the mail client end to end. Each test signs a user in and may show the tray frame, pumping
 * the message loop until its sheet is ready. It then writes, sends, receives, saves or approves
 * mail through the editor forms and checks the result through server queries on the item tables.
 * Start must come before any editor is used. Stop must run in a finally block so the next test in
 * the serialized "Server" collection starts with no frame open. The SMTP tests also launch a local
 * Python SMTP receiver that writes a maildir, and they read the raw messages from its new folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using GARDAREX.Common;
using GARDAREX.Mail;
using GARDAREX.Win;
using Xunit;
using static GARDAREX.Tests.FrameTests;

namespace GARDAREX.Tests
{
    /// <summary>
    /// Mail as the users of the seed write, send, receive, save and approve it, with the
    /// tray frame running as Program.Main runs it, against the stand-in.
    /// </summary>
    [Collection("Server")]
    public class MailTests
    {
        /// <summary>
        /// The fixture is taken only so xUnit creates it and shares it across the collection;
        /// nothing from it is stored.
        /// </summary>
        public MailTests(ServerFixture srv)
        {
        }

        /// <summary>Signs the user in and shows the tray frame as Program.Main does, until its sheet has listed the inbox.</summary>
        private static FormItem Start(string user, string pwd, out FormFrame frame)
        {
            // Sign-in comes before the frame is built, so everything the frame loads runs under
            // this session.
            AppSrv.GodLogIn(user, pwd, "");
            // A local copy is needed because C# does not let a lambda capture an out parameter;
            // the pump condition below reads shown instead.
            FormFrame shown = frame = new FormFrame();
            FormItem sheet = null;
            shown.Show();
            // Ready means three things hold together: a FormItem is in the frame's private sheet
            // list, its DbPath combo has folders, and the chat form exists. PumpUntil keeps the
            // message loop running until then or until it gives up, which fails the assertion. The
            // captured sheet keeps the last match, and that is what gets returned.
            Assert.True(WinTests.PumpUntil(() => (sheet = Field<List<ISheetItem>>(shown, "_ListSheetItems")?.OfType<FormItem>().FirstOrDefault()) != null
                && Field<ComboBox>(sheet, "DbPath").Items.Count > 0 && Field<FormItemChat>(shown, "_FormChat") != null), "the sheet did not list the inbox");
            return sheet;
        }

        /// <summary>Closes the frame as 退出 does (it signs out) and its sheets and notices, which Mono leaves open.</summary>
        private static void Stop(FormFrame frame)
        {
            // The owned forms are read before the frame closes so they can still be disposed
            // afterwards.
            Form[] owned = frame.OwnedForms;
            // a receipt's list reload still under way (its wait bar shown) ends under this session, not the next test's
            DateTime t = DateTime.Now;
            // Waits at least 500 ms, and after that until no owned form owns a visible FormBar.
            // For example, a reload whose bar disappears at 300 ms still waits until 500 ms, and
            // one still showing at 800 ms keeps the wait going.
            WinTests.PumpUntil(() => DateTime.Now - t > TimeSpan.FromMilliseconds(500) && !owned.Any(f => f.OwnedForms.Any(w => w is FormBar && w.Visible)));
            frame.AppCanClose = true;
            frame.Close();
            foreach (Form form in owned)
            {
                // Disposal goes only two levels deep: each owned form's own owned forms first,
                // then the form itself.
                foreach (Form sub in form.OwnedForms) sub.Dispose();
                form.Dispose();
            }
            frame.Dispose();
        }

        /// <summary>新建 of a type in the sheet's current folder (FormItem.ItemNew): the mail editor it opens.</summary>
        private static FormItemMail NewMail(FormItem sheet, string type1)
        {
            // The selected HashItem is the current folder; its Value and Text go to ItemNew as the
            // new item's folder id and display name.
            HashItem path = (HashItem)Field<ComboBox>(sheet, "DbPath").SelectedItem;
            sheet.ItemNew("E01", type1, path.Value, path.Text);
            // ItemNew does not return the editor, so it is found among the open forms. Single
            // throws if zero or several editors are open on the UI thread, so each test must close
            // or send the editors it opens.
            return Application.OpenForms.OfType<FormItemMail>().Single(f => !f.InvokeRequired);
        }

        /// <summary>Recipients, subject and a typed body; a file as 附件… lists the one chosen.</summary>
        private static void Write(FormItemMail form, string to, string subject, string body, string file)
        {
            // Controls are looked up by name and filled directly; no keystrokes are simulated.
            Find(form, "DbMailTo").Text = to;
            Find(form, "DbMailSubject").Text = subject;
            Find(form, "tbText").Text = body;
            if (file == null) return;
            // The attachment item is keyed by the bare file name, which the draft test compares
            // later. Its tag holds the full path, the E09 code and the byte size twice, for
            // example 30000 for the first test's file.
            string size = new FileInfo(file).Length.ToString();
            ((ListView)Find(form, "lvAttachment")).Items.Add(new ListViewItem(Path.GetFileName(file)) { Name = Path.GetFileName(file), Tag = new[] { file, "E09", size, size } });
        }

        private static string TempFile(string name, byte[] data)
        {
            // Each file gets its own GUID-named directory under the temp path, so parallel runs
            // cannot collide. Cleanup deletes that whole directory, including any maildir placed
            // beside the file.
            string path = Path.Combine(Path.GetTempPath(), "gx-mail-" + Guid.NewGuid().ToString("N"), name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, data);
            return path;
        }

        /// <summary>The mails of one of the caller's boxes that the filter selects.</summary>
        private static DataRow[] Listed(string box, string filter)
        {
            // The box code is turned into a box id through ItemBoxGet, the box's items are listed
            // with fixed paging arguments, and DataTable.Select then applies the filter
            // expression.
            return AppSrv.ItemSubDetailGet(AppSrv.ItemDataScalar("ItemBoxGet", box), "0", "", "", "", "", 1, 0).Tables[0].Select(filter);
        }

        private static DataRow[] InBox(string box, string subject)
        {
            // Single quotes are doubled for DataTable expression syntax, so a subject O'Neil
            // becomes the literal 'O''Neil'.
            return Listed(box, "item_name='" + subject.Replace("'", "''") + "'");
        }

        /// <summary>Zhang writes a mail with a file to the administrator in his running frame and sends it; then (sent) runs, and the mail reaches his sent box.</summary>
        private static void ZhangSends(string subject, string body, string file, Action<FormItem> sent = null)
        {
            FormFrame frame;
            FormItem sheet = Start("zhang", "zhang123", out frame);
            try
            {
                // The editor comes from the sheet's own new-item path, the same way a user opens
                // it.
                FormItemMail form = NewMail(sheet, "E01");
                Write(form, "王经理 <admin@gardarex.local>", subject, body, file);
                ((Button)Find(form, "bSend")).PerformClick();
                // A successful send closes the editor before PerformClick returns, so disposal
                // shows that validation passed.
                Assert.True(form.IsDisposed);
                // The callback runs while the frame is still open, for example to watch the upload
                // panel before the mail moves.
                if (sent != null) sent(sheet);
                // The sent mail is polled for in B05 because it appears there only after its
                // attachment upload finishes.
                Assert.True(WinTests.PumpUntil(() => InBox("B05", subject).Length == 1), "the mail was not sent");
            }
            finally
            {
                // The frame is stopped even when an assertion fails, so the receiving user's Start
                // does not find a second frame.
                Stop(frame);
            }
        }

        // ---- write with an attachment, send, receive without pressing 收取, save the attachment ----

        [Fact]
        public void MailWithAttachment_ReachesTheOtherUserWhoseTimerReceivesIt()
        {
            // Seed 11 gives the same 30000 bytes on every run, so the saved copy can be compared
            // byte for byte.
            byte[] data = new byte[30000];
            new Random(11).NextBytes(data);
            string file = TempFile("报价单.bin", data);
            // Eight hex characters from a GUID keep the subject unique, because server data
            // persists between runs and every lookup goes by subject.
            string subject = "报价 " + Guid.NewGuid().ToString("N").Substring(0, 8);

            // the transfer panel shows the upload; the mail moves to the sent box once its file is up
            ZhangSends(subject, "请查收报价单。\r\n张伟", file, zhangs =>
            {
                DataGridView progress = null;
                // SingleOrDefault yields null until the PageProgess panel has been added to
                // pBottom. The check passes once any cell of its grid holds the file name.
                Assert.True(WinTests.PumpUntil(() => (progress = Field<Panel>(zhangs, "pBottom").Controls.OfType<PageProgess>().SingleOrDefault()?.Controls.OfType<DataGridView>().Single()) != null
                    && progress.Rows.Cast<DataGridViewRow>().Any(r => r.Cells.Cast<DataGridViewCell>().Any(c => "报价单.bin".Equals(c.Value)))), "the panel did not show the upload");
            });

            FormFrame frame;
            FormItem sheet = Start("admin", "admin123", out frame);
            try
            {
                // SessionUserTimer minutes after the last receipt, the frame's timer receives the mail into the inbox on screen
                typeof(FormFrame).GetField("_MailLastDate", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frame, DateTime.Now.AddMinutes(-AppSrv.SessionUserTimer));
                DataGridView list = Field<DataGridView>(sheet, "dgvItem");
                Assert.True(WinTests.PumpUntil(() => list.Rows.Cast<DataGridViewRow>().Any(r => subject.Equals(r.Cells["item_name"].Value)), 30000), "the timer did not receive the mail");

                DataRow mail = InBox("B04", subject).Single();
                // The From field of the received row must carry the sender's address.
                Assert.Contains("zhang@gardarex.local", mail["item_fm"].ToString());
                DataSet full = AppSrv.ItemDataGet("aop_item", mail["item_id"].ToString());
                // The CRLF typed into the body is stored as <br/>, so the two lines are joined by
                // that tag.
                Assert.Contains("请查收报价单。<br/>张伟", full.Tables["aop_item"].Rows[0]["item_body"].ToString());

                // 另存为…: the download the attachment menu starts, through its progress bar
                DataRow res = full.Tables["aop_res"].Rows.Cast<DataRow>().Single();
                Assert.Equal("报价单.bin", res["res_name"]);
                string saved = Path.Combine(Path.GetDirectoryName(file), "saved.bin");
                // The download is logged against the attachment's res_id with the target path. The
                // FormBarFile dialog for the same id returns OK once the file has been written,
                // and the saved bytes must then equal the seeded data.
                AppSrv.FileDownloadLog("21", res["res_id"].ToString(), "报价单.bin", saved, "");
                using (FormBarFile bar = new FormBarFile(res["res_id"].ToString(), "报价单.bin"))
                    Assert.Equal(DialogResult.OK, bar.ShowDialog());
                Assert.Equal(data, File.ReadAllBytes(saved));
            }
            finally
            {
                Stop(frame);
                // The whole GUID directory is removed, taking the original file and saved.bin with
                // it.
                Directory.Delete(Path.GetDirectoryName(file), true);
            }
        }

        // ---- save as a draft, open it again ----

        [Fact]
        public void Draft_ReopensEditableWithItsRecipientsBodyAndAttachment()
        {
            string file = TempFile("草稿附件.txt", System.Text.Encoding.UTF8.GetBytes("附件内容"));
            string subject = "草稿 " + Guid.NewGuid().ToString("N").Substring(0, 8);
            FormFrame frame;
            FormItem sheet = Start("zhang", "zhang123", out frame);
            try
            {
                FormItemMail form = NewMail(sheet, "E01");
                // The id is read before saving; it is used to find this item's upload rows and to
                // reopen the draft.
                string id = Field<string>(form, "_ItemID");
                Write(form, "王经理 <admin@gardarex.local>", subject, "未写完的正文", file);
                Find(form, "DbMailCc").Text = "lina@huaxin.example.com";
                ToolStrip menu = Field<ToolStrip>(form, "tsMenu");
                menu.Items["tsMenuSave"].PerformClick();
                Assert.True(form.IsDisposed);
                // Waits until no AppFileTable row with this item as file_source has a file_sta
                // other than "3". With no rows at all, Any is false and the wait ends at once.
                Assert.True(WinTests.PumpUntil(() => !AppSrv.AppFileTable.Select("file_source='" + id + "'").Any(r => r["file_sta"].ToString() != "3")), "the attachment was not uploaded");

                // FormItem.ItemOpen opens a mail as FormItemMail(id, "1"); a draft (item_rs D) opens editable
                using (FormItemMail draft = new FormItemMail(id, "1", ""))
                {
                    draft.Show(sheet);
                    Assert.Equal("王经理 <admin@gardarex.local>", Find(draft, "DbMailTo").Text);
                    Assert.Equal("lina@huaxin.example.com", Find(draft, "DbMailCc").Text);
                    Assert.Equal(subject, Find(draft, "DbMailSubject").Text);
                    // The body was written through tbText but is read back through the rich box's
                    // BodyText, so this checks the round trip through storage.
                    Assert.Equal("未写完的正文", ((MyRichHtmlBox)Find(draft, "DbMailBody")).BodyText);
                    Assert.Equal(new[] { "草稿附件.txt" }, ((ListView)Find(draft, "lvAttachment")).Items.Cast<ListViewItem>().Select(i => i.Name));
                    // An editable draft keeps its recipients writable and its send button enabled.
                    Assert.False(((TextBox)Find(draft, "DbMailTo")).ReadOnly);
                    Assert.True(Find(draft, "bSend").Enabled);
                }
            }
            finally
            {
                Stop(frame);
                Directory.Delete(Path.GetDirectoryName(file), true);
            }
        }

        // ---- reply to all and forward of a mail with an attachment ----

        [Fact]
        public void ReplyAllAddressesEveryoneWithoutFiles_ForwardCarriesTheAttachmentOn()
        {
            string file = TempFile("合同.txt", System.Text.Encoding.UTF8.GetBytes("合同正文"));
            string subject = "合同 " + Guid.NewGuid().ToString("N").Substring(0, 8);
            ZhangSends(subject, "合同请过目", file);
            // The local file is deleted right after sending, so the forward below can only carry
            // the stored copy of the attachment.
            Directory.Delete(Path.GetDirectoryName(file), true);

            FormFrame frame;
            FormItem sheet = Start("admin", "admin123", out frame);
            try
            {
                // Receipt is triggered at once instead of waiting for the frame's timer.
                frame.MailAutoRec(false, false);
                Assert.True(WinTests.PumpUntil(() => InBox("B04", subject).Length == 1), "the mail was not received");
                // The received copy's item_id is the source handed to the reply and forward
                // editors.
                string id = InBox("B04", subject)[0]["item_id"].ToString();

                // Mode "3" with a source id builds the reply to all. The expected To field lists
                // the original sender first and then the original recipient.
                using (FormItemMail all = new FormItemMail("", "3", id))
                {
                    all.Show(sheet);
                    Assert.Equal("张伟 <zhang@gardarex.local>,王经理 <admin@gardarex.local>", Find(all, "DbMailTo").Text);
                    Assert.Equal("回复: " + subject, Find(all, "DbMailSubject").Text);
                    // A reply carries no attachments, even though the source mail has one.
                    Assert.Empty(((ListView)Find(all, "lvAttachment")).Items);
                }

                // This editor is not in a using block because a successful send disposes it.
                FormItemMail forward = new FormItemMail("", "4", id);
                forward.Show(sheet);
                // A forward starts with no recipients but keeps the attachment list.
                Assert.Equal("", Find(forward, "DbMailTo").Text);
                Assert.Equal("转发: " + subject, Find(forward, "DbMailSubject").Text);
                Assert.Equal(new[] { "合同.txt" }, ((ListView)Find(forward, "lvAttachment")).Items.Cast<ListViewItem>().Select(i => i.Name));
                Find(forward, "DbMailTo").Text = "zhang@gardarex.local";
                ((Button)Find(forward, "bSend")).PerformClick();
                Assert.True(WinTests.PumpUntil(() => InBox("B05", "转发: " + subject).Length == 1), "the forward was not sent");
            }
            finally
            {
                Stop(frame);
            }

            AppSrv.GodLogIn("zhang", "zhang123", "");
            // With the frame closed, the sender receives every pending head directly through the
            // server calls, without the frame's timer.
            AppSrv.MailFullRec(AppSrv.MailHeadRec(), "");
            DataSet got = AppSrv.ItemDataGet("aop_item", InBox("B04", "转发: " + subject).Single()["item_id"].ToString());
            Assert.Equal("合同.txt", got.Tables["aop_res"].Rows.Cast<DataRow>().Single()["res_name"]);
            Assert.Contains("合同请过目", got.Tables["aop_item"].Rows[0]["item_body"].ToString());
        }

        /// <summary>Debian's python3-aiosmtpd on a free local port, storing what it receives in the maildir box.</summary>
        private static Process StartReceiver(string box, out int port)
        {
            // Port 0 makes the OS choose a free loopback port. The listener is stopped straight
            // away so the receiver process can bind that port.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // The aiosmtpd module listens on the chosen port, -n skips changing user, and the
            // Mailbox handler stores each message in the maildir at box, adding X-RcptTo and
            // similar headers.
            return Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m aiosmtpd -n -l 127.0.0.1:" + port + " -c aiosmtpd.handlers.Mailbox " + box) { UseShellExecute = false });
        }

        // ---- an account marked 默认为本地计算机发送 sends by SMTP from the client, a forwarded stored file too ----

        [Fact]
        public void AccountSendingFromThisComputer_DeliversToTheSmtpReceiver()
        {
            byte[] data = new byte[12345];
            new Random(17).NextBytes(data);
            string file = TempFile("quote.bin", data);
            string box = Path.Combine(Path.GetDirectoryName(file), "maildir");
            int port;
            Process receiver = StartReceiver(box, out port);
            string subject = "Quote " + Guid.NewGuid().ToString("N").Substring(0, 8);
            FormFrame frame;
            FormItem sheet = Start("zhang", "zhang123", out frame);
            // The account is read before the try block so that finally can always write back the
            // restored values.
            DataSet account = AppSrv.ItemDataGet("aop_ema", "zhang@gardarex.local");
            try
            {
                // FormSetEma's 确认 saves the account row as set
                account.Tables[0].Rows[0]["ema_default"] = "1";
                account.Tables[0].Rows[0]["ema_smtpport"] = port;
                AppSrv.ItemDataSet("", account);

                FormItemMail form = NewMail(sheet, "E01");
                Write(form, "partner@example.com", subject, "Sent by this computer.", file);
                ((Button)Find(form, "bSend")).PerformClick();
                // The maildir's new folder exists only after the first delivery, so the directory
                // is checked before its files are counted.
                Assert.True(WinTests.PumpUntil(() => Directory.Exists(Path.Combine(box, "new")) && Directory.GetFiles(Path.Combine(box, "new")).Length > 0), "the receiver got no mail");

                // 转发 with the file no longer in the cache (公共场所 clears it on exit)
                Assert.True(WinTests.PumpUntil(() => InBox("B05", subject).Length == 1), "the mail was not sent");
                string id = InBox("B05", subject)[0]["item_id"].ToString();
                // Removes the cache directory of the sent mail's first attachment, so the forward
                // cannot take the file from the local cache.
                Directory.Delete(AppSrv.CachePathGet(AppSrv.ItemDataGet("aop_item", id).Tables["aop_res"].Rows[0]["res_id"].ToString()), true);
                FormItemMail forward = new FormItemMail("", "4", id);
                forward.Show(sheet);
                Find(forward, "DbMailTo").Text = "other@example.com";
                ((Button)Find(forward, "bSend")).PerformClick();
                // Exactly two delivered files are expected: the first mail and the forward.
                Assert.True(WinTests.PumpUntil(() => Directory.GetFiles(Path.Combine(box, "new")).Length == 2), "the forward did not reach the receiver");
            }
            finally
            {
                // The flag and port are put back to the values the other tests rely on before the
                // frame stops.
                account.Tables[0].Rows[0]["ema_default"] = "0";
                account.Tables[0].Rows[0]["ema_smtpport"] = 2525;
                AppSrv.ItemDataSet("", account);
                Stop(frame);
                // The receiver is killed and waited for, so the maildir is not being written while
                // it is read below.
                receiver.Kill();
                receiver.WaitForExit();
            }

            // CRLF is turned into LF so that every header match below can use "\n" as the line
            // end.
            string[] raws = Directory.GetFiles(Path.Combine(box, "new")).Select(f => File.ReadAllText(f).Replace("\r\n", "\n")).ToArray();
            Directory.Delete(Path.GetDirectoryName(file), true);
            // Each message is picked by the X-RcptTo header the receiver adds, not by its To
            // header.
            string raw = raws.Single(r => r.Contains("\nX-RcptTo: partner@example.com\n"));
            Assert.Contains("\nSubject: " + subject + "\n", raw);
            // The message is split on "--" plus the first boundary value found. The one part
            // containing the mark is taken, and the text after its first blank line is
            // base64-decoded. Single throws if the mark is in no part or in several.
            Func<string, string, byte[]> payload = (mail, mark) => mail.Split(new[] { "--" + Regex.Match(mail, "boundary=\"?([^\"\\s;]+)").Groups[1].Value }, StringSplitOptions.None)
                .Where(p => p.Contains(mark)).Select(p => Convert.FromBase64String(p.Substring(p.IndexOf("\n\n") + 2).Trim())).Single();
            Assert.Contains("Sent by this computer.", System.Text.Encoding.UTF8.GetString(payload(raw, "text/html")));
            // The attachment must arrive byte for byte, both in the first mail and in the forward
            // sent after the cache was cleared.
            Assert.Equal(data, payload(raw, "filename=quote.bin"));
            Assert.Equal(data, payload(raws.Single(r => r.Contains("\nX-RcptTo: other@example.com\n")), "filename=quote.bin"));
        }

        [Fact]
        public void QueuedMailSentFromThisComputer_ReachesItsBlindCopyRecipientsToo()
        {
            // There is no temp file in this test, so the GUID directory for the maildir is created
            // by hand.
            string box = Path.Combine(Path.GetTempPath(), "gx-mail-" + Guid.NewGuid().ToString("N"), "maildir");
            Directory.CreateDirectory(Path.GetDirectoryName(box));
            int port;
            Process receiver = StartReceiver(box, out port);
            AppSrv.GodLogIn("zhang", "zhang123", "");
            DataSet account = AppSrv.ItemDataGet("aop_ema", "zhang@gardarex.local");
            try
            {
                account.Tables[0].Rows[0]["ema_smtpport"] = port;
                AppSrv.ItemDataSet("", account);
                // the queued mail AppSrv.MailSend reads from the cache once its files are there
                DataTable mail = new DataSet().Tables.Add("aop_item");
                string[] cols = { "item_type", "item_fm", "item_to", "item_cc", "item_bcc", "item_name", "item_html", "item_body", "item_imp", "item_ema", "item_atta", "item_bbs", "item_root", "item_flow" };
                foreach (string c in cols) mail.Columns.Add(c);
                mail.Rows.Add("E01", "zhang@gardarex.local", "partner@example.com", "", "boss@example.com", "Bcc", "0", "Blind copy.", "3", "zhang@gardarex.local", "0", "2", "", "");
                string id = Guid.NewGuid().ToString("N");
                mail.DataSet.WriteXml(AppSrv.AppCachePath + id + ".xml", XmlWriteMode.WriteSchema);
                AppSrv.MailSend(id);
                Assert.True(WinTests.PumpUntil(() => Directory.Exists(Path.Combine(box, "new")) && Directory.GetFiles(Path.Combine(box, "new")).Length > 0), "the receiver got no mail");
            }
            finally
            {
                account.Tables[0].Rows[0]["ema_smtpport"] = 2525;
                AppSrv.ItemDataSet("", account);
                receiver.Kill();
                receiver.WaitForExit();
            }
            string raw = File.ReadAllText(Directory.GetFiles(Path.Combine(box, "new")).Single()).Replace("\r\n", "\n");
            Directory.Delete(Path.GetDirectoryName(box), true);
            // X-RcptTo lists the envelope recipients; the blind-copy address must be among them
            // next to the To address.
            string rcpt = Regex.Match(raw, "\nX-RcptTo: ([^\n]*)\n").Groups[1].Value;
            Assert.Contains("partner@example.com", rcpt);
            Assert.Contains("boss@example.com", rcpt);
        }

        [Fact]
        public void MailSentFromThisComputer_FreesItsAttachmentForTheNextMailThatCopiesIt()
        {
            string file = TempFile("again.bin", new byte[] { 1, 2, 3 });
            int port;
            Process receiver = StartReceiver(Path.Combine(Path.GetDirectoryName(file), "maildir"), out port);
            try
            {
                // Connections are retried until the Python receiver accepts one; each refused
                // attempt throws a SocketException, which is treated as not ready yet.
                Assert.True(WinTests.PumpUntil(() => { try { new TcpClient("127.0.0.1", port).Close(); return true; } catch (SocketException) { return false; } }), "the receiver did not start");
                // The helper is called directly with the receiver's host and port and a one-file
                // list; no frame or account row is involved.
                CommonSrv.MailSend("zhang@gardarex.local", "partner@example.com", "", "", "Again", "0", "Sent again.", "3", new List<string> { file }, null,
                    "", "", "", "127.0.0.1", port, "0", "0", "");
                // The overwrite itself is the check: it throws if sending left the file held open
                // in a way that blocks writing.
                File.WriteAllBytes(file, new byte[] { 4 });    // AppSrv.MailSend copies a forwarded file over the one the last mail sent
            }
            finally
            {
                receiver.Kill();
                receiver.WaitForExit();
                Directory.Delete(Path.GetDirectoryName(file), true);
            }
        }

        // ---- the rules the jobs rest on ----

        /// <summary>Clicks a button and answers the message box it opens; returns that box's text (null: none).</summary>
        private static string Answered(Button button)
        {
            // The timer ticks every 100 ms on the UI thread. While PerformClick waits inside the
            // message box's modal loop, the ticks still run, so the first visible box on this
            // thread has its text recorded and its bCommand3 button clicked.
            string shown = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                FormMessageBox box = Application.OpenForms.OfType<FormMessageBox>().FirstOrDefault(f => f.Visible && !f.InvokeRequired);
                if (box == null) return;
                shown = Find(box, "tbMsgText").Text;
                ((Button)Find(box, "bCommand3")).PerformClick();
            };
            timer.Start();
            // If the click opens no box, it returns normally and null is returned. A box that
            // appears only after the timer is disposed is never answered.
            button.PerformClick();
            timer.Dispose();
            return shown;
        }

        [Fact]
        public void Send_RefusesNoRecipientsAndAnAddressWithoutAt()
        {
            AppSrv.GodLogIn("zhang", "zhang123", "");
            // The editor is built directly with the B01 box id and folder name, without a frame,
            // so only its own send validation runs.
            using (FormItemMail form = new FormItemMail("E01", AppSrv.ItemDataScalar("ItemBoxGet", "B01"), "草稿箱", ""))
            {
                form.Show();
                string id = Field<string>(form, "_ItemID");
                Button send = (Button)Find(form, "bSend");
                Write(form, "", "无收件人", "正文", null);
                // Empty recipients are refused before anything else.
                Assert.Equal("邮件地址中不能为空", Answered(send));
                // To is still empty, but Cc now holds one valid address and one without @; the
                // refusal names only the second one, so Cc is checked too and split at the
                // semicolon.
                Find(form, "DbMailCc").Text = "admin@gardarex.local; wangjingli";
                Assert.Equal("存在不合法的邮件地址： wangjingli", Answered(send));
                Assert.False(form.IsDisposed);
                // Both refusals left the editor open, and no item with this id exists on the
                // server.
                Assert.Throws<RemoteException>(() => AppSrv.ItemDataGet("aop_item", id, "E01"));    // nothing saved
            }
        }

        [Fact]
        public void Receive_TakesTheTickedHeadsAndAnswersTheirCount()
        {
            AppSrv.GodLogIn("admin", "admin123", "");
            // The administrator's pending mail is drained first, so the heads read later hold only
            // the two mails sent here.
            AppSrv.MailFullRec(AppSrv.MailHeadRec(), "");
            AppSrv.GodLogIn("zhang", "zhang123", "");
            string[] subjects = { "周报 " + Guid.NewGuid().ToString("N"), "月报 " + Guid.NewGuid().ToString("N") };
            foreach (string subject in subjects)
            {
                // the record FormItemMail saves in the outbox before AppSrv.MailSend hands it on
                DataSet ds = AppSrv.ItemDataGet("aop_item", "", "E01");
                DataRow r = ds.Tables["aop_item"].NewRow();
                r["item_id"] = AppSrv.NewGuid;
                r["item_type"] = "E01";
                r["item_name"] = subject;
                r["item_parent"] = AppSrv.ItemDataScalar("ItemBoxGet", "B02");
                r["item_fm"] = "张伟 <zhang@gardarex.local>";
                r["item_to"] = "admin@gardarex.local";
                r["item_rs"] = "S";
                r["item_ema"] = "zhang@gardarex.local";
                ds.Tables["aop_item"].Rows.Add(r);
                AppSrv.ItemDataSet("E01", ds);
                AppSrv.MailSend(r["item_id"].ToString());
                // Each send is confirmed before the next one, so the heads below arrive in the
                // order sent.
                Assert.True(WinTests.PumpUntil(() => InBox("B05", subject).Length == 1), "not sent: " + subject);
            }

            AppSrv.GodLogIn("admin", "admin123", "");
            DataSet heads = AppSrv.MailHeadRec();
            // The heads must match the subjects exactly and in send order.
            Assert.Equal(subjects, heads.Tables[0].Rows.Cast<DataRow>().Select(h => h["mailq_subject"].ToString()));
            // 选择收取: the picker hands on the ticked heads only, and none is refused
            using (FormMailRec pick = new FormMailRec(heads))
            {
                pick.Show();
                Button ok = (Button)Find(pick, "bOk");
                // With every head unticked, OK is refused with a message box.
                foreach (DataRow h in heads.Tables[0].Rows) h["mailq_rec"] = false;
                Assert.Equal("必须勾选要收取的邮件！", Answered(ok));
                heads.Tables[0].Rows[1]["mailq_rec"] = true;
                // Null means no box opened: the picker accepted the ticked head and put it in
                // Message.
                Assert.Null(Answered(ok));
                // The answered count is 1, because only the ticked second head is taken.
                Assert.Equal(1, AppSrv.MailFullRec((DataSet)pick.Message, AppSrv.NewGuid));
            }
            Assert.Single(InBox("B04", subjects[1]));
            Assert.Empty(InBox("B04", subjects[0]));
            // The unticked head stays queued for a later receipt.
            Assert.Equal(new[] { subjects[0] }, AppSrv.MailHeadRec().Tables[0].Rows.Cast<DataRow>().Select(h => h["mailq_subject"].ToString()));
        }

        /// <summary>The admin's inbox mail of a flow at its step (item_flow), received by the frame as 邮件收取 does.</summary>
        private static DataRow Received(FormFrame frame, string root, string step)
        {
            // Receipt is started at once, and the inbox is then polled for the mail at this step.
            frame.MailAutoRec(false, false);
            DataRow mail = null;
            // SingleOrDefault throws if two inbox mails share this root and step, which fails the
            // test.
            Assert.True(WinTests.PumpUntil(() => (mail = Listed("B04", "item_root='" + root + "' AND item_flow='" + step + "'").SingleOrDefault()) != null), "no mail at step " + step);
            return mail;
        }

        // ---- a mail of the expense type goes through its two steps ----

        [Fact]
        public void FlowMail_SubmittedByZhangIsApprovedStepByStepByTheAdministrator()
        {
            const string type = "GX000000001T01";
            FormFrame frame;
            FormItem sheet = Start("zhang", "zhang123", out frame);
            string root;
            try
            {
                FormItemMail form = NewMail(sheet, type);
                root = Field<string>(form, "_ItemID");
                // For this type, the recipient button reads 审核人... and To is filled with the first
                // step's approver and made read-only.
                Assert.Equal("审核人...", Find(form, "bMailTo").Text);
                Assert.Equal("王经理 <admin@gardarex.local>", Find(form, "DbMailTo").Text);   // the first step's approver, fixed
                Assert.True(((TextBox)Find(form, "DbMailTo")).ReadOnly);
                // The subject is built from the type's label, the user's display name and today's
                // date in yyyy-MM-dd.
                Assert.Equal("【费用报销】张伟" + DateTime.Now.ToString("yyyy-MM-dd"), Find(form, "DbMailSubject").Text);
                Find(form, "tbText").Text = "出租车费 120 元";
                ((Button)Find(form, "bSend")).PerformClick();
                Assert.True(form.IsDisposed);
                // The flow counts as started once its flow_code 3 row shows flow_sta "2".
                Assert.True(WinTests.PumpUntil(() => AppSrv.ItemDataGet("aoa_flow", root, type).Tables[0].Select("flow_code=3 AND flow_sta='2'").Length == 1), "the flow did not reach its first step");
            }
            finally
            {
                Stop(frame);
            }

            sheet = Start("admin", "admin123", out frame);
            try
            {
                // Each step's mail is received and approved in turn; step 4's mail exists only
                // after step 3 has been approved.
                foreach (string step in new[] { "3", "4" })
                {
                    // the received mail opens with 审核…, whose dialog approves the step
                    using (FormItemMail form = new FormItemMail(Received(frame, root, step)["item_id"].ToString(), "1", ""))
                    {
                        form.Show(sheet);
                        Button send = (Button)Find(form, "bSend");
                        Assert.Equal("审核...", send.Text);
                        // Like Answered, the timer clicks bSave on the flow dialog that the send
                        // button opens modally.
                        Timer answer = new Timer { Interval = 100 };
                        answer.Tick += delegate
                        {
                            FormItemFlow dialog = Application.OpenForms.OfType<FormItemFlow>().FirstOrDefault(f => f.Visible && !f.InvokeRequired);
                            if (dialog != null) ((Button)Find(dialog, "bSave")).PerformClick();
                        };
                        answer.Start();
                        send.PerformClick();
                        answer.Dispose();
                        Assert.True(form.IsDisposed);
                    }
                    DataTable flow = AppSrv.ItemDataGet("aoa_flow", root, type).Tables[0];
                    // After approval, the step's row has flow_sta "1" and is signed with the
                    // approving user's name.
                    Assert.Equal("1", flow.Select("flow_code=" + step)[0]["flow_sta"]);
                    Assert.Equal(AppSrv.SessionUserName, flow.Select("flow_code=" + step)[0]["flow_user"]);
                }
                DataTable done = AppSrv.ItemDataGet("aoa_flow", root, type).Tables[0];
                // The finished flow has rows 2, 3 and 4, in that order, all with flow_sta "1".
                Assert.Equal(new[] { "2:1", "3:1", "4:1" }, done.Rows.Cast<DataRow>().Select(r => r["flow_code"] + ":" + r["flow_sta"]));
            }
            finally
            {
                Stop(frame);
            }

            // the last step sends the mail back to its sender, where the flow shows as handled
            AppSrv.GodLogIn("zhang", "zhang123", "");
            // The sender receives directly; the step 4 mail must arrive in the sender's inbox.
            AppSrv.MailFullRec(AppSrv.MailHeadRec(), "");
            Assert.Single(Listed("B04", "item_root='" + root + "' AND item_flow='4'"));
        }
    }
}
