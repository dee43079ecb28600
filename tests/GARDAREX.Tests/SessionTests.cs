using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using GARDAREX.Common;
using GARDAREX.Mail;
using GARDAREX.Win;
using Xunit;

namespace GARDAREX.Tests
{
    /// <summary>
    /// Starts the stand-in server (stubs/GARDAREX.Srv, copied beside the tests) on a free local port with a
    /// fresh data folder and points AppSrv.LogSrvSite at it; stops it and removes the folder at the end.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        private readonly Process _Server;
        public readonly string DataDir = Path.Combine(Path.GetTempPath(), "gardarex-srv-" + Guid.NewGuid().ToString("N"));
        public readonly int Port;

        public ServerFixture()
        {
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            Port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();

            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string exe = Path.Combine(dir, "GARDAREX.Srv.exe");
            string args = string.Format("-a 127.0.0.1 -p {0} -d \"{1}\" -s \"{2}\"", Port, DataDir, Path.Combine(dir, "seed.xml"));
            bool mono = Type.GetType("Mono.Runtime") != null;
            ProcessStartInfo psi = new ProcessStartInfo
            {
                // the test host runs under mono: start the server with the same runtime
                FileName = mono ? Process.GetCurrentProcess().MainModule.FileName : exe,
                Arguments = mono ? "\"" + exe + "\" " + args : args,
                WorkingDirectory = dir,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            _Server = Process.Start(psi);
            _Server.OutputDataReceived += delegate { };
            _Server.ErrorDataReceived += delegate { };
            _Server.BeginOutputReadLine();
            _Server.BeginErrorReadLine();

            Stopwatch sw = Stopwatch.StartNew();
            while (!Answers())
            {
                if (_Server.HasExited || sw.ElapsedMilliseconds > 60000)
                {
                    Dispose();
                    throw new InvalidOperationException("the stand-in server did not start on port " + Port);
                }
                System.Threading.Thread.Sleep(200);
            }
            AppSrv.LogSrvSite = "127.0.0.1:" + Port + "/GARDAREX0";
        }

        private bool Answers()
        {
            try
            {
                using (TcpClient c = new TcpClient())
                {
                    c.Connect(IPAddress.Loopback, Port);
                    return true;
                }
            }
            catch (SocketException) { return false; }
        }

        public void Dispose()
        {
            try
            {
                if (!_Server.HasExited) _Server.Kill();
                _Server.WaitForExit(10000);
            }
            catch (InvalidOperationException) { }
            _Server.Dispose();
            try { Directory.Delete(DataDir, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
        }
    }

    /// <summary>All tests that talk to the stand-in: one server, run alone (AppSrv's session is static).</summary>
    [CollectionDefinition("Server", DisableParallelization = true)]
    public class ServerCollection : ICollectionFixture<ServerFixture> { }

    /// <summary>Sign-in, log-out, closed sessions and the start chain's data against the stand-in.</summary>
    [Collection("Server")]
    public class SessionTests
    {
        private readonly ServerFixture _Srv;

        public SessionTests(ServerFixture srv)
        {
            _Srv = srv;
        }

        // ---- sign in ----

        [Fact]
        public void GodLogIn_FillsTheSessionFromTheUsersSite()
        {
            AppSrv.SessionID = "";
            AppSrv.GodLogIn("admin", "admin123", "");

            Assert.Equal("127.0.0.1:" + _Srv.Port + "/GARDAREX1", AppSrv.WebSrvSite);   // LogSrv.WebSrvUrl's answer
            Assert.NotEqual("", AppSrv.SessionID);
            Assert.NotEqual("", AppSrv.SessionOrgGod);
            Assert.NotEqual("", AppSrv.SessionUserGod);
            Assert.NotEqual(AppSrv.SessionOrgGod, AppSrv.SessionUserGod);
            Assert.Equal("admin@gardarex.local", AppSrv.SessionUserMail);
            Assert.Equal("0", AppSrv.SessionUserType);
            Assert.NotEqual("", AppSrv.SessionUserName);
            Assert.NotEqual("", AppSrv.SessionOrgName);
            Assert.True(AppSrv.SessionUserTimer > 0);
        }

        [Fact]
        public void GodLogIn_RefusesWrongPasswordAndUnknownLogin()
        {
            AppSrv.GodLogIn("admin", "admin123", "");
            string session = AppSrv.SessionID;

            // known login, wrong password: WebSrv.GodLogIn answers -1 with its ErrText
            RemoteException wrong = Assert.Throws<RemoteException>(() => AppSrv.GodLogIn("admin", "wrong", ""));
            Assert.Equal("当前用户不存在或密码不匹配", wrong.Message);
            Assert.Equal(session, AppSrv.SessionID);

            // unknown login: LogSrv.WebSrvUrl has no site for it
            Exception unknown = Assert.Throws<Exception>(() => AppSrv.GodLogIn("nobody", "admin123", ""));
            Assert.Equal("当前用户不存在或密码不匹配", unknown.Message);
            Assert.Equal(session, AppSrv.SessionID);
        }

        // ---- log out; a newer sign-in of the same user ----

        [Fact]
        public void ClosedSession_LogOutOrNewerSignInAnswersCodeMinus3()
        {
            AppSrv.GodLogIn("admin", "admin123", "");
            string older = AppSrv.SessionID;
            AppSrv.GodLogIn("admin", "admin123", "");     // the same user signs in elsewhere
            string newer = AppSrv.SessionID;

            AppSrv.SessionID = older;
            RemoteException dup = Assert.Throws<RemoteException>(() => AppSrv.ItemListGet(""));
            Assert.Equal("-3", dup.Code);                   // FormItem.Detail.cs offers a new sign-in (FormFrame.ReLogin)

            AppSrv.SessionID = newer;
            Assert.NotEmpty(AppSrv.ItemListGet("").Tables[0].Rows);
            AppSrv.GodLogOut();
            Assert.Equal("", AppSrv.WebSrvSite);
            RemoteException closed = Assert.Throws<RemoteException>(() => AppSrv.ItemListGet(""));
            Assert.Equal("-3", closed.Code);
        }

        // ---- the first list as the start chain opens it: tree, inbox, its list ----

        [Fact]
        public void StartChain_TreeHasTheInboxWhoseListCarriesPagingAndDisplayedColumns()
        {
            AppSrv.GodLogIn("admin", "admin123", "");

            // FormItem_Load: the tree, then the node of type1_type B04
            DataTable tree = AppSrv.ItemListGet("").Tables[0];
            DataRow[] inbox = tree.Select("type1_type ='B04'");
            Assert.Single(inbox);
            string inboxId = inbox[0]["item_id"].ToString();

            // FormItem.ItemActions.cs OpenItemDetail(path, false): ItemPathGet, then the list as FormItem.Detail.cs asks for it
            DataRow path = AppSrv.ItemPathGet(inboxId).Tables[0].Rows.Cast<DataRow>().Single();
            Assert.Equal(inboxId, path["item_id"].ToString());
            Assert.Equal("B04", path["item_type"].ToString());
            Assert.NotEqual("", path["item_path2"].ToString());

            DataSet ds = AppSrv.ItemSubDetailGet(inboxId, "0", "", "", "", "", 1, 0);
            DataTable list = ds.Tables[0];
            Assert.Same(list, ds.Tables["aop_item"]);
            int mails = list.Select("item_type<>''").Length;
            Assert.True(mails > 0, "the seeded inbox has no mails");
            Assert.All(list.Select("item_type<>''"), r => Assert.StartsWith("E", r["type1_type"].ToString()));
            DataTableSrv page = new DataTableSrv(list);
            Assert.Equal(mails, page.AddPageRows);          // one page holds the seeded inbox
            Assert.Equal(1, page.AddPageCount);

            // FormItem.Detail.cs builds the grid from these and freezes its fifth column
            DataColumnSrv[] shown = list.Columns.Cast<DataColumn>().Select(c => new DataColumnSrv(c))
                .Where(c => c.IsDisplay && c.DisplayIndex > 0).ToArray();
            Assert.True(shown.Length >= 5, "displayed columns: " + shown.Length);
            Assert.Equal(shown.Length, shown.Select(c => c.DisplayIndex).Distinct().Count());
            Assert.All(shown, c => Assert.NotEqual("", c.Caption));
        }

        // ---- sign in as the user does it: FormLogIn ----

        /// <summary>Clicks 登录 and closes the message box it may open; returns that box's text (null: none).</summary>
        private static string ClickSignIn(FormLogIn form)
        {
            string shown = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                FormMessageBox box = Application.OpenForms.OfType<FormMessageBox>().FirstOrDefault(f => f.Visible);
                if (box == null) return;
                timer.Stop();
                shown = box.Controls.Find("tbMsgText", true).Single().Text;
                ((Button)box.Controls.Find("bCommand3", true).Single()).PerformClick();
            };
            timer.Start();
            ((Button)form.Controls.Find("bOk", true).Single()).PerformClick();
            timer.Stop();
            timer.Dispose();
            return shown;
        }

        [Fact]
        public void FormLogIn_RefusesEmptyFieldsAndSignsInWithTheRightPassword()
        {
            AppSrv.SessionID = "";
            using (FormLogIn form = new FormLogIn())
            {
                form.Show();
                // MyForm's post-load runs through Invoke from a thread: let it end
                Stopwatch sw = Stopwatch.StartNew();
                while (sw.ElapsedMilliseconds < 500) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                Control user = form.Controls.Find("DbGodUser", true).Single();
                Control pwd = form.Controls.Find("DbGodPwd", true).Single();

                user.Text = "";
                pwd.Text = "zhang123";
                Assert.Equal("【账号】必须输入！", ClickSignIn(form));
                user.Text = "zhang";
                pwd.Text = "  ";
                Assert.Equal("【密码】必须输入！", ClickSignIn(form));
                Assert.Equal("", AppSrv.SessionID);         // no call was made
                Assert.True(form.Visible);
                Assert.NotEqual(DialogResult.OK, form.DialogResult);

                pwd.Text = "zhang123";
                Assert.Null(ClickSignIn(form));
                Assert.Equal(DialogResult.OK, form.DialogResult);
                Assert.False(form.Visible);                   // Program's Application.Run ends
                Assert.NotEqual("", AppSrv.SessionID);
                Assert.Equal("2", AppSrv.SessionUserType);
            }
        }
    }
}
