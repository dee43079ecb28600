// Stand-in for the product's server: WebSrv.asmx session and account operations, not the real server.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web.Services;
using GARDAREX.Win.Web;

namespace GARDAREX.Srv
{
    /// <summary>
    /// WebSrv.asmx: every operation is int Op(ref Msg msg). 1 is success, -1 failure with ErrText/ErrNote;
    /// an unknown or closed session answers -1 with ErrCode "-3".
    /// </summary>
    public partial class WebSrv
    {
        readonly Store _S;
        /// <summary>Last call of each session (kept in memory; an idle session closes after SessionHours).</summary>
        readonly Dictionary<string, DateTime> _SessionSeen = new Dictionary<string, DateTime>();
        const double SessionHours = 12;
        /// <summary>Progress texts of long operations by trace id (TraceGet).</summary>
        readonly Dictionary<string, string> _Traces = new Dictionary<string, string>();

        public WebSrv(Store store)
        {
            _S = store;
        }

        #region call context

        /// <summary>The caller of one operation: its session, account and request values.</summary>
        public class Ctx
        {
            public Msg Msg;
            public DataRow God, Session;
            public string Org = "", User = "", Type = "", Sid = "";
            public object[] In;
            public DataSet Ds;

            /// <summary>A request value by key (case-insensitive), null if absent.</summary>
            public object Arg(string key)
            {
                if (In == null) return null;
                for (int i = 0; i + 1 < In.Length; i += 2)
                {
                    if (string.Equals(Convert.ToString(In[i]), key, StringComparison.OrdinalIgnoreCase)) return In[i + 1];
                }
                return null;
            }

            public string Str(string key)
            {
                object v = Arg(key);
                return v == null ? "" : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
            }

            /// <summary>The n-th generic argument (argN) as text.</summary>
            public string A(int n) { return Str("arg" + n); }

            public bool Bool(string key)
            {
                object v = Arg(key);
                if (v is bool) return (bool)v;
                string s = Convert.ToString(v);
                return s == "1" || string.Equals(s, "true", StringComparison.OrdinalIgnoreCase);
            }

            public long Long(string key)
            {
                long l;
                return long.TryParse(Str(key), out l) ? l : 0;
            }

            public string Name { get { return Store.S(God, "god_name"); } }
            public string Alias { get { string a = Store.S(God, "god_alias"); return a == "" ? Name : a; } }
            public bool IsAdmin { get { return Type == "0" || Type == "9"; } }

            public void Values(params object[] kv) { Msg.Values = kv; }
        }

        /// <summary>
        /// Runs one operation: opens the session (unless session is false), hands the request values and
        /// DataSet over in the context, clears them in the answer, and turns an exception into -1 with
        /// ErrText (undoing the call's changes to the store).
        /// </summary>
        int Run(Msg msg, Func<Ctx, int> f, bool session = true)
        {
            if (msg == null) msg = new Msg();
            var c = new Ctx { Msg = msg, In = msg.Values, Ds = msg.DataSet };
            msg.Values = new object[0];
            msg.DataSet = null;
            msg.ErrText = ""; msg.ErrNote = ""; msg.ErrCode = "";
            if (session && !OpenSession(c)) return -1;
            try
            {
                return f(c);
            }
            catch (Exception ex)
            {
                _S.Data.RejectChanges();
                msg.ErrText = ex.Message;
                msg.ErrNote = ex.ToString();
                msg.ErrCode = "-1";
                return -1;
            }
        }

