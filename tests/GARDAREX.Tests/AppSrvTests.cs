/*
 * Runs AppSrv's client calls, made as the screens would make them, against the server the Server
 * collection fixture provides. AppSrv keeps one current session in static state, so each test
 * signs in first and reads SessionOrgGod or SessionUserGod only after its latest GodLogIn. xUnit
 * runs the tests of one collection one after another, which keeps these sign-ins from
 * interleaving. SignInNewOrg registers a fresh organisation so that written data stays out of the
 * seeded accounts. AddItem builds unsaved item rows that ItemNewSave, ItemDataSet or TaskSend
 * later send.
 */
using System;
using System.Data;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using GARDAREX.Win;
using GARDAREX.Win.Web;
using Xunit;

namespace GARDAREX.Tests
{
    /// <summary>
    /// AppSrv's calls that no screen makes yet, made as their callers would make them, against
    /// the stand-in. What a test writes goes to an organisation it registers, away from the seeded one.
    /// </summary>
    [Collection("Server")]
    public class AppSrvTests
    {
        /// <summary>
        /// Asking for the ServerFixture makes xUnit create the collection's fixture before the
        /// first test runs; the instance itself is never used.
        /// </summary>
        public AppSrvTests(ServerFixture srv) { }

        /// <summary>Registers an organisation and signs its administrator in; answers the login address.</summary>
        internal static string SignInNewOrg()
        {
            // Twelve hex digits of a new Guid make each address unique, so repeated runs never
            // register one account twice; every such account gets password pw18, so a test can
            // sign back in with it later.
            string mail = "u" + Guid.NewGuid().ToString("N").Substring(0, 12) + "@gx18.test";
            AppSrv.GodRegister(mail, "0", "机构" + mail, "pw18", "", "", "");
            AppSrv.GodLogIn(mail, "pw18", "");
            return mail;
        }

        /// <summary>A new row of the record set ItemDataGet("aop_item", "", type) hands a form, as FormItemMail fills it.</summary>
        internal static string AddItem(DataSet ds, string type, string parent, string name)
        {
            // The row is only added to the local DataSet and reaches the server when the caller
            // saves the set; the returned id lets later rows name it as item_parent.
            DataRow r = ds.Tables["aop_item"].NewRow();
            r["item_id"] = AppSrv.NewGuid;
            r["item_org"] = AppSrv.SessionOrgGod;
            r["item_type"] = type;
            r["item_name"] = name;
            r["item_parent"] = parent;
            ds.Tables["aop_item"].Rows.Add(r);
            return r["item_id"].ToString();
        }

        private static int[] Space()
        {
            int data, files, size;
            // Asserting here stops the test at a failed call; the array is [DataCount, FileCount,
            // FileSize], and Skip(1) drops the data count where only files matter.
            Assert.Equal(1, AppSrv.GodSpaceGet(out data, out files, out size));
            return new[] { data, files, size };
        }

        [Fact]
        public void AccountFigures_NumberSpaceCipherStateAndSms()
        {
            SignInNewOrg();
            Assert.Equal(AppSrv.SessionOrgGod, AppSrv.GodNoGet());
            int[] before = Space();
            DataSet ds = AppSrv.ItemDataGet("aop_item", "", "B10");
            AddItem(ds, "B10", AppSrv.SessionOrgGod + "C", "档案");
            AppSrv.ItemNewSave(ds);
            // A new organisation stores no files, so only the data count moves: with before = [n,
            // 0, 0], one saved B10 row must give [n + 1, 0, 0].
            Assert.Equal(new[] { before[0] + 1, 0, 0 }, Space());

            string cipher = AppSrv.GodEncryptor("机密 text");
            Assert.NotEqual("机密 text", cipher);
            Assert.Equal("机密 text", AppSrv.GodDecryptor(cipher));
            Assert.Null(AppSrv.GodDecryptor("不是密文"));          // -1: the wrapper answers null

            // the new organisation has no SMS balance
            Assert.Contains("余额不足", Assert.Throws<RemoteException>(() => AppSrv.GodSmsSend("13800000000", "测试")).Message);

            // the seeded organisation: texts are charged, the state shows to a chat partner
            AppSrv.GodLogIn("admin", "admin123", "");
            string admin = AppSrv.SessionUserGod;
            // Each number is charged once: sending to two comma-separated numbers turns a balance
            // b into b - 2.
            int balance = AppSrv.GodSmsBalance();
            AppSrv.GodSmsSend("13800000000,13900000000", "会议改到三点");
            Assert.Equal(balance - 2, AppSrv.GodSmsBalance());
            Assert.Equal(1, AppSrv.GodStaSet("2"));
            // The state set by GodStaSet shows only in another account's chat list, so the test
            // signs in as a second seeded user and finds the administrator's row by chat_god.
            AppSrv.GodLogIn("zhang", "zhang123", "");
            DataRow partner = AppSrv.ChatGet("", false).Tables[0].Select("chat_god='" + admin + "'").First();
            Assert.Equal("2", partner["chat_godsta"].ToString());
            AppSrv.GodLogIn("admin", "admin123", "");           // signing in sets the state back
        }

