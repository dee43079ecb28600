// Stand-in for the product's server: LogSrv.asmx (sign-in site, registration, password reset, mail settings, upgrades), not the real server.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Security;
using System.Net.Sockets;
using System.Text;
using System.Web.Services;

namespace GARDAREX.Srv
{
    /// <summary>
    /// LogSrv.asmx: plain SOAP parameters, messages in out string[] msg (msg[0]); 1 success, -1 failure.
    /// </summary>
    public class LogSrv
    {
        readonly Store _S;
        readonly WebSrv _W;

        public LogSrv(Store store, WebSrv webSrv)
        {
            _S = store;
            _W = webSrv;
        }

        /// <summary>The WebSrv site ("host:port/GARDAREX1" of this stand-in) for a known login, "" for an unknown one.</summary>
        [WebMethod]
        public string WebSrvUrl(string godLogin, string channelMode)
        {
            return _W.FindGod(godLogin) == null ? "" : Program.RequestHost + "/GARDAREX1";
        }

        [WebMethod]
        public int WebSrvCheck()
        {
            return 1;
        }

        static string Domain(string mail)
        {
            mail = WebSrv.MailAddr(mail);
            int at = mail.IndexOf('@');
            return at > 0 && at < mail.Length - 1 ? mail.Substring(at + 1).ToLowerInvariant() : null;
        }

        /// <summary>
        /// Checks that a mail address and a company name are free for registration and sends a registration
        /// code to the address (written to the console: no mail leaves this machine).
        /// </summary>
        [WebMethod]
        public int VerifyGodInfo(string godMail, string godName, string godType, out string[] msg)
        {
            godMail = WebSrv.MailAddr(godMail);
            if (Domain(godMail) == null) { msg = new[] { "邮件地址无效：" + godMail }; return -1; }
            if (_W.FindGod(godMail) != null) { msg = new[] { "邮件地址已被注册：" + godMail }; return -1; }
            if (!string.IsNullOrEmpty(godName) && Store.Rows(_S["god"]).Any(g => Store.S(g, "god_type") == "9" && Store.S(g, "god_name") == godName.Trim()))
            {
                msg = new[] { "公司名称已被注册：" + godName };
                return -1;
            }
            DataRow reg = _S["reg"].Rows.Find(godMail.ToLower()) ?? _S["reg"].Rows.Add(godMail.ToLower());
            reg["reg_name"] = godName;
            reg["reg_type"] = godType;
            reg["reg_code"] = new Random().Next(100000, 999999).ToString();
            reg["reg_date"] = DateTime.Now;
            Console.WriteLine("{0:HH:mm:ss} 注册验证码 {1}: {2}", DateTime.Now, godMail, reg["reg_code"]);
            msg = new[] { "注册验证码已发送到 " + godMail };
            return 1;
        }

        /// <summary>The mail servers of an address's domain (table aoa_ema); an unknown domain gets pop./smtp. of the domain.</summary>
        [WebMethod]
        public int VerifyMailInfo(string godMail, out DataSet dataSet, out string[] msg)
        {
            dataSet = null;
            string domain = Domain(godMail);
            if (domain == null) { msg = new[] { "邮件地址无效：" + godMail }; return -1; }
            DataTable t = Store.Copy(_S["aoa_ema"], Store.Rows(_S["aoa_ema"]).Where(r => Store.S(r, "ema_domain") == domain));
            if (t.Rows.Count == 0)
            {
                t.Rows.Add(domain, "0", "1", "1", "pop." + domain, 110, "0", "smtp." + domain, 25, "0", "1");
                t.AcceptChanges();
            }
            dataSet = Store.Set(t);
            msg = new[] { "" };
            return 1;
        }