        bool OpenSession(Ctx c)
        {
            Msg msg = c.Msg;
            DataRow s = string.IsNullOrEmpty(msg.Sid) ? null : _S["session"].Rows.Find(msg.Sid);
            string err = null;
            if (s == null) err = "会话不存在，请重新登录";
            else if (Store.S(s, "sid_sta") == "2") err = "您的账号已在其他地方登录，当前会话已失效";
            else if (Store.S(s, "sid_sta") != "1") err = "会话已关闭，请重新登录";
            else
            {
                DateTime seen;
                lock (_SessionSeen)
                {
                    if (!_SessionSeen.TryGetValue(msg.Sid, out seen)) seen = DateTime.Now;
                    if (seen.AddHours(SessionHours) < DateTime.Now) err = "会话已过期，请重新登录";
                    else _SessionSeen[msg.Sid] = DateTime.Now;
                }
            }
            DataRow god = s == null ? null : _S["god"].Rows.Find(Store.S(s, "god_id"));
            if (err == null && god == null) err = "账号不存在";
            if (err != null)
            {
                msg.ErrText = err;
                msg.ErrNote = "会话号：" + msg.Sid;
                msg.ErrCode = "-3";
                return false;
            }
            c.Session = s;
            c.God = god;
            c.Sid = msg.Sid;
            c.User = Store.S(god, "god_id");
            c.Org = Store.S(god, "god_org");
            c.Type = Store.S(god, "god_type");
            return true;
        }

        static string Now14 { get { return DateTime.Now.ToString("yyyyMMddHHmmss"); } }

        /// <summary>A new id of the organisation: org id + 32 hex digits (the client's AppSrv.NewGuid form).</summary>
        public static string NewId(string org) { return org + Guid.NewGuid().ToString("N"); }

        void Trace(string traceId, string text)
        {
            if (string.IsNullOrEmpty(traceId)) return;
            lock (_Traces)
            {
                string old;
                _Traces.TryGetValue(traceId, out old);
                _Traces[traceId] = string.IsNullOrEmpty(old) ? text : old + "\r\n" + text;
            }
        }

        #endregion

        #region accounts

        /// <summary>An account by login name, mail address or mail account (case-insensitive); null if none.</summary>
        public DataRow FindGod(string login)
        {
            if (string.IsNullOrEmpty(login)) return null;
            login = login.Trim();
            foreach (DataRow g in Store.Rows(_S["god"]))
            {
                if (Store.S(g, "god_type") == "9") continue;
                if (string.Equals(Store.S(g, "god_login"), login, StringComparison.OrdinalIgnoreCase) ||
                    string.Equals(Store.S(g, "god_mail"), login, StringComparison.OrdinalIgnoreCase)) return g;
            }
            DataRow ema = FindEma(login);
            return ema == null ? null : _S["god"].Rows.Find(Store.S(ema, "ema_god"));
        }