        [Fact]
        public void Flows_ListedFlowOpensWithItsFirstStep()
        {
            AppSrv.GodLogIn("zhang", "zhang123", "");
            // Needs at least one listed flow in the seeded data; First throws on an empty table.
            DataRow listed = AppSrv.GodFlowListGet().Tables[0].Rows.Cast<DataRow>().First();

            // FormNewFlow: the head's page and name, the addresses of the steps "1"
            DataSet flow = AppSrv.GodFlowGet(listed["flow_id"].ToString());
            Assert.Equal(listed["flow_name"], flow.Tables[0].Rows[0]["flow_name"]);
            Assert.NotEqual("", flow.Tables[0].Rows[0]["flow_page"].ToString());
            DataRow first = flow.Tables[1].Select("flow1_step='1'").Single();
            Assert.Contains("@", first["flow1_audit"].ToString());

            // An unknown id comes back as a RemoteException, whereas GodDecryptor above answers
            // null on failure.
            Assert.Throws<RemoteException>(() => AppSrv.GodFlowGet(AppSrv.SessionOrgGod + "none"));
        }

        [Fact]
        public void ItemCopyAndExport_CopiedMailIsInTheFolderAndExportCarriesCardsAndLogs()
        {
            SignInNewOrg();
            DataSet ds = AppSrv.ItemDataGet("aop_item", "", "B11");
            // One DataSet carries a whole tree: a folder under the organisation's C item, a
            // customer in it, a log under the customer, a mail in the user's B04 box and a contact
            // card in aop_itemman tied to the customer; a single ItemNewSave sends them all.
            string folder = AddItem(ds, "B10", AppSrv.SessionOrgGod + "C", "客户");
            string customer = AddItem(ds, "B11", folder, "东方贸易");
            AddItem(ds, "E06", customer, "电话回访");
            string mail = AddItem(ds, "E01", AppSrv.SessionUserGod + "B04", "报价确认");
            DataRow card = ds.Tables["aop_itemman"].NewRow();
            card["itemman_id"] = AppSrv.NewGuid;
            card["itemman_item"] = customer;
            card["itemman_name"] = "周敏";
            card["itemman_tel"] = "0571-88886666";
            ds.Tables["aop_itemman"].Rows.Add(card);
            AppSrv.ItemNewSave(ds);

            AppSrv.MailCopy(mail, folder);
            DataTable list = AppSrv.ItemSubDetailGet(folder, "0", "", "", "", "", 1, 0).Tables[0];
            DataRow copy = list.Select("item_name='报价确认'").Single();
            // The copy gets its own id, and the original must still sit in B04, so copying does
            // not move the mail.
            Assert.NotEqual(mail, copy["item_id"].ToString());
            Assert.Single(AppSrv.ItemDetailGet(mail).Tables[0].Select("item_parent='" + AppSrv.SessionUserGod + "B04'"));
            Assert.Throws<RemoteException>(() => AppSrv.MailCopy(mail, AppSrv.SessionOrgGod + "none"));

            // FormExport: the whole folder by its search, or the rows already shown
            DataRow all = AppSrv.ItemDetailExport(folder, "1", "", "", "", "", 0, 0).Tables[0].Rows.Find(customer);
            // Rows.Find throws without a primary key, so both export forms must key their table by
            // item_id; each must join the card as "name tel" into item_mans and the log's name
            // into item_logs.
            DataRow shown = AppSrv.ItemDetailExport(AppSrv.ItemSubDetailGet(folder, "0", "", "", "", "", 1, 0)).Tables[0].Rows.Find(customer);
            foreach (DataRow r in new[] { all, shown })
            {
                Assert.Contains("周敏 0571-88886666", r["item_mans"].ToString());
                Assert.Contains("电话回访", r["item_logs"].ToString());
            }

            // the telephone box's caller lookup finds the card by its number
            DataRow found = AppSrv.ItemManGet("057188886666").Tables[0].Rows.Cast<DataRow>().Single();
            // The lookup number has no hyphen yet matches the card stored as 0571-88886666, and
            // itemman_busname gives the name of the item the card belongs to.
            Assert.Equal("东方贸易", found["itemman_busname"]);
        }