        /// <summary>
        /// Tries a mail account: for a domain this stand-in serves, against its users; otherwise it connects
        /// to the POP3 (or IMAP, type 2) and SMTP servers given, logs in, and reports what they answered.
        /// </summary>
        [WebMethod, Unlocked]
        public int VerifyMail(string mailAccount, string emaType, string emaPop3Srv, int emaPop3Port, string emaPop3Tcp, string emaSmtpSrv, int emaSmtpPort, string emaSmtpTcp, string emaSmtpVer, string emaUser, string emaPwd, out string[] msg)
        {
            string account = mailAccount, pop3Srv = emaPop3Srv, pop3Tcp = emaPop3Tcp, smtpSrv = emaSmtpSrv, smtpTcp = emaSmtpTcp, smtpVer = emaSmtpVer, user = emaUser, pwd = emaPwd;
            int pop3Port = emaPop3Port, smtpPort = emaSmtpPort;
            string domain = Domain(account);
            DataRow local;
            lock (_S.Lock) local = domain == null ? null : Store.Rows(_S["aoa_ema"]).FirstOrDefault(r => Store.S(r, "ema_domain") == domain && Store.S(r, "ema_local") == "1");
            if (local != null)
            {
                lock (_S.Lock)
                {
                    DataRow god = _W.FindGod(account);
                    DataRow ema = _W.FindEma(account);
                    if (god == null) { msg = new[] { "邮箱不存在：" + account }; return -1; }
                    if (pwd != Store.S(god, "god_pwd") && (ema == null || pwd != Store.S(ema, "ema_pwd"))) { msg = new[] { "邮箱密码不正确：" + account }; return -1; }
                }
                msg = new[] { "本地邮箱验证通过：" + account };
                return 1;
            }

            var report = new StringBuilder();
            try
            {
                if (emaType == "2")
                {
                    using (var s = new LineClient(pop3Srv, pop3Port, pop3Tcp == "1"))
                    {
                        report.Append("IMAP " + pop3Srv + ":" + pop3Port + " 应答：" + s.Expect("* OK") + "；");
                        s.Send("a1 LOGIN \"" + user + "\" \"" + pwd + "\"");
                        string line;
                        do line = s.Read(); while (line.StartsWith("*"));
                        if (!line.StartsWith("a1 OK")) throw new Exception("IMAP登录失败：" + line);
                        s.Send("a2 LOGOUT");
                    }
                }
                else
                {
                    using (var s = new LineClient(pop3Srv, pop3Port, pop3Tcp == "1"))
                    {
                        report.Append("POP3 " + pop3Srv + ":" + pop3Port + " 应答：" + s.Expect("+OK") + "；");
                        s.Send("USER " + user);
                        s.Expect("+OK", "POP3登录失败：");
                        s.Send("PASS " + pwd);
                        s.Expect("+OK", "POP3登录失败：");
                        s.Send("QUIT");
                    }
                }
                using (var s = new LineClient(smtpSrv, smtpPort, smtpTcp == "1" && smtpPort == 465))
                {
                    report.Append("SMTP " + smtpSrv + ":" + smtpPort + " 应答：" + s.Reply("220"));
                    s.Send("EHLO gardarex");
                    string ehlo = s.Reply("250");
                    if (smtpTcp == "1" && smtpPort != 465)
                    {
                        s.Send("STARTTLS");
                        s.Reply("220");
                        s.StartTls(smtpSrv);
                        s.Send("EHLO gardarex");
                        ehlo = s.Reply("250");
                    }
                    if (smtpVer == "1")
                    {
                        s.Send("AUTH LOGIN");
                        s.Reply("334");
                        s.Send(Convert.ToBase64String(Encoding.UTF8.GetBytes(string.IsNullOrEmpty(user) ? account : user)));
                        s.Reply("334");
                        s.Send(Convert.ToBase64String(Encoding.UTF8.GetBytes(pwd ?? "")));
                        s.Reply("235", "SMTP登录失败：");
                    }
                    s.Send("QUIT");
                }
            }
            catch (Exception ex)
            {
                msg = new[] { report + ex.Message };
                return -1;
            }
            msg = new[] { report.ToString() };
            return 1;
        }

        /// <summary>A text-line connection to a mail server (optionally TLS), 10 s timeouts.</summary>
        class LineClient : IDisposable
        {
            readonly TcpClient _Tcp;
            Stream _Stream;
            StreamReader _Reader;

