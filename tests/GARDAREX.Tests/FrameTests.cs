using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GARDAREX.Mail;
using GARDAREX.Win;
using Xunit;

namespace GARDAREX.Tests
{
    /// <summary>The tray frame as Program.Main runs it: log out, exit, duplicate sign-in.</summary>
    [Collection("Server")]
    public class FrameTests
    {
        public FrameTests(ServerFixture srv)
        {
        }

        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        internal static Control Find(Control owner, string name)
        {
            return owner.Controls.Find(name, true).Single();
        }

        internal static T Find<T>(Control owner, string name) where T : Control
        {
            return (T)Find(owner, name);
        }

        /// <summary>
        /// Shows a FormFrame and runs its events until it is closed (30 s at most), as Program.Main's
        /// Application.Run does. Once OnPostLoad has ended and its sheet (FormItem) has listed the inbox, a timer
        /// calls act; then it notes every message box or sign-in the frame opens and answers it with its last
        /// button (退出/取消). Disposes the windows the frame leaves open.
        /// </summary>
        private static FormFrame RunFrame(Action<FormFrame, FormItem> act, List<string> shown)
        {
            // log mode "1" (public place) would delete the cache when the frame closes
            object settings = typeof(FormFrame).Assembly.GetType("GARDAREX.Mail.Properties.Settings").GetProperty("Default").GetValue(null);
            Assert.Equal("0", settings.GetType().GetProperty("OQLogModel").GetValue(settings));

            FormFrame frame = new FormFrame();
            bool acted = false;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                if (!acted)
                {
                    // the chat window is OnPostLoad's last step; the list's worker fills the address bar and
                    // then closes the wait bar
                    FormItem sheet = Field<List<ISheetItem>>(frame, "_ListSheetItems")?.OfType<FormItem>().FirstOrDefault();
                    if (Field<FormItemChat>(frame, "_FormChat") == null || sheet == null
                        || Field<ComboBox>(sheet, "DbPath").Items.Count == 0 || sheet.OwnedForms.Any(f => f.Visible)) return;
                    acted = true;
                    act(frame, sheet);
                    return;
                }
                // only this thread's windows: other test classes show theirs in parallel
                FormMessageBox box = Application.OpenForms.OfType<FormMessageBox>().FirstOrDefault(b => b.Visible && !b.InvokeRequired);
                if (box != null)
                {
                    Func<string, Control> find = name => box.Controls.Find(name, true).Single();
                    shown.Add(find("tbMsgText").Text + " [" + find("bCommand2").Text + "/" + find("bCommand3").Text + "]");
                    ((Button)find("bCommand3")).PerformClick();
                }
                FormLogIn login = Application.OpenForms.OfType<FormLogIn>().FirstOrDefault(l => l.Visible && !l.InvokeRequired);
                if (login != null)
                {
                    shown.Add("FormLogIn");
                    ((Button)login.Controls.Find("bCancel", true).Single()).PerformClick();
                }
            };
            Stopwatch sw = Stopwatch.StartNew();
            try
            {
                timer.Start();
                frame.Show();
                while (!frame.IsDisposed && sw.ElapsedMilliseconds < 30000)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(10);
                }
            }
            finally
            {
                timer.Dispose();
                // Mono leaves the frame's owned sheet open (Windows closes owned windows with their owner)
                foreach (Form sheet in Application.OpenForms.OfType<FormItem>().ToArray())
                {
                    foreach (Form owned in sheet.OwnedForms) owned.Dispose();
                    sheet.Dispose();
                }
                frame.AppCanClose = true;
                frame.Dispose();
            }
            Assert.True(acted, "the sheet did not list the inbox");
            Assert.True(sw.ElapsedMilliseconds < 30000, "the frame did not close within 30 s");
            Assert.True(Field<FormItemChat>(frame, "_FormChat").IsDisposed);
            return frame;
        }

        private static void AssertSessionClosed()
        {
            RemoteException closed = Assert.Throws<RemoteException>(() => AppSrv.ItemListGet(""));
            Assert.Equal("-3", closed.Code);
        }

        [Fact]
        public void TrayLogOut_EndsTheFrameWithOkAndClosesTheSession()
        {
            AppSrv.GodLogIn("admin", "admin123", "");
            // an address long enough that the tray's three lines pass the 63 characters its tip takes
            AppSrv.SessionUserMail = "administrator.head.office@gardarex-enterprise.com";
            List<string> shown = new List<string>();
            FormFrame frame = RunFrame((f, sheet) => Field<ToolStripMenuItem>(f, "tsmLogOut").PerformClick(), shown);

            Assert.Empty(shown);
            Assert.Equal(DialogResult.OK, frame.DialogResult);      // Program.Main shows FormLogIn again
            Assert.Equal("", AppSrv.WebSrvSite);
            AssertSessionClosed();
        }

        [Fact]
        public void TrayExit_EndsTheFrameWithoutOkAndClosesTheSession()
        {
            AppSrv.GodLogIn("admin", "admin123", "");
            List<string> shown = new List<string>();
            FormFrame frame = RunFrame((f, sheet) => Field<ToolStripMenuItem>(f, "tsmExit").PerformClick(), shown);

            Assert.Empty(shown);
            Assert.NotEqual(DialogResult.OK, frame.DialogResult);   // Program.Main leaves its loop
            Assert.Equal("", AppSrv.WebSrvSite);
            AssertSessionClosed();
        }

        [Fact]
        public void DuplicateSignIn_ListRefreshOffersReLoginWhose退出EndsTheFrame()
        {
            AppSrv.GodLogIn("admin", "admin123", "");
            string older = AppSrv.SessionID;
            List<string> shown = new List<string>();
            FormFrame frame = RunFrame((f, sheet) =>
            {
                AppSrv.GodLogIn("admin", "admin123", "");     // the same user signs in elsewhere
                AppSrv.SessionID = older;
                // the list's context menu, 刷新: mouse over, down and up on the item
                ContextMenuStrip menu = Field<ContextMenuStrip>(sheet, "cmsdgvItem");
                menu.Show(Field<Control>(sheet, "dgvItem"), new Point(20, 40));
                Rectangle r = Field<ToolStripMenuItem>(sheet, "tsmMailRefresh").Bounds;
                foreach (string m in new[] { "OnMouseMove", "OnMouseDown", "OnMouseUp" })
                    typeof(ToolStrip).GetMethod(m, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(menu, new object[] {
                        new MouseEventArgs(m == "OnMouseMove" ? MouseButtons.None : MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0) });
            }, shown);

            // FormItem.Detail.cs's list load ends in FormFrame.ReLogin; 退出 ends the frame, no sign-in follows
            Assert.Equal(new[] { "由于您重复登录,当前连接被中断! [重新登录/退出]" }, shown);
            Assert.NotEqual(DialogResult.OK, frame.DialogResult);   // Program.Main leaves its loop
            AssertSessionClosed();                                  // the older one, closed by the newer sign-in
        }
    }
}