        [Fact]
        public void MailNotesAndTasks_ReachTheRecipientWhoseMailIsThenCleared()
        {
            string to = SignInNewOrg();
            string recipient = AppSrv.SessionUserGod;
            // After this second sign-in the session belongs to the sender's organisation, so the
            // task and note are sent from there, while to and recipient hold the first account.
            string from = SignInNewOrg();
            string sender = AppSrv.SessionUserGod;

            DataSet ds = AppSrv.ItemDataGet("aop_item", "", "E07");
            string task = AddItem(ds, "E07", AppSrv.SessionUserGod + "B02", "整理季度报表");
            // Rows[0] is the task only while ItemDataGet with an empty id returns no rows; item_to
            // uses the "name <address>" form.
            ds.Tables["aop_item"].Rows[0]["item_fm"] = from;
            ds.Tables["aop_item"].Rows[0]["item_to"] = "收件人 <" + to + ">";
            Assert.Equal(1, AppSrv.TaskSend(ds));
            AppSrv.MailNoteSend(to, "提醒", "请在周五前完成", task, 1, from);

            AppSrv.GodLogIn(to, "pw18", "");
            DataSet note = AppSrv.ItemDataGet("aop_item", "", "E06");
            string minutes = AddItem(note, "E06", AppSrv.SessionOrgGod + "C", "会议纪要");
            AppSrv.ItemNewSave(note);
            DataSet heads = AppSrv.MailHeadRec();
            // The recipient gets exactly two heads, the task and the note; MailFullRec answers how
            // many mails it fetched.
            Assert.Equal(2, heads.Tables[0].Rows.Count);
            Assert.Equal(2, AppSrv.MailFullRec(heads, Guid.NewGuid().ToString()));
            DataTable inbox = AppSrv.ItemSubDetailGet(recipient + "B04", "0", "", "", "", "", 1, 0).Tables[0];
            string[] got = inbox.Select("item_type<>''").Select(r => r["item_name"].ToString()).OrderBy(s => s).ToArray();
            // Sorted so that arrival order does not matter; the note arrives named with its
            // subject in brackets before its text.
            Assert.Equal(new[] { "【提醒】请在周五前完成", "整理季度报表" }, got);

            string ids = string.Join("|", inbox.Select("item_type<>''").Select(r => r["item_id"].ToString()));
            AppSrv.MailSetDesc(ids, "已处理", "1");
            Assert.All(AppSrv.ItemDetailGet(ids).Tables[0].Rows.Cast<DataRow>(), r =>
            {
                Assert.Equal("已处理", r["item_desc"]);
                Assert.Equal("1", r["item_flag"]);
            });

            // the administrator clears a member's mail boxes; an account of another organisation is refused
            Assert.Throws<RemoteException>(() => AppSrv.GodMailClear(sender));
            AppSrv.GodMailClear(recipient);
            Assert.Empty(AppSrv.ItemSubDetailGet(recipient + "B04", "0", "", "", "", "", 1, 0).Tables[0].Select("item_type<>''"));
            Assert.Single(AppSrv.ItemDetailGet(minutes).Tables[0].Rows);    // not mail: kept
        }

