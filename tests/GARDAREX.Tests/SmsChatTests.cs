/*
 * Tests the SMS editor and the chat window end to end against the server from ServerFixture,
 * signing in through AppSrv's static session and driving the forms through their named controls.
 * Frame registers a frame as AppSrv.AppFrame before any editor or chat form is built. Click
 * presses a button while a timer closes the message box it opens and reports its text. NewSms and
 * InBox open an SMS in the inbox and look up saved items by box type and name. The chat tests
 * switch users by signing in again while windows stay open, then pump messages until a polled
 * result arrives.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARDAREX.Mail;
using GARDAREX.Win;
using Xunit;
using static GARDAREX.Tests.FrameTests;

namespace GARDAREX.Tests
{
    /// <summary>SMS (FormItemSms) and chat (FormItemChat) against the stand-in.</summary>
    [Collection("Server")]
    public class SmsChatTests
    {
        public SmsChatTests(ServerFixture srv)
        {
        }

        /// <summary>The frame as the chat window and the editors reach it (AppSrv.AppFrame), with no sheet open.</summary>
        private static FormFrame Frame()
        {
            FormFrame frame = new FormFrame();
            // Reflection puts an empty list into the private sheet list, so the frame acts as if
            // no sheet is open.
            typeof(FormFrame).GetField("_ListSheetItems", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frame, new List<ISheetItem>());
            // Reading Handle forces the window handle to be created, which Control.Invoke needs
            // before it can run anything.
            Assert.NotEqual(IntPtr.Zero, frame.Handle);     // notices are shown through its Invoke
            // This must be set before the forms are built, because they reach the frame through
            // this static field.
            AppSrv.AppFrame = frame;
            return frame;
        }

        /// <summary>Clicks a button of the form; answers the text of the message box it opened (null: none), closed with 确认.</summary>
        private static string Click(Form form, string button)
        {
            string shown = null;
            // PerformClick blocks while a modal message box runs its own loop. This timer still
            // ticks inside that loop, reads the box's text and presses its button. If no box
            // opens, the click returns and shown stays null.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // Boxes that need Invoke belong to another thread and can't be read or clicked
                // from here, so they are skipped.
                FormMessageBox box = Application.OpenForms.OfType<FormMessageBox>().FirstOrDefault(f => f.Visible && !f.InvokeRequired);
                if (box == null) return;
                timer.Stop();
                shown = Find(box, "tbMsgText").Text;
                ((Button)Find(box, "bCommand3")).PerformClick();
            };
            timer.Start();
            ((Button)Find(form, button)).PerformClick();
            // Disposing stops the timer, so it can't close a box that a later step opens.
            timer.Dispose();
            return shown;
        }

        /// <summary>新建→短信 as FormItem.ItemActions.cs opens it, in the user's inbox.</summary>
        private static FormItemSms NewSms(out DataTable tree)
        {
            // The tree is handed back through the out parameter, so InBox can later find the sent
            // and draft boxes without loading it again.
            tree = AppSrv.ItemListGet("").Tables[0];
            DataRow inbox = tree.Select("type1_type='B04'")[0];
            // The type id comes from the server for E03. The new item sits in the first node whose
            // type1_type is B04.
            FormItemSms form = new FormItemSms(AppSrv.ItemDataScalar("TypeIDGet", "E03"), inbox["item_id"].ToString(), inbox["item_path2"].ToString(), "");
            form.Show();
            return form;
        }

        private static DataRow[] InBox(DataTable tree, string box, string name)
        {
            string id = tree.Select("type1_type='" + box + "'")[0]["item_id"].ToString();
            // Reads the first list page of the box that has the given type1_type and keeps the
            // rows whose item_name matches exactly.
            return AppSrv.ItemSubDetailGet(id, "0", "", "", "", "", 1, 0).Tables[0].Select("item_name='" + name + "'");
        }

        [Fact]
        public void FormItemSms_SendsToTwoNumbersRecordsTheSmsAndChargesTwo()
        {
            AppSrv.GodLogIn("admin", "admin123", "");
            using (FormFrame frame = Frame())
            {
                int balance = AppSrv.GodSmsBalance();
                DataTable tree;
                // with the signature the text fills one SMS of 70 characters
                string text = new string('会', 70 - AppSrv.SessionUserSmsign.Length);
                using (FormItemSms form = NewSms(out tree))
                {
                    Assert.Equal("您当前短信账户余额： " + balance + " 条。", Find(form, "lGodSnsBalance").Text);
                    Assert.Equal(AppSrv.SessionUserSmsign, Find(form, "DbItemEma").Text);
                    Find(form, "DbItemTo").Text = "13800138000;13900139000";
                    Find(form, "DbItemName").Text = text;
                    Assert.Null(Click(form, "bOk"));
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }

                // Two numbers at one part each take exactly 2 from the balance.
                Assert.Equal(balance - 2, AppSrv.GodSmsBalance());
                DataRow sent = InBox(tree, "B05", text).Single();
                Assert.Equal("已发送 2 条", sent["item_desc"]);
                Assert.Equal("13800138000;13900139000", AppSrv.ItemDataGet("aop_item", sent["item_id"].ToString()).Tables[0].Rows[0]["item_to"]);
            }
        }

        [Fact]
        public void FormItemSms_RefusesAWrongNumberAndAShortBalanceBeforeSaving()
        {
            AppSrv.GodLogIn("admin", "admin123", "");
            using (FormFrame frame = Frame())
            {
                int balance = AppSrv.GodSmsBalance();
                DataTable tree;
                string text = new string('x', 255);      // 4 parts of 70 less the signature
                using (FormItemSms form = NewSms(out tree))
                {
                    Find(form, "DbItemName").Text = text;
                    Find(form, "DbItemTo").Text = "13800138000;12345";
                    // The wrong number is reported first, even though the text is long enough to
                    // need several parts.
                    Assert.Equal("发送号码【12345】不正确", Click(form, "bOk"));

                    // With 4 parts per number, balance/4+1 numbers always go past the balance. For
                    // example, a balance of 10 gives 3 numbers and 12 parts.
                    Find(form, "DbItemTo").Text = string.Join(";", Enumerable.Range(0, balance / 4 + 1).Select(i => (13800138000L + i).ToString()));
                    Assert.Equal("短信余额不足", Click(form, "bOk"));
                    Assert.True(form.Visible);
                    Assert.NotEqual(DialogResult.OK, form.DialogResult);
                }

                // No charge and no item in the draft box (B02) or the sent box (B05) show that
                // both refusals happen before anything is saved.
                Assert.Equal(balance, AppSrv.GodSmsBalance());
                Assert.Empty(InBox(tree, "B02", text));
                Assert.Empty(InBox(tree, "B05", text));
            }
        }

        private static MyRichHtmlBox Body(FormItemChat chat, string name)
        {
            return (MyRichHtmlBox)Find(chat, name);
        }

        /// <summary>Types into the chat's box and clicks 发送.</summary>
        private static void Say(FormItemChat chat, string text)
        {
            // The text goes into the inner tbText box, which is where MyRichHtmlBox takes typed
            // text when its browser has no document.
            Find(Body(chat, "RichBody"), "tbText").Text = text;
            ((Button)Find(chat, "bSend")).PerformClick();
        }

        private static FormNotifyBox Notice()
        {
            // When several notices are showing, the one opened last is taken.
            return Application.OpenForms.OfType<FormNotifyBox>().LastOrDefault(f => f.Visible);
        }

        [Fact]
        public void Chat_StartedByZhangIsSeenByAdminWhoseAnswerReachesZhang()
        {
            AppSrv.GodLogIn("zhang", "zhang123", "");
            using (FormFrame frame = Frame())
            using (FormItemChat zhangChat = new FormItemChat(frame))     // as OnPostLoad makes it: hidden
            {
                Assert.Null(Notice());      // his own last message in the seeded chat is no news to him

                // 发送对话 on the department in the tree: its employee, admin
                string dept = AppSrv.ItemListGet("").Tables[0].Select("item_name='总经办'")[0]["item_id"].ToString();
                zhangChat.ChatCreate(AppSrv.ItemDataScalar("itemman", dept, "itemman_mail"));
                Assert.True(zhangChat.Visible);
                Say(zhangChat, "周四见面谈？");
                Assert.Contains("周四见面谈？", Body(zhangChat, "DbChatBody").BodyText);

                // AppSrv's session is static, so from here zhang's open window talks as admin
                // until zhang signs in again below.
                AppSrv.GodLogIn("admin", "admin123", "");
                using (FormItemChat adminChat = new FormItemChat(frame))
                {
                    // The admin window shows a notice when it is built, because zhang's message is
                    // news to admin.
                    FormNotifyBox notice = Notice();
                    Assert.Equal("您收到新的对话【张伟】", Find(notice, "msgSubject").Text);
                    Assert.Equal("周四见面谈？", Find(notice, "msgBody").Text);
                    notice.Dispose();

                    adminChat.Show();       // the notice's link
                    // The same HotChatCode on both sides shows that admin opened zhang's chat and
                    // not a new one.
                    Assert.Equal(zhangChat.HotChatCode, adminChat.HotChatCode);
                    Assert.Contains("周四见面谈？", Body(adminChat, "DbChatBody").BodyText);
                    Say(adminChat, "好的");
                    // markup from another member's box (as a rich editor sends it) keeps its form but not its script
                    AppSrv.ChatSend(adminChat.HotChatCode, "<b>周四</b><img src=\"x.png\" onerror=\"alert(1)\"><script>alert(2)</script>");
                    adminChat.FormClose();
                }

                // zhang's shown window asks every 3 s
                AppSrv.GodLogIn("zhang", "zhang123", "");
                // Pumping messages lets the window's polling timer fire. Ten seconds allows
                // several 3-second rounds.
                Stopwatch sw = Stopwatch.StartNew();
                while (!Body(zhangChat, "DbChatBody").BodyText.Contains("好的") && sw.ElapsedMilliseconds < 10000)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
                Assert.Contains("好的", Body(zhangChat, "DbChatBody").BodyText);
                Assert.True(WinTests.PumpUntil(() => Body(zhangChat, "DbChatBody").BodyHtml.Contains("<b>周四</b>")), "the markup did not reach zhang");
                // The bold tag survives, but the event handler attribute and the script element
                // are removed before the body is shown.
                Assert.DoesNotContain("onerror", Body(zhangChat, "DbChatBody").BodyHtml);
                Assert.DoesNotContain("<script", Body(zhangChat, "DbChatBody").BodyHtml);
                Assert.Null(Notice());
                zhangChat.FormClose();
            }
        }

        [Fact]
        public void Chat_CtrlVInTheInputBoxIsLeftToTheBoxAndFromElsewherePastesTheClipboardsFile()
        {
            AppSrv.GodLogIn("zhang", "zhang123", "");
            string dept = AppSrv.ItemListGet("").Tables[0].Select("item_name='总经办'")[0]["item_id"].ToString();
            // The empty temporary file is put on the clipboard as a file drop list, not as text.
            string file = Path.GetTempFileName();
            using (FormFrame frame = Frame())
            using (FormItemChat chat = new FormItemChat(frame))
            {
                chat.ChatCreate(AppSrv.ItemDataScalar("itemman", dept, "itemman_mail"));
                TextBox box = (TextBox)Find(Body(chat, "RichBody"), "tbText");
                Clipboard.SetFileDropList(new StringCollection { file });
                // the form sees the key first (KeyPreview), then the focused control
                Action ctrlV = () => typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(chat, new object[] { new KeyEventArgs(Keys.Control | Keys.V) });
                box.Focus();
                ctrlV();
                // The box stays empty because the form let the key through to the focused input
                // box, and the box never received it here.
                Assert.Equal("", box.Text);
                Find(chat, "lvMan").Focus();
                ctrlV();
                // With focus on the member list, the form pastes the clipboard's file itself and
                // puts its name into the input box.
                Assert.Contains(Path.GetFileName(file), box.Text);
                // The upload is counted as done when the file table has exactly one row for this
                // path with file_sta '3'.
                Assert.True(WinTests.PumpUntil(() => AppSrv.AppFileTable.Select("file_path='" + file + "' AND file_sta='3'").Length == 1), "the pasted file was not uploaded");
                chat.FormClose();
            }
            // The file is deleted only after the chat and the frame are disposed.
            File.Delete(file);
        }

        [Fact]
        public void Chat_OneWhoClosedItsTabAndIsAddedBackIsNotToldOfHisOwnMessage()
        {
            AppSrv.GodLogIn("zhang", "zhang123", "");
            DataTable tree = AppSrv.ItemListGet("").Tables[0];
            // Names are looked up in the tree loaded as zhang. The lambda is still used after the
            // sign-in changes.
            Func<string, string> mails = name => AppSrv.ItemDataScalar("itemman", tree.Select("item_name='" + name + "'")[0]["item_id"].ToString(), "itemman_mail");
            using (FormFrame frame = Frame())
            {
                string code;
                using (FormItemChat chat = new FormItemChat(frame))
                {
                    chat.ChatCreate(mails("总经办"));
                    code = chat.HotChatCode;
                    Say(chat, "我先走了");
                    // the hot tab's close button leaves the chat
                    ((ToolStrip)Find(chat, "tsMenu")).Items.Cast<ToolStripItem>().Single(i => (string)i.Tag == code + "1").PerformClick();
                    // ChatGet lists the chats this user belongs to, matched on chat_god. The code
                    // must no longer be among them.
                    Assert.DoesNotContain(code, AppSrv.ChatGet("", false).Tables[0].Select("chat_god='" + AppSrv.SessionUserGod + "'").Select(r => r["chat_code"]));
                    chat.FormClose();
                }

                AppSrv.GodLogIn("admin", "admin123", "");
                using (FormItemChat chat = new FormItemChat(frame))
                {
                    // Admin gets a notice for zhang's parting message. It is closed so that
                    // Notice() later finds only new notices.
                    Notice().Dispose();
                    chat.Show();
                    // 邀请: FormListMan's addresses of the department
                    AppSrv.ChatManAdd(code, mails("销售部"));
                    chat.FormClose();
                }

                AppSrv.GodLogIn("zhang", "zhang123", "");
                using (FormItemChat chat = new FormItemChat(frame))
                {
                    // Although zhang is back in the chat, the latest message is his own, so no
                    // notice opens.
                    Assert.Null(Notice());
                    Assert.Contains(((ToolStrip)Find(chat, "tsMenu")).Items.Cast<ToolStripItem>(), i => (string)i.Tag == code);
                    chat.FormClose();
                }
            }
        }
    }
}
