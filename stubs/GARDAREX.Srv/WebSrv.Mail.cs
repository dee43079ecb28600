// Stand-in for the product's server: WebSrv.asmx mail, chat, SMS and telephone operations, not the real server.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Web.Services;
using GARDAREX.Win.Web;

namespace GARDAREX.Srv
{
    public partial class WebSrv
    {
        #region mail delivery

        /// <summary>
        /// Queues a saved mail for every recipient that is an account of this stand-in (aop_ema or a user's
        /// address); answers the recipients that are not.
        /// </summary>
        List<string> DeliverLocal(Ctx c, DataRow mail)
        {
            var external = new List<string>();
            var done = new HashSet<string>();
            foreach (var to in ParseAddrs(Store.S(mail, "item_to") + "," + Store.S(mail, "item_cc") + "," + Store.S(mail, "item_bcc")))
            {
                string addr = to.Value;
                if (!done.Add(addr.ToLower())) continue;
                DataRow god = FindGod(addr);
                if (god == null) { external.Add(addr); continue; }
                DataRow q = _S["mailq"].NewRow();
                q["mailq_id"] = Guid.NewGuid().ToString("N");
                q["mailq_god"] = god["god_id"];
                q["mailq_ema"] = addr;
                q["mailq_src"] = mail["item_id"];
                q["mailq_root"] = Store.S(mail, "item_root") == "" ? mail["item_id"] : mail["item_root"];
                q["mailq_fm"] = mail["item_fm"];
                q["mailq_to"] = mail["item_to"];
                q["mailq_cc"] = mail["item_cc"];
                q["mailq_subject"] = mail["item_name"];
                q["mailq_body"] = mail["item_body"];
                q["mailq_html"] = mail["item_html"];
                q["mailq_imp"] = mail["item_imp"];
                q["mailq_date"] = DateTime.Now;
                q["mailq_size"] = mail["item_size"] == DBNull.Value ? 0 : mail["item_size"];
                q["mailq_atta"] = ResOf(Store.S(mail, "item_id")).Count();
                q["mailq_sta"] = "0";
                q["mailq_type"] = mail["item_type"];
                // a workflow mail's item_flow "n=m": the recipient acts on step m; at the end (m 1 finished, 0 rejected) it shows step n
                string[] flow = Store.S(mail, "item_flow").Split('=');
                q["mailq_flow"] = flow.Length < 2 ? "" : flow[1] == "0" || flow[1] == "1" ? flow[0] : flow[1];
                _S["mailq"].Rows.Add(q);
                Console.WriteLine("{0:HH:mm:ss} 投递 {1} → {2}", DateTime.Now, Store.S(mail, "item_name"), addr);
            }
            return external;
        }