        [Fact]
        public void Files_StoredFileCountsUntilDeleted()
        {
            SignInNewOrg();
            byte[] data = Encoding.UTF8.GetBytes("季度报表 v2");
            string id = AppSrv.NewGuid;

            // FormItemMail saves a draft with a local file to attach ("*3*"), which is uploaded under a new id
            DataSet ds = AppSrv.ItemDataGet("aop_item", "", "E01");
            string mail = AddItem(ds, "E01", AppSrv.SessionUserGod + "B01", "附报表");
            DataRow res = ds.Tables["aop_res"].NewRow();
            res["res_id"] = "/tmp/报表.txt";
            res["res_item"] = mail;
            res["res_name"] = "报表.txt";
            res["res_path"] = "*3*";
            ds.Tables["aop_res"].Rows.Add(res);
            AppSrv.ItemDataSet("E01", ds);
            Assert.Equal(new[] { 0, 0 }, Space().Skip(1));

            // the two calls AppSrv.UploadFileAsync makes for a one-block file
            Msg msg = AppSrv.WebMsg;
            // The first call, with file_sta "1", names the file, its size, times and owning mail
            // (under the key file_souce, spelled so).
            msg.Values = new object[] { "file_id", id, "file_name", "报表.txt", "file_sta", "1", "file_souce", mail,
                "file_size", (long)data.Length, "file_createtime", "20260101080000", "file_lasttime", "20260101080000" };
            Assert.Equal(1, AppSrv.WebSrv.UploadFile(ref msg));
            Assert.Equal(new[] { 1, 0 }, Space().Skip(1));        // begun, no bytes yet
            msg = AppSrv.WebMsg;
            msg.Values = new object[] { "file_id", id, "file_name", "报表.txt", "file_sta", "0", "file_pos", 0L, "file_data", data };
            // The single block, starting at position 0 with all the bytes, goes with file_sta "0";
            // this last call answers 0, not 1.
            Assert.Equal(0, AppSrv.WebSrv.UploadFile(ref msg));
            // Size counts UTF-8 bytes: four Chinese characters of three bytes each plus " v2" give
            // 15, so [1, 15].
            Assert.Equal(new[] { 1, data.Length }, Space().Skip(1));
            Assert.NotEqual("", AppSrv.ItemDataScalar("FilePathGet", id));
            Assert.Equal(1, AppSrv.ItemDetailGet(mail).Tables[0].Rows[0]["item_atta"]);

            AppSrv.FileDelete(id);
            // Deleting undoes everything: the counts return to [0, 0], item_atta to 0 and the path
            // to empty; a download of the first 10240 bytes then fails with -1, and a second
            // delete throws.
            Assert.Equal(new[] { 0, 0 }, Space().Skip(1));
            Assert.Equal(0, AppSrv.ItemDetailGet(mail).Tables[0].Rows[0]["item_atta"]);
            Assert.Equal("", AppSrv.ItemDataScalar("FilePathGet", id));
            msg = AppSrv.WebMsg;
            msg.Values = new object[] { "file_id", id, "file_pos", 0L, "file_len", 10240L };
            Assert.Equal(-1, AppSrv.WebSrv.DownloadFile(ref msg));
            Assert.Throws<RemoteException>(() => AppSrv.FileDelete(id));
        }

        [Fact]
        public void DatabaseCalls_AnUnreachableServerIsRefusedWithTheReason()
        {
            AppSrv.GodLogIn("admin", "admin123", "");
            Assert.Equal(1, AppSrv.WebSrvCheck(AppSrv.WebSrvSite));
            Assert.Equal(-1, AppSrv.WebSrvCheck(""));

            // Port 0 lets the system pick a free port, and stopping the listener leaves nothing
            // there, so each connection attempt to "localhost,port" (SqlClient's host and port
            // form) is refused.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string server = "localhost," + ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Action[] calls =
            {
                () => AppSrv.WebDbCheck(AppSrv.WebSrvSite, server, "gardarex", "sa", "pw"),
                () => AppSrv.WebDbMove(AppSrv.WebSrvSite, server, "gardarex", "sa", "pw", new DataSet()),
                () => AppSrv.WebMapChange(AppSrv.WebSrvSite, server, "gardarex", "sa", "pw"),
            };
            foreach (Action call in calls)
            {
                Assert.StartsWith("无法连接数据库服务器 " + server + "：", Assert.Throws<RemoteException>(call).Message);
            }
        }
    }
}