            public LineClient(string host, int port, bool ssl)
            {
                _Tcp = new TcpClient();
                IAsyncResult ar = _Tcp.BeginConnect(host, port, null, null);
                if (!ar.AsyncWaitHandle.WaitOne(10000)) { _Tcp.Close(); throw new Exception("无法连接 " + host + ":" + port + "（超时）"); }
                try { _Tcp.EndConnect(ar); }
                catch (Exception ex) { throw new Exception("无法连接 " + host + ":" + port + "：" + ex.Message); }
                _Tcp.ReceiveTimeout = 10000;
                _Tcp.SendTimeout = 10000;
                _Stream = _Tcp.GetStream();
                if (ssl) StartTls(host);
                _Reader = new StreamReader(_Stream, Encoding.ASCII);
            }

            public void StartTls(string host)
            {
                var ssl = new SslStream(_Tcp.GetStream(), false, (a, b, c, d) => true);
                ssl.AuthenticateAsClient(host);
                _Stream = ssl;
                _Reader = new StreamReader(_Stream, Encoding.ASCII);
            }

            public string Read()
            {
                string line = _Reader.ReadLine();
                if (line == null) throw new Exception("服务器关闭了连接");
                return line;
            }

            public void Send(string line)
            {
                byte[] b = Encoding.UTF8.GetBytes(line + "\r\n");
                _Stream.Write(b, 0, b.Length);
                _Stream.Flush();
            }

            public string Expect(string start, string error = "服务器应答异常：")
            {
                string line = Read();
                if (!line.StartsWith(start)) throw new Exception(error + line);
                return line;
            }

            /// <summary>A (multi-line) SMTP reply that must have the given code.</summary>
            public string Reply(string code, string error = "SMTP应答异常：")
            {
                string line;
                do line = Read(); while (line.Length > 3 && line[3] == '-');
                if (!line.StartsWith(code)) throw new Exception(error + line);
                return line;
            }

            public void Dispose()
            {
                try { _Tcp.Close(); } catch { }
            }
        }

        /// <summary>
        /// Registers an organisation (god_type 9, an 11-character id) and its administrator (god_type 0, or 1
        /// for a personal account), with the administrator's boxes and the organisation's folders. A code sent
        /// by VerifyGodInfo must be given back.
        /// </summary>
        [WebMethod]
        public int GodRegister(string godMail, string godType, string godName, string godPwd, string godRegCode, string oem, string godTel, string godQq, out string[] msg)
        {
            godMail = WebSrv.MailAddr(godMail);
            if (Domain(godMail) == null) { msg = new[] { "邮件地址无效：" + godMail }; return -1; }
            if (_W.FindGod(godMail) != null) { msg = new[] { "邮件地址已被注册：" + godMail }; return -1; }
            if (string.IsNullOrEmpty(godPwd)) { msg = new[] { "密码不能为空" }; return -1; }
            DataRow reg = _S["reg"].Rows.Find(godMail.ToLower());
            if (reg != null && Store.S(reg, "reg_code") != (godRegCode ?? "").Trim()) { msg = new[] { "注册验证码不正确" }; return -1; }
            if (string.IsNullOrEmpty(godName)) godName = godMail;
            if (Store.Rows(_S["god"]).Any(g => Store.S(g, "god_type") == "9" && Store.S(g, "god_name") == godName.Trim())) { msg = new[] { "公司名称已被注册：" + godName }; return -1; }

            int next = Store.Rows(_S["god"]).Where(g => Store.S(g, "god_type") == "9" && Store.S(g, "god_id").StartsWith("GX"))
                .Select(g => { int n; return int.TryParse(Store.S(g, "god_id").Substring(2), out n) ? n : 0; }).DefaultIfEmpty(0).Max() + 1;
            string org = "GX" + next.ToString("D9");
            string admin = org + "U01";
            DataTable god = _S["god"];
            god.Rows.Add(NewGod(god, org, org, "9", godName.Trim(), "", "", godTel, oem));
            DataRow a = NewGod(god, admin, org, godType == "1" ? "1" : "0", godMail.Substring(0, godMail.IndexOf('@')), godMail, godPwd, godTel, oem);
            a["god_qq"] = godQq;
            god.Rows.Add(a);
            Seeds.OrgTree(_S, org, admin, godName.Trim());
            if (reg != null) reg.Delete();
            Console.WriteLine("{0:HH:mm:ss} 注册 {1}: 机构 {2}, 管理员 {3}", DateTime.Now, godName, org, godMail);
            msg = new[] { "注册成功，登录账号：" + godMail };
            return 1;
        }