        /// <summary>
        /// After the client saved a mail (in the B02 box): mail_send "0" the client sent it by SMTP, "-1" its
        /// SMTP failed (mail_error), "1" the stand-in sends it: local recipients get it in their inbox, the
        /// others through the SMTP server of the sender's account. A sent mail moves to the B05 box.
        /// </summary>
        [WebMethod, Unlocked]
        public int MailSend(ref Msg msg)
        {
            List<string> external = null;
            DataRow ema = null;
            string mailId = null, subject = "", fm = "", body = "", html = "";
            var files = new List<string>();
            int result;
            lock (_S.Lock)
            {
                result = Run(msg, c =>
                {
                    mailId = c.Str("mail_id");
                    DataRow mail = Item(mailId);
                    if (mail == null || Store.S(mail, "item_own") != c.User && Store.S(mail, "item_org") != c.Org) throw new Exception("邮件不存在：" + mailId);
                    string send = c.Str("mail_send");
                    if (send == "-1")
                    {
                        mail["item_desc"] = "发送失败：" + c.Str("mail_error");
                        return 1;
                    }
                    external = DeliverLocal(c, mail);
                    if (send != "1") external.Clear();
                    DataRow sent = BoxOf(Store.S(mail, "item_own") == "" ? c.User : Store.S(mail, "item_own"), "B05");
                    if (sent != null) mail["item_parent"] = sent["item_id"];
                    mail["item_rs"] = "S";
                    mail["item_todate"] = DateTime.Now;
                    mail["item_logdate"] = DateTime.Now;
                    mail["item_desc"] = external.Count == 0 ? "" : "正在发送到外部地址...";
                    if (external.Count > 0)
                    {
                        ema = FindEma(Store.S(mail, "item_ema")) ?? EmasOf(c.User).FirstOrDefault();
                        if (ema != null) ema = Store.Copy(_S["aop_ema"], new[] { ema }).Rows[0];
                        subject = Store.S(mail, "item_name"); fm = Store.S(mail, "item_fm"); body = Store.S(mail, "item_body"); html = Store.S(mail, "item_html");
                        foreach (DataRow f in ResOf(mailId)) { string p = FileLocate(Store.S(f, "res_id"), null); if (p != null) files.Add(p); }
                    }
                    return 1;
                });
                _S.SaveIfChanged();
            }
            if (result != 1 || external == null || external.Count == 0) return result;

            // outside the lock: the SMTP server may take its time
            string error = "";
            try
            {
                if (ema == null) throw new Exception("没有可用的邮件账户");
                using (var m = new MailMessage())
                {
                    var from = ParseAddrs(fm).FirstOrDefault();
                    m.From = from.Value == null ? new MailAddress(Store.S(ema, "ema_account"), Store.S(ema, "ema_name")) : new MailAddress(from.Value, from.Key);
                    m.BodyEncoding = System.Text.Encoding.UTF8;
                    m.SubjectEncoding = System.Text.Encoding.UTF8;
                    foreach (string a in external) m.To.Add(a);
                    m.Subject = subject;
                    m.Body = body;
                    m.IsBodyHtml = html != "0";
                    foreach (string f in files) m.Attachments.Add(new Attachment(f));
                    var smtp = new SmtpClient(Store.S(ema, "ema_smtpsrv"), ema["ema_smtpport"] == DBNull.Value ? 25 : (int)ema["ema_smtpport"]);
                    smtp.EnableSsl = Store.S(ema, "ema_smtptcp") == "1";
                    smtp.Timeout = 30000;
                    if (Store.S(ema, "ema_smtpver") == "1")
                        smtp.Credentials = new NetworkCredential(Store.S(ema, "ema_user") == "" ? Store.S(ema, "ema_account") : Store.S(ema, "ema_user"), Store.S(ema, "ema_pwd"));
                    smtp.Send(m);
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            lock (_S.Lock)
            {
                DataRow mail = Item(mailId);
                if (mail != null) mail["item_desc"] = error == "" ? "" : "外部地址发送失败：" + error;
                _S.SaveIfChanged();
            }
            Console.WriteLine("{0:HH:mm:ss} SMTP {1} → {2} {3}", DateTime.Now, subject, string.Join(",", external), error == "" ? "成功" : error);
            return 1;
        }

        /// <summary>The mail waiting for the caller: one header row each (mailq_id, from, subject, date, size).</summary>
        [WebMethod]
        public int MailHeadRec(ref Msg msg)
        {
            return Run(msg, c =>
            {
                var t = new DataTable("aop_mailhead");
                foreach (string col in new[] { "mailq_id", "mailq_ema", "mailq_fm", "mailq_subject" }) t.Columns.Add(col, typeof(string));
                t.Columns.Add("mailq_date", typeof(DateTime));
                t.Columns.Add("mailq_size", typeof(int));
                t.PrimaryKey = new[] { t.Columns["mailq_id"] };
                foreach (DataRow q in Store.Rows(_S["mailq"]).Where(q => Store.S(q, "mailq_god") == c.User && Store.S(q, "mailq_sta") == "0").OrderBy(q => (DateTime)q["mailq_date"]))
                    t.Rows.Add(q["mailq_id"], q["mailq_ema"], q["mailq_fm"], q["mailq_subject"], q["mailq_date"], q["mailq_size"]);
                t.AcceptChanges();
                c.Msg.DataSet = Store.Set(t);
                return 1;
            });
        }

        /// <summary>
        /// Does a sender's mail go to the junk box (B03)? By the user's level god_safe: "0" never, "2" unless the
        /// sender is on a safe list, "1" (default) when a blocked list names it and no safe list does. The lists
        /// (aop_emsl) are the user's own and the organisation's (emsl_god ""), by address or @domain.
        /// </summary>
        bool Junk(Ctx c, string addr)
        {
            string level = Store.S(c.God, "god_safe");
            if (level == "0") return false;
            addr = MailAddr(addr).ToLower();
            string domain = addr.Contains("@") ? addr.Substring(addr.IndexOf('@')) : "";
            var hits = Store.Rows(_S["aop_emsl"]).Where(s => Store.S(s, "emsl_org") == c.Org && (Store.S(s, "emsl_god") == c.User || Store.S(s, "emsl_god") == "")
                && (Store.S(s, "emsl_addr").ToLower() == addr || Store.S(s, "emsl_addr").ToLower() == domain)).ToList();
            bool safe = hits.Any(s => Store.S(s, "emsl_type") == "1");
            return level == "2" ? !safe : !safe && hits.Any(s => Store.S(s, "emsl_type") == "0");
        }

        /// <summary>Takes the given waiting mails into the caller's inbox (B04; by the junk mail options into B03); answers how many.</summary>
        [WebMethod]
        public int MailFullRec(ref Msg msg)
        {
            return Run(msg, c =>
            {
                DataRow inbox = BoxOf(c.User, "B04");
                if (inbox == null) throw new Exception("收件箱不存在");
                DataRow junk = BoxOf(c.User, "B03") ?? inbox;
                string type = TypeRow("E01") != null ? "E01" : "";
                var ids = c.Ds != null && c.Ds.Tables.Count > 0 && c.Ds.Tables[0].Columns.Contains("mailq_id")
                    ? c.Ds.Tables[0].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => Store.S(r, "mailq_id")).ToList()
                    : Store.Rows(_S["mailq"]).Where(q => Store.S(q, "mailq_god") == c.User).Select(q => Store.S(q, "mailq_id")).ToList();
                int n = 0;
                foreach (string qid in ids)
                {
                    DataRow q = _S["mailq"].Rows.Find(qid);
                    if (q == null || Store.S(q, "mailq_god") != c.User || Store.S(q, "mailq_sta") != "0") continue;
                    DataRow r = Items.NewRow();
                    string id = NewId(c.Org);
                    r["item_id"] = id;
                    r["item_org"] = c.Org;
                    r["item_type"] = TypeRow(Store.S(q, "mailq_type")) != null ? q["mailq_type"] : type;
                    r["item_name"] = q["mailq_subject"];
                    r["item_parent"] = (Junk(c, Store.S(q, "mailq_fm")) ? junk : inbox)["item_id"];
                    r["item_read"] = "0";
                    r["item_sta"] = "1";
                    r["item_del"] = "0";
                    r["item_flag"] = "3";
                    r["item_no"] = 10;
                    r["item_imp"] = q["mailq_imp"];
                    r["item_own"] = c.User;
                    r["item_ownname"] = c.Alias;
                    r["item_firstuser"] = c.Alias;
                    r["item_firstdate"] = DateTime.Now;
                    r["item_logdate"] = DateTime.Now;
                    r["item_body"] = q["mailq_body"];
                    r["item_html"] = q["mailq_html"];
                    r["item_rs"] = "R";
                    r["item_root"] = q["mailq_root"];
                    r["item_flow"] = q["mailq_flow"];
                    r["item_fm"] = q["mailq_fm"];
                    r["item_to"] = q["mailq_to"];
                    r["item_cc"] = q["mailq_cc"];
                    r["item_fmdate"] = q["mailq_date"];
                    r["item_todate"] = DateTime.Now;
                    r["item_size"] = q["mailq_size"];
                    r["item_ema"] = q["mailq_ema"];
                    r["item_bbs"] = "2";
                    int atta = 0;
                    foreach (DataRow f in ResOf(Store.S(q, "mailq_src")).ToList())
                    {
                        DataRow nf = _S["aop_res"].NewRow();
                        nf.ItemArray = f.ItemArray;
                        nf["res_item"] = id;
                        nf["res_org"] = c.Org;
                        _S["aop_res"].Rows.Add(nf);
                        atta++;
                    }
                    r["item_atta"] = atta;
                    Items.Rows.Add(r);
                    q["mailq_sta"] = "1";
                    n++;
                    Trace(c.Msg.Tid, "收取：" + Store.S(q, "mailq_subject"));
                }
                return n;
            });
        }

        IEnumerable<DataRow> MailRows(Ctx c, string list, params char[] sep)
        {
            var idx = new Index(this, c.Org, c.User);
            return Ids(list, sep).Select(Item).Where(r => r != null && Visible(c, idx, r)).ToList();
        }

        [WebMethod]
        public int MailSetTop(ref Msg msg)
        {
            return Run(msg, c =>
            {
                foreach (DataRow r in MailRows(c, c.Str("mail_list"), ',', '|'))
                {
                    int no = r["item_no"] == DBNull.Value ? 10 : (int)r["item_no"];
                    r["item_no"] = c.Str("top_sta") == "1" ? Math.Max(0, Math.Min(no, 10) - 1) : 10;
                }
                return 1;
            });
        }

        [WebMethod]
        public int MailSetRead(ref Msg msg)
        {
            return Run(msg, c =>
            {
                string sta = c.Str("read_sta") == "0" ? "0" : "1";
                foreach (DataRow r in MailRows(c, c.Str("mail_list"), ',', '|'))
                {
                    if (Store.S(r, "item_read") == sta) continue;
                    r["item_read"] = sta;
                    r["item_readuser"] = c.Alias;
                    r["item_readdate"] = DateTime.Now;
                }
                return 1;
            });
        }

        [WebMethod]
        public int MailSetSta(ref Msg msg)
        {
            return Run(msg, c =>
            {
                foreach (DataRow r in MailRows(c, c.Str("mail_list"), '|', ','))
                {
                    string sta = Store.S(r, "item_sta");
                    if (sta == "0" || sta == "1" || sta == "") r["item_sta"] = c.Str("mail_sta") == "0" ? "0" : "1";
                }
                return 1;
            });
        }

        [WebMethod]
        public int MailSetDesc(ref Msg msg)
        {
            return Run(msg, c =>
            {
                foreach (DataRow r in MailRows(c, c.Str("mail_list"), '|', ','))
                {
                    r["item_desc"] = c.Str("mail_desc");
                    if (c.Str("mail_flag") != "") r["item_flag"] = c.Str("mail_flag");
                }
                return 1;
            });
        }

        [WebMethod]
        public int MailCopy(ref Msg msg)
        {
            return Run(msg, c =>
            {
                var idx = new Index(this, c.Org, c.User);
                DataRow dest = Item(c.Str("dest_item"));
                if (dest == null || !Visible(c, idx, dest)) throw new Exception("目标目录不存在：" + c.Str("dest_item"));
                var ids = MailRows(c, c.Str("mail_list"), '|', ',').Select(r => Store.S(CopyItem(c, r, Store.S(dest, "item_id")), "item_id")).ToList();
                c.Values("item_list", string.Join("|", ids));
                return 1;
            });
        }

        [WebMethod]
        public int MailSafeSet(ref Msg msg)
        {
            return Run(msg, c =>
            {
                string type = c.Str("emsl_type") == "1" ? "1" : "0";
                foreach (string a in Ids(c.Str("emsl_list"), '|', ',', ';'))
                {
                    string addr = a.StartsWith("@") ? a.ToLower() : MailAddr(a).ToLower();
                    if (addr == "") continue;
                    DataRow r = _S["aop_emsl"].Rows.Find(new object[] { c.Org, c.User, addr });
                    if (r == null)
                    {
                        r = _S["aop_emsl"].NewRow();
                        r["emsl_org"] = c.Org; r["emsl_god"] = c.User; r["emsl_addr"] = addr; r["emsl_firstdate"] = DateTime.Now;
                        _S["aop_emsl"].Rows.Add(r);
                    }
                    r["emsl_type"] = type;
                }
                return 1;
            });
        }

        [WebMethod]
        public int MailSafeGet(ref Msg msg)
        {
            return Run(msg, c =>
            {
                c.Values("god_safe", Store.S(c.God, "god_safe") == "" ? "1" : Store.S(c.God, "god_safe"));
                DataTable t = Store.Copy(_S["aop_emsl"], Store.Rows(_S["aop_emsl"]).Where(s => Store.S(s, "emsl_org") == c.Org && (Store.S(s, "emsl_god") == c.User || Store.S(s, "emsl_god") == "")));
                t.PrimaryKey = new[] { t.Columns["emsl_god"], t.Columns["emsl_addr"] };
                c.Msg.DataSet = Store.Set(t);
                return 1;
            });
        }

        [WebMethod]
        public int MailSafeSave(ref Msg msg)
        {
            return Run(msg, c =>
            {
                c.God["god_safe"] = c.Str("god_safe");
                if (c.Ds != null)
                    foreach (DataTable t in c.Ds.Tables)
                        _S.Apply(t, c.Org, null, null, "aop_emsl");
                return 1;
            });
        }

        DataTable WarnRows(Ctx c, IEnumerable<string> ids)
        {
            var set = new HashSet<string>(ids);
            return Store.Copy(_S["aop_itemwarn"], Store.Rows(_S["aop_itemwarn"]).Where(w => Store.S(w, "warn_god") == c.User && set.Contains(Store.S(w, "warn_item"))));
        }

        [WebMethod]
        public int MailWarnGet(ref Msg msg)
        {
            return Run(msg, c =>
            {
                c.Msg.DataSet = Store.Set(WarnRows(c, Ids(c.Str("mail_list"), '|', ',')));
                return 1;
            });
        }

        /// <summary>Saves reminders; answers how many of the saved items' reminders are due.</summary>
        [WebMethod]
        public int MailWarnSave(ref Msg msg)
        {
            return Run(msg, c =>
            {
                if (c.Ds == null || c.Ds.Tables.Count == 0) throw new Exception("没有要保存的提醒");
                DataTable saved = _S.Apply(c.Ds.Tables[0], c.Org, (r, isNew) =>
                {
                    if (Store.S(r, "warn_god") == "") r["warn_god"] = c.User;
                    if (Store.S(r, "warn_sta") == "") r["warn_sta"] = "1";
                }, null, "aop_itemwarn");
                return Store.Rows(_S["aop_itemwarn"]).Count(w => Store.S(w, "warn_god") == c.User && Store.S(w, "warn_sta") == "1" && w["warn_date"] != DBNull.Value && (DateTime)w["warn_date"] <= DateTime.Now);
            });
        }

        [WebMethod]
        public int MailWarnClear(ref Msg msg)
        {
            return Run(msg, c =>
            {
                foreach (DataRow w in Store.Rows(_S["aop_itemwarn"]).Where(w => Store.S(w, "warn_item") == c.Str("mail_id") && Store.S(w, "warn_god") == c.User))
                    w["warn_sta"] = "0";
                c.Msg.DataSet = Store.Set(WarnRows(c, new[] { c.Str("mail_id") }));
                return 1;
            });
        }

        /// <summary>A notice mail about some items to an address (delivered when it is a local account).</summary>
        [WebMethod]
        public int MailNoteSend(ref Msg msg)
        {
            return Run(msg, c =>
            {
                var idx = new Index(this, c.Org, c.User);
                string names = string.Join("<br/>", Ids(c.Str("note_list"), '|', ',').Select(Item).Where(r => r != null && Visible(c, idx, r)).Select(r => idx.Path(r)[1]));
                DataRow note = Items.NewRow();
                note["item_id"] = NewId(c.Org);
                note["item_name"] = "【" + c.Str("note_type") + "】" + c.Str("note_text");
                note["item_fm"] = c.Alias + " <" + UserMail(c.User) + ">";
                note["item_to"] = c.Str("note_mail");
                note["item_body"] = "<p>" + System.Web.HttpUtility.HtmlEncode(c.Str("note_text")) + "</p><p>" + names + "</p>";
                note["item_html"] = "1";
                note["item_size"] = Store.S(note, "item_body").Length;
                var external = DeliverLocal(c, note);
                if (external.Count > 0) Console.WriteLine("{0:HH:mm:ss} 提醒未投递(外部地址) {1}", DateTime.Now, string.Join(",", external));
                return 1;
            });
        }

        /// <summary>New task mails (items of the set): saved, and delivered to the local recipients.</summary>
        [WebMethod]
        public int TaskSend(ref Msg msg)
        {
            return Run(msg, c =>
            {
                if (c.Ds == null) throw new Exception("没有要发送的任务");
                DataSet saved = SaveItemSet(c, c.Ds);
                int n = 0;
                if (saved.Tables.Contains("aop_item"))
                    foreach (DataRow r in saved.Tables["aop_item"].Rows)
                    {
                        DataRow item = Item(Store.S(r, "item_id"));
                        if (item != null) { DeliverLocal(c, item); n++; }
                    }
                return n;
            });
        }

        #endregion

        #region chat

        /// <summary>A user's presence: 1 online (open session and IM state 1), 0 offline, else the IM state.</summary>
        string Presence(string god)
        {
            DataRow g = _S["god"].Rows.Find(god);
            bool online = Store.Rows(_S["session"]).Any(s => Store.S(s, "god_id") == god && Store.S(s, "sid_sta") == "1");
            if (!online) return "0";
            string sta = Store.S(g, "god_im_sta");
            return sta == "" ? "1" : sta;
        }

        /// <summary>Chat members (Tables[0]) and messages (Tables[1]) of some chats; messages after the caller's read count unless full.</summary>
        DataSet ChatSet(Ctx c, IEnumerable<string> codes, bool full, bool markRead)
        {
            DataTable m = Store.Copy(_S["aop_chat"], null);
            foreach (string col in new[] { "chat_godali", "chat_godema", "chat_godsta", "chat_lastbody", "chat_lastuser" }) m.Columns.Add(col, typeof(string));
            m.Columns.Add("chat_count", typeof(int));
            DataTable b = Store.Copy(_S["aop_chat1"], null);
            foreach (string code in codes.Distinct())
            {
                var msgs = Store.Rows(_S["aop_chat1"]).Where(x => Store.S(x, "chat1_code") == code).OrderBy(x => (int)x["chat1_no"]).ToList();
                DataRow last = msgs.LastOrDefault();
                DataRow mine = _S["aop_chat"].Rows.Find(new object[] { code, c.User });
                int read = mine == null || mine["chat_rows"] == DBNull.Value ? 0 : (int)mine["chat_rows"];
                foreach (DataRow r in Store.Rows(_S["aop_chat"]).Where(x => Store.S(x, "chat_code") == code))
                {
                    DataRow n = m.NewRow();
                    foreach (DataColumn col in _S["aop_chat"].Columns) n[col.ColumnName] = r[col];
                    string god = Store.S(r, "chat_god");
                    n["chat_godali"] = GodName(god);
                    n["chat_godema"] = UserMail(god);
                    n["chat_godsta"] = Presence(god);
                    n["chat_count"] = msgs.Count;
                    n["chat_lastbody"] = Store.S(last, "chat1_body");
                    n["chat_lastuser"] = Store.S(last, "chat1_godali");
                    if (n["chat_rows"] == DBNull.Value) n["chat_rows"] = 0;
                    m.Rows.Add(n);
                }
                foreach (DataRow x in msgs.Where(x => full || (int)x["chat1_no"] > read)) b.ImportRow(x);
                if (markRead && mine != null && read != msgs.Count) mine["chat_rows"] = msgs.Count;
            }
            m.AcceptChanges();
            b.AcceptChanges();
            return Store.Set(m, b);
        }

        IEnumerable<string> MyChats(Ctx c)
        {
            return Store.Rows(_S["aop_chat"]).Where(x => Store.S(x, "chat_god") == c.User).Select(x => Store.S(x, "chat_code")).ToList();
        }

        /// <summary>Adds the local users among some addresses to a chat; answers how many joined.</summary>
        int ChatJoin(Ctx c, string code, string addrs, int no)
        {
            int n = 0;
            foreach (var a in ParseAddrs(addrs))
            {
                DataRow god = FindGod(a.Value);
                if (god == null || Store.S(god, "god_org") != c.Org && Store.S(god, "god_id") != c.User) continue;
                if (_S["aop_chat"].Rows.Find(new object[] { code, god["god_id"] }) != null) continue;
                DataRow r = _S["aop_chat"].NewRow();
                r["chat_org"] = c.Org; r["chat_code"] = code; r["chat_god"] = god["god_id"]; r["chat_no"] = no; r["chat_sta"] = "1";
                // one who comes back has read his own messages
                r["chat_rows"] = Store.Rows(_S["aop_chat1"]).Where(x => Store.S(x, "chat1_code") == code && Store.S(x, "chat1_god") == Store.S(god, "god_id")).Select(x => (int)x["chat1_no"]).DefaultIfEmpty(0).Max();
                _S["aop_chat"].Rows.Add(r);
                n++;
            }
            string name = string.Join(",", Store.Rows(_S["aop_chat"]).Where(x => Store.S(x, "chat_code") == code).Select(x => GodName(Store.S(x, "chat_god"))));
            foreach (DataRow r in Store.Rows(_S["aop_chat"]).Where(x => Store.S(x, "chat_code") == code)) r["chat_name"] = name;
            return n;
        }

        int NextChatNo()
        {
            return Store.Rows(_S["aop_chat"]).Select(x => x["chat_no"] == DBNull.Value ? 0 : (int)x["chat_no"]).DefaultIfEmpty(0).Max() + 1;
        }

        /// <summary>Starts a chat with the addresses (the caller included); ErrText answers its code.</summary>
        [WebMethod]
        public int ChatCrate(ref Msg msg)
        {
            return Run(msg, c =>
            {
                string code = NewId(c.Org);
                int no = NextChatNo();
                ChatJoin(c, code, c.Str("mail_list") + "," + UserMail(c.User), no);
                if (_S["aop_chat"].Rows.Find(new object[] { code, c.User }) == null)
                {
                    DataRow r = _S["aop_chat"].NewRow();
                    r["chat_org"] = c.Org; r["chat_code"] = code; r["chat_god"] = c.User; r["chat_no"] = no; r["chat_rows"] = 0; r["chat_sta"] = "1"; r["chat_name"] = c.Alias;
                    _S["aop_chat"].Rows.Add(r);
                }
                if (Store.Rows(_S["aop_chat"]).Count(x => Store.S(x, "chat_code") == code) < 2) throw new Exception("没有可以会话的本系统用户：" + c.Str("mail_list"));
                c.Msg.ErrText = code;
                return 1;
            });
        }

        [WebMethod]
        public int ChatGet(ref Msg msg)
        {
            return Run(msg, c =>
            {
                string code = c.Str("chat_code");
                var mine = MyChats(c).ToList();
                if (code != "" && !mine.Contains(code)) throw new Exception("会话不存在：" + code);
                c.Msg.DataSet = ChatSet(c, code == "" ? mine : new List<string> { code }, c.Bool("chat_full"), code != "");
                return 1;
            });
        }

        [WebMethod]
        public int ChatSend(ref Msg msg)
        {
            return Run(msg, c =>
            {
                string code = c.Str("chat_code");
                if (!MyChats(c).Contains(code)) throw new Exception("会话不存在：" + code);
                int no = Store.Rows(_S["aop_chat1"]).Where(x => Store.S(x, "chat1_code") == code).Select(x => (int)x["chat1_no"]).DefaultIfEmpty(0).Max() + 1;
                _S["aop_chat1"].Rows.Add(code, no, c.User, c.Alias, c.Str("chat1_body"), DateTime.Now);
                c.Msg.DataSet = ChatSet(c, new[] { code }, false, true);
                return 1;
            });
        }

        [WebMethod]
        public int ChatManAdd(ref Msg msg)
        {
            return Run(msg, c =>
            {
                string code = c.Str("chat_code");
                if (!MyChats(c).Contains(code)) throw new Exception("会话不存在：" + code);
                int no = Store.Rows(_S["aop_chat"]).Where(x => Store.S(x, "chat_code") == code).Select(x => (int)x["chat_no"]).First();
                ChatJoin(c, code, c.Str("chat_mans"), no);
                c.Msg.DataSet = ChatSet(c, new[] { code }, true, false);
                return 1;
            });
        }

        [WebMethod]
        public int ChatStop(ref Msg msg)
        {
            return Run(msg, c =>
            {
                DataRow mine = _S["aop_chat"].Rows.Find(new object[] { c.Str("chat_code"), c.User });
                if (mine != null) mine.Delete();
                return 1;
            });
        }

        #endregion

        #region SMS

        DataRow OrgRow(Ctx c) { return _S["god"].Rows.Find(c.Org); }

        decimal Balance(Ctx c)
        {
            DataRow org = OrgRow(c);
            return org == null || org["god_sms_balance"] == DBNull.Value ? 0 : (decimal)org["god_sms_balance"];
        }

        /// <summary>Charges the organisation for a text to some numbers (one unit per 70 characters a number); no SMS gateway is attached, the texts go to the console.</summary>
        int SmsCharge(Ctx c, string numbers, string text)
        {
            var list = Ids(numbers, ',', ';', '|', ' ');
            int units = list.Length * Math.Max(1, (text.Length + 69) / 70);
            if (list.Length == 0) throw new Exception("没有接收号码");
            if (Balance(c) < units) throw new Exception("短信余额不足：需要 " + units + " 条，余额 " + Balance(c));
            OrgRow(c)["god_sms_balance"] = Balance(c) - units;
            Console.WriteLine("{0:HH:mm:ss} 短信 {1}: {2}", DateTime.Now, string.Join(",", list), text);
            return units;
        }

        [WebMethod]
        public int GodSmsBalance(ref Msg msg)
        {
            return Run(msg, c =>
            {
                c.Msg.ErrText = decimal.Truncate(Balance(c)).ToString(System.Globalization.CultureInfo.InvariantCulture);
                return 1;
            });
        }

        [WebMethod]
        public int GodSmsSend(ref Msg msg)
        {
            return Run(msg, c => { SmsCharge(c, c.Str("SmsNumber"), c.Str("SmsText")); return 1; });
        }

        [WebMethod]
        public int SmsSend(ref Msg msg)
        {
            return Run(msg, c =>
            {
                DataRow sms = Item(c.Str("item_id"));
                if (sms == null || Store.S(sms, "item_org") != c.Org) throw new Exception("短信不存在：" + c.Str("item_id"));
                string text = Store.S(sms, "item_name") + Store.S(sms, "item_ema");
                int units = SmsCharge(c, Store.S(sms, "item_to"), text);
                sms["item_desc"] = "已发送 " + units + " 条";
                sms["item_rs"] = "S";
                sms["item_todate"] = DateTime.Now;
                DataRow sent = BoxOf(c.User, "B05");
                if (sent != null && TypeCode(Item(Store.S(sms, "item_parent"))) == "B02") sms["item_parent"] = sent["item_id"];
                return 1;
            });
        }

        #endregion

        #region telephone

        /// <summary>A call starts: a phone record (E05) under the given item, or in the caller's inbox.</summary>
        [WebMethod]
        public int TelCrate(ref Msg msg)
        {
            return Run(msg, c =>
            {
                string id = c.Str("tel_id");
                if (Item(id) != null) return 1;
                DataRow parent = Item(c.Str("tel_item")) ?? BoxOf(c.User, "B04");
                DataRow r = Items.NewRow();
                r["item_id"] = id; r["item_org"] = c.Org; r["item_type"] = TypeRow("E05") != null ? "E05" : "E06";
                r["item_name"] = c.Str("tel_subject"); r["item_parent"] = parent == null ? "" : parent["item_id"];
                r["item_rs"] = c.Str("tel_rs"); r["item_fm"] = c.Str("tel_fm"); r["item_to"] = c.Str("tel_to");
                Store.Put(r, "item_fmdate", c.Arg("tel_fmdate")); r["item_logdate"] = DateTime.Now; r["item_firstdate"] = DateTime.Now;
                r["item_read"] = "1"; r["item_sta"] = "1"; r["item_del"] = "0"; r["item_no"] = 10; r["item_own"] = c.User; r["item_firstuser"] = c.Alias;
                r["item_html"] = "1"; r["item_size"] = 0; r["item_atta"] = 0; r["item_root"] = id;
                Items.Rows.Add(r);
                return 1;
            });
        }

        [WebMethod]
        public int TelStop(ref Msg msg)
        {
            return Run(msg, c =>
            {
                // a hang-up with no call recorded (PhoneSrv closing an idle box) ends nothing; a call ends once
                DataRow r = Item(c.Str("tel_id"));
                if (r != null && r["item_todate"] == DBNull.Value) Store.Put(r, "item_todate", c.Arg("tel_todate"));
                return 1;
            });
        }

        DataTable TelMail(DataRow r)
        {
            var t = new DataTable("aop_mail");
            foreach (string col in new[] { "mail_id", "mail_subject", "mail_bodyhtml", "mail_bodytext", "mail_html" }) t.Columns.Add(col, typeof(string));
            t.Columns.Add("mail_todate", typeof(DateTime));
            t.Columns.Add("mail_atta", typeof(int));
            t.Columns.Add("mail_size", typeof(int));
            t.PrimaryKey = new[] { t.Columns["mail_id"] };
            if (r != null)
                t.Rows.Add(r["item_id"], r["item_name"], r["item_body"], System.Text.RegularExpressions.Regex.Replace(Store.S(r, "item_body"), "<[^>]*>", ""), r["item_html"],
                    r["item_todate"] == DBNull.Value ? DateTime.Now : r["item_todate"], ResOf(Store.S(r, "item_id")).Count(), r["item_size"] == DBNull.Value ? 0 : r["item_size"]);
            t.AcceptChanges();
            return t;
        }

        [WebMethod]
        public int TelGet(ref Msg msg)
        {
            return Run(msg, c =>
            {
                DataRow r = Item(c.Str("tel_id"));
                if (r == null || Store.S(r, "item_org") != c.Org) throw new Exception("通话记录不存在：" + c.Str("tel_id"));
                c.Msg.DataSet = Store.Set(TelMail(r), ResTable(ResOf(Store.S(r, "item_id"))));
                return 1;
            });
        }

        [WebMethod]
        public int TelSave(ref Msg msg)
        {
            return Run(msg, c =>
            {
                if (c.Ds == null) throw new Exception("没有要保存的数据");
                if (c.Ds.Tables.Contains("aop_mail"))
                    foreach (DataRow m in c.Ds.Tables["aop_mail"].Rows.Cast<DataRow>().Where(x => x.RowState != DataRowState.Deleted))
                    {
                        DataRow r = Item(Store.S(m, "mail_id"));
                        if (r == null) continue;
                        r["item_name"] = m["mail_subject"];
                        r["item_body"] = m["mail_bodyhtml"];
                        r["item_html"] = m["mail_html"];
                        Store.Put(r, "item_atta", m["mail_atta"]);
                        Store.Put(r, "item_size", m["mail_size"]);
                        r["item_lastdate"] = DateTime.Now;
                    }
                var calls = c.Ds.Tables.Contains("aop_mail") ? c.Ds.Tables["aop_mail"].Rows.Cast<DataRow>().Select(m => Store.S(m, "mail_id")).ToList() : new List<string>();
                if (c.Ds.Tables.Contains("aop_res"))
                    foreach (DataRow f in c.Ds.Tables["aop_res"].Rows.Cast<DataRow>().Where(x => x.RowState == DataRowState.Deleted))
                        foreach (DataRow s in Store.Rows(_S["aop_res"]).Where(s => Store.S(s, "res_id") == Store.S(f, "res_id") && calls.Contains(Store.S(s, "res_item"))).ToList()) s.Delete();
                return 1;
            });
        }

        #endregion
    }
}