        public DataRow FindEma(string account)
        {
            if (string.IsNullOrEmpty(account)) return null;
            account = MailAddr(account);
            return Store.Rows(_S["aop_ema"]).FirstOrDefault(e => string.Equals(Store.S(e, "ema_account"), account, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The mail accounts of a user, default first.</summary>
        IEnumerable<DataRow> EmasOf(string god)
        {
            return Store.Rows(_S["aop_ema"]).Where(e => Store.S(e, "ema_god") == god)
                .OrderBy(e => e["ema_no"] == DBNull.Value ? 0 : (int)e["ema_no"]).ThenBy(e => Store.S(e, "ema_account"));
        }

        /// <summary>The address a user sends from: the first mail account, else "" (the client then asks for one).</summary>
        string UserMail(string god)
        {
            DataRow e = EmasOf(god).FirstOrDefault();
            return e == null ? "" : Store.S(e, "ema_account");
        }

        /// <summary>"Name &lt;a@b&gt;" or "a@b" → "a@b".</summary>
        public static string MailAddr(string s)
        {
            s = (s ?? "").Trim().Trim('"', '\'', ';', ',');
            int a = s.LastIndexOf('<'), b = s.LastIndexOf('>');
            if (a >= 0 && b > a) s = s.Substring(a + 1, b - a - 1);
            return s.Trim();
        }

        /// <summary>Splits an address list ("A &lt;a@x&gt;, b@y; …") into (display name, address) pairs.</summary>
        public static List<KeyValuePair<string, string>> ParseAddrs(string list)
        {
            var result = new List<KeyValuePair<string, string>>();
            if (string.IsNullOrEmpty(list)) return result;
            var sb = new StringBuilder();
            bool quoted = false, angle = false;
            var parts = new List<string>();
            foreach (char ch in list)
            {
                if (ch == '"') quoted = !quoted;
                if (ch == '<') angle = true;
                if (ch == '>') angle = false;
                if ((ch == ',' || ch == ';') && !quoted && !angle)
                {
                    parts.Add(sb.ToString()); sb.Clear();
                }
                else sb.Append(ch);
            }
            parts.Add(sb.ToString());
            foreach (string p in parts)
            {
                string addr = MailAddr(p);
                if (!addr.Contains("@")) continue;
                string name = p.Contains("<") ? p.Substring(0, p.IndexOf('<')).Trim().Trim('"').Trim() : "";
                result.Add(new KeyValuePair<string, string>(name, addr));
            }
            return result;
        }

        /// <summary>Opens a session for a user and answers the values AppSrv.GodLogIn reads.</summary>
        int LogIn(Ctx c, DataRow god)
        {
            string godId = Store.S(god, "god_id");
            DataRow org = _S["god"].Rows.Find(Store.S(god, "god_org"));
            // one session per user: an older one is closed and answers "-3" from now on
            foreach (DataRow old in Store.Rows(_S["session"]).Where(s => Store.S(s, "god_id") == godId && Store.S(s, "sid_sta") == "1").ToList())
                old["sid_sta"] = "2";

            DataRow s = _S["session"].NewRow();
            s["sid"] = Guid.NewGuid().ToString("N");
            s["god_id"] = godId;
            s["sid_sta"] = "1";
            s["sid_login"] = DateTime.Now;
            s["sid_last"] = DateTime.Now;
            s["sid_site"] = c.Str("LogSite");
            s["sid_computer"] = c.Str("EnvironmentComputerName");
            s["sid_platform"] = c.Str("EnvironmentPlatForm");
            s["sid_user"] = c.Str("EnvironmentUserName");
            s["sid_ip"] = c.Str("EnvironmentIpAddress");
            _S["session"].Rows.Add(s);
            lock (_SessionSeen) _SessionSeen[Store.S(s, "sid")] = DateTime.Now;

            string lastDate = god["god_lastdate"] == DBNull.Value ? "" : ((DateTime)god["god_lastdate"]).ToString("yyyy-MM-dd HH:mm:ss");
            god["god_lastdate"] = DateTime.Now;
            god["god_im_sta"] = "1";
            string timer = god["god_timer"] == DBNull.Value ? "5" : god["god_timer"].ToString();

            c.Msg.Sid = Store.S(s, "sid");
            c.Msg.Uid = godId;
            c.Values(
                "OrgID", Store.S(god, "god_org"),
                "OrgName", Store.S(org, "god_name"),
                "UserID", godId,
                "UserName", Store.S(god, "god_name"),
                "UserAlias", Store.S(god, "god_alias") == "" ? Store.S(god, "god_name") : Store.S(god, "god_alias"),
                "UserGod", godId,
                "UserOrg", Store.S(god, "god_org"),
                "UserTel", Store.S(god, "god_tel"),
                "UserMail", UserMail(godId),
                "UserMobi", Store.S(god, "god_mobi"),
                "UserSta", Store.S(god, "god_sta"),
                "UserType", Store.S(god, "god_type"),
                "UserTimer", timer,
                "LastDate", lastDate,
                "UserLogo", Store.S(god, "god_logo"),
                "OrgLogo", Store.S(org, "god_logo"),
                "UserSmsign", Store.S(god, "god_smsign"));
            Console.WriteLine("{0:HH:mm:ss} 登录 {1} ({2})", DateTime.Now, Store.S(god, "god_login"), godId);
            return 1;
        }

        /// <summary>Makes a password-reset code for an account and writes it to the console (no mail leaves this machine).</summary>
        public string PwdLoseApply(string godMail)
        {
            DataRow god = FindGod(godMail);
            if (god == null) return null;
            string code = new Random().Next(100000, 999999).ToString();
            god["god_regcode"] = code;
            god["god_regdate"] = DateTime.Now;
            Console.WriteLine("{0:HH:mm:ss} 找回密码 {1}: 验证码 {2} (30分钟内有效)", DateTime.Now, godMail, code);
            return code;
        }

        #endregion

        #region session operations

        [WebMethod]
        public int GodLogIn(ref Msg msg)
        {
            return Run(msg, c =>
            {
                DataRow god = FindGod(c.Str("GodUser"));
                if (god == null || Store.S(god, "god_pwd") != c.Str("GodPwd"))
                {
                    c.Msg.ErrText = "当前用户不存在或密码不匹配";
                    c.Msg.ErrNote = "请检查登录账号和密码。";
                    return -1;
                }
                if (Store.S(god, "god_sta") == "-1")
                {
                    c.Msg.ErrText = "当前账号已停用";
                    return -1;
                }
                return LogIn(c, god);
            }, false);
        }

        [WebMethod]
        public int GodLogOut(ref Msg msg)
        {
            return Run(msg, c =>
            {
                c.Session["sid_sta"] = "0";
                c.God["god_im_sta"] = "0";
                lock (_SessionSeen) _SessionSeen.Remove(c.Sid);
                Console.WriteLine("{0:HH:mm:ss} 注销 {1}", DateTime.Now, c.User);
                return 1;
            });
        }

        [WebMethod]
        public int WebSrvRefresh(ref Msg msg)
        {
            return Run(msg, c => 1);
        }

        [WebMethod]
        public int WebSrvCheck()
        {
            return 1;
        }

        [WebMethod]
        public int GodImSet(ref Msg msg)
        {
            return Run(msg, c =>
            {
                c.God["god_im_sta"] = c.Str("GodImSta");
                c.God["god_im_tag"] = c.Str("GodImTag");
                return 1;
            });
        }

        [WebMethod]
        public int GodStaSet(ref Msg msg)
        {
            return Run(msg, c =>
            {
                c.God["god_im_sta"] = c.Str("GodSta");
                return 1;
            });
        }

        [WebMethod]
        public int GodPwdSet(ref Msg msg)
        {
            return Run(msg, c =>
            {
                if (Store.S(c.God, "god_pwd") != c.Str("OldPwd")) throw new Exception("原密码不正确");
                if (c.Str("NewPwd") == "") throw new Exception("新密码不能为空");
                c.God["god_pwd"] = c.Str("NewPwd");
                return 1;
            });
        }

        [WebMethod]
        public int GodPwdLoseApply(ref Msg msg)
        {
            return Run(msg, c =>
            {
                if (PwdLoseApply(c.Str("GodMail")) == null)
                {
                    c.Msg.ErrText = "邮件地址未注册：" + c.Str("GodMail");
                    return -1;
                }
                c.Values("GodMail", c.Str("GodMail"));
                return 1;
            }, false);
        }

        [WebMethod]
        public int GodManGet(ref Msg msg)
        {
            return Run(msg, c =>
            {
                DataRow god = FindGod(c.Str("god_mail"));
                if (god == null) throw new Exception("邮件地址未注册：" + c.Str("god_mail"));
                string name = Store.S(god, "god_alias") == "" ? Store.S(god, "god_name") : Store.S(god, "god_alias");
                c.Msg.ErrText = Store.S(god, "god_id") + "|" + name.Replace("|", " ");
                return 1;
            });
        }

        [WebMethod]
        public int GodNoGet(ref Msg msg)
        {
            return Run(msg, c =>
            {
                c.Values("god_id", c.Org);
                return 1;
            });
        }

        [WebMethod]
        public int GodSpaceGet(ref Msg msg)
        {
            return Run(msg, c =>
            {
                int data = Store.Rows(_S["aop_item"]).Count(r => Store.S(r, "item_org") == c.Org);
                // the files whose bytes are stored (an attachment waiting for its upload is not)
                var files = Store.Rows(_S["aop_res"]).Where(r => Store.S(r, "res_org") == c.Org).Select(r => FileLocate(Store.S(r, "res_id"), null)).Where(p => p != null).Distinct().ToList();
                int size = (int)files.Sum(p => new FileInfo(p).Length);
                c.Values("DataCount", data, "FileCount", files.Count, "FileSize", size);
                return 1;
            });
        }

        [WebMethod]
        public int GodMailClear(ref Msg msg)
        {
            return Run(msg, c =>
            {
                if (!c.IsAdmin) throw new Exception("只有管理员可以清除员工邮件");
                string emp = c.Str("emp_god");
                DataRow god = _S["god"].Rows.Find(emp);
                if (god == null || Store.S(god, "god_org") != c.Org) throw new Exception("员工不存在：" + emp);
                var boxes = Seeds.Boxes.Select(b => Store.S(BoxOf(emp, b[0]), "item_id")).Where(b => b != "").ToList();
                var mails = Store.Rows(_S["aop_item"]).Where(r => boxes.Contains(Store.S(r, "item_parent"))).ToList();
                foreach (DataRow r in mails) DeleteItemRow(r);
                return 1;
            });
        }

        byte[] Key(string org)
        {
            string file = Path.Combine(_S.DataDir, "secret.key");
            if (!File.Exists(file))
            {
                byte[] b = new byte[32];
                using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(b);
                File.WriteAllBytes(file, b);
            }
            using (var sha = SHA256.Create())
                return sha.ComputeHash(File.ReadAllBytes(file).Concat(Encoding.UTF8.GetBytes(org)).ToArray());
        }

        [WebMethod]
        public int GodEncryptor(ref Msg msg)
        {
            return Run(msg, c =>
            {
                using (var aes = Aes.Create())
                {
                    aes.Key = Key(c.Org);
                    aes.GenerateIV();
                    byte[] plain = Encoding.UTF8.GetBytes(c.Str("data"));
                    byte[] enc = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                    c.Values("data", Convert.ToBase64String(aes.IV.Concat(enc).ToArray()));
                }
                return 1;
            });
        }

        [WebMethod]
        public int GodDecryptor(ref Msg msg)
        {
            return Run(msg, c =>
            {
                byte[] all = Convert.FromBase64String(c.Str("data"));
                using (var aes = Aes.Create())
                {
                    aes.Key = Key(c.Org);
                    aes.IV = all.Take(16).ToArray();
                    byte[] plain = aes.CreateDecryptor().TransformFinalBlock(all, 16, all.Length - 16);
                    c.Values("data", Encoding.UTF8.GetString(plain));
                }
                return 1;
            });
        }

        [WebMethod]
        public int TraceGet(ref Msg msg)
        {
            return Run(msg, c =>
            {
                string text;
                lock (_Traces)
                {
                    _Traces.TryGetValue(c.Str("trace_id"), out text);
                    // any state other than "0" (still running) ends the trace
                    if (c.Str("trace_sta") != "0") _Traces.Remove(c.Str("trace_id"));
                }
                c.Values("trace_list", text ?? "");
                return 1;
            });
        }

        [WebMethod]
        public int WebDbCheck(ref Msg msg) { return Run(msg, c => DbReach(c) ? 1 : -1); }

        [WebMethod]
        public int WebDbMove(ref Msg msg) { return Run(msg, c => DbReach(c) ? DbNotHere(c) : -1); }

        [WebMethod]
        public int WebMapChange(ref Msg msg) { return Run(msg, c => DbReach(c) ? DbNotHere(c) : -1); }

        [WebMethod]
        public int UpgradeCacheData(ref Msg msg)
        {
            return Run(msg, c => 1);
        }

        /// <summary>Opens the SQL Server database named by db_server, db_database, db_uid and db_pwd; false with the reason in ErrText when it cannot.</summary>
        bool DbReach(Ctx c)
        {
            var cs = new SqlConnectionStringBuilder { DataSource = c.Str("db_server"), InitialCatalog = c.Str("db_database"), UserID = c.Str("db_uid"), Password = c.Str("db_pwd"), ConnectTimeout = 5 };
            try
            {
                using (var conn = new SqlConnection(cs.ConnectionString)) conn.Open();
                return true;
            }
            catch (Exception ex)
            {
                c.Msg.ErrText = "无法连接数据库服务器 " + c.Str("db_server") + "：" + ex.Message;
                c.Msg.ErrNote = ex.ToString();
                return false;
            }
        }

        /// <summary>The stand-in keeps its data in its own folder: it moves none of it to a database server it reached.</summary>
        int DbNotHere(Ctx c)
        {
            c.Msg.ErrText = "服务替身不使用数据库服务器：" + c.Str("db_server");
            c.Msg.ErrNote = "数据保存在服务替身的数据目录 " + _S.DataDir;
            return -1;
        }

        #endregion
    }
}