        static DataRow NewGod(DataTable t, string id, string org, string type, string name, string login, string pwd, string tel, string oem)
        {
            DataRow g = t.NewRow();
            g["god_id"] = id; g["god_org"] = org; g["god_type"] = type; g["god_sta"] = "5"; g["god_name"] = name; g["god_alias"] = name;
            g["god_login"] = login; g["god_mail"] = login; g["god_pwd"] = pwd; g["god_tel"] = tel; g["god_oem"] = oem;
            g["god_timer"] = 5; g["god_sms_balance"] = 0m; g["god_firstdate"] = DateTime.Now; g["god_im_sta"] = "0";
            return g;
        }

        [WebMethod]
        public int GodPwdLoseApply(string godMail, out string[] msg)
        {
            if (_W.PwdLoseApply(godMail) == null) { msg = new[] { "邮件地址未注册：" + godMail }; return -1; }
            msg = new[] { "验证码已发送到 " + godMail };
            return 1;
        }

        /// <summary>Sets a new password when the code from GodPwdLoseApply is given back within 30 minutes.</summary>
        [WebMethod]
        public int GodPwdLoseVerify(string godMail, string godRegCode, string godPwd, out string[] msg)
        {
            DataRow god = _W.FindGod(godMail);
            if (god == null) { msg = new[] { "邮件地址未注册：" + godMail }; return -1; }
            if (Store.S(god, "god_regcode") == "" || Store.S(god, "god_regcode") != (godRegCode ?? "").Trim()) { msg = new[] { "验证码不正确" }; return -1; }
            if (god["god_regdate"] == DBNull.Value || ((DateTime)god["god_regdate"]).AddMinutes(30) < DateTime.Now) { msg = new[] { "验证码已过期，请重新申请" }; return -1; }
            if (string.IsNullOrEmpty(godPwd)) { msg = new[] { "新密码不能为空" }; return -1; }
            god["god_pwd"] = godPwd;
            god["god_regcode"] = "";
            msg = new[] { "密码已重新设置" };
            return 1;
        }

        /// <summary>The version published in the data folder's Upgrade/ver.txt ("" = no upgrade published).</summary>
        [WebMethod]
        public string UpgradeVerGet()
        {
            string file = Path.Combine(_S.DataDir, "Upgrade", "ver.txt");
            return File.Exists(file) ? File.ReadAllText(file).Trim() : "";
        }

        /// <summary>
        /// The files of the upgrade folder (Upgrade/Client): file_id, file_name (relative path), file_action
        /// (1 download and copy; Upgrade/actions.txt lines "name=2" delete, "name=3" start).
        /// </summary>
        [WebMethod]
        public DataSet UpgradeXmlGet()
        {
            var t = new DataTable("upgrade");
            t.Columns.Add("file_id", typeof(int));
            t.Columns.Add("file_name", typeof(string));
            t.Columns.Add("file_action", typeof(string));
            t.PrimaryKey = new[] { t.Columns["file_id"] };
            int id = 1;
            string dir = _S.UpgradeDir;
            if (Directory.Exists(dir))
            {
                foreach (string f in Directory.GetFiles(dir, "*", SearchOption.AllDirectories).OrderBy(f => f))
                    t.Rows.Add(id++, f.Substring(dir.Length + 1).Replace('\\', '/'), "1");
            }
            string actions = Path.Combine(_S.DataDir, "Upgrade", "actions.txt");
            if (File.Exists(actions))
            {
                foreach (string line in File.ReadAllLines(actions))
                {
                    int eq = line.LastIndexOf('=');
                    if (eq > 0) t.Rows.Add(id++, line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim());
                }
            }
            t.AcceptChanges();
            return Store.Set(t);
        }
    }
}
