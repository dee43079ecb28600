// Stand-in for the product's server: the tables it stores (one DataSet), not the real server's database.
using System;
using System.Collections.Generic;
using System.Data;

namespace GARDAREX.Srv
{
    /// <summary>
    /// Table definitions of the stand-in's store. One line a table:
    /// "name|key columns|columns the generic ItemDataGet selects by (arg0, arg1…)|organisation column|columns".
    /// A column is "name" (string) or "name:type" with type i Int32, l Int64, m Decimal, d DateTime, b byte[].
    /// </summary>
    public static class Schema
    {
        static readonly string[] Defs =
        {
            // accounts: organisations (god_type 9) and their users (0 admin, 1, 2 employee)
            "god|god_id||god_org|god_id,god_org,god_type,god_sta,god_login,god_pwd,god_mail,god_name,god_alias,god_tel,god_mobi,god_smsign,god_timer:i,god_logo,god_sign,god_im_sta,god_im_tag,god_sms_balance:m,god_regcode,god_regdate:d,god_web_site,god_safe,god_oem,god_acct1,god_acct3,god_acct5,god_rang,god_area,god_desc,god_post,god_addr,god_map,god_route,god_qq,god_msn,god_ca,god_sex,god_www,god_fax,god_day:d,god_rows:i,god_firstdate:d,god_lastdate:d,god_thisdate1:d",
            // pending registrations (LogSrv.VerifyGodInfo → GodRegister)
            "reg|reg_mail|||reg_mail,reg_name,reg_type,reg_code,reg_date:d",
            "session|sid|||sid,god_id,sid_sta,sid_login:d,sid_last:d,sid_site,sid_computer,sid_platform,sid_user,sid_ip",
            // mail accounts of the users, and the mail servers of known domains (ema_local 1 = served by the stand-in)
            "aop_ema|ema_account||ema_org|ema_org,ema_god,ema_account,ema_name,ema_type,ema_user,ema_pwd,ema_pop3srv,ema_pop3port:i,ema_pop3tcp,ema_pop3spa,emp_pop3date:d,emp_pop3new,ema_smtpsrv,ema_smtpport:i,ema_smtptcp,ema_smtpspa,ema_smtpver,ema_smtpway,ema_copy,ema_sms,ema_default,ema_no:i,ema_sign",
            "aoa_ema|ema_domain|||ema_domain,ema_local,ema_type,ema_uway,ema_pop3srv,ema_pop3port:i,ema_pop3tcp,ema_smtpsrv,ema_smtpport:i,ema_smtptcp,ema_smtpver",
            // types
            "aop_type1|type1_id||type1_org|type1_org,type1_id,type1_type,type1_name,type1_mode,type1_sta,type1_default,type1_imag,type1_new,type1_docs,type1_doc,type1_no:i,type1_group,type1_split,type1_dup,type1_menu,type1_item1,type1_path1,type1_autofm,type1_flow,type1_firstuser,type1_firstdate:d,type1_lastuser,type1_lastdate:d",
            "aop_typeown|typeown_type,typeown_own|typeown_type|typeown_org|typeown_org,typeown_type,typeown_own,itemuser_name",
            "aop_typeflow|typeflow_id|typeflow_type|typeflow_org|typeflow_org,typeflow_id,typeflow_type,typeflow_code:i,typeflow_name,typeflow_desc,typeflow_kind,typeflow_to,typeflow_cc,typeflow_bcc,typeflow_asso,typeflow_next:i,typeflow_edit,typeflow_item1,typeflow_item2,typeflow_item3,typeflow_span:i,typeflow_warn:i,typeflow_xml,typeflow_firstuser,typeflow_firstdate:d,typeflow_lastuser,typeflow_lastdate:d",
            "aop_typetab|typetab_id|typetab_type|typetab_org|typetab_org,typetab_id,typetab_type,typetab_name,typetab_kind,typetab_conn,typetab_imag,typetab_right,typetab_doc,typetab_sta,typetab_no:i",
            "aop_typecol|typecol_id|typecol_type|typecol_org|typecol_org,typecol_id,typecol_type,typecol_name,typecol_dbtype,typecol_box,typecol_list,typecol_format,typecol_column,typecol_rows:i,typecol_cols:i,typecol_sta,typecol_no:i,typecol_default,typecol_tab",
            // every tree/list object (boxes, folders, customers, contacts, mails, files …)
            "aop_item|item_id||item_org|" + ItemColumns(),
            "aop_itemman|itemman_id|itemman_item|itemman_org|itemman_org,itemman_item,itemman_id,itemman_name,itemman_tel,itemman_mobi,itemman_fax,itemman_mail,itemman_msn,itemman_qq,itemman_ali,itemman_desc,itemman_no:i,itemman_firstuser,itemman_firstdate:d,itemman_lastuser,itemman_lastdate:d",
            "aop_itemown|itemown_item,itemown_own|itemown_item|itemown_org|itemown_org,itemown_item,itemown_own,itemown_open,itemown_new,itemown_edit,itemown_move,itemown_share,itemown_delete,itemown_admin,itemown_audit",
            "aop_itemset|itemset_item,itemset_own|itemset_item|itemset_org|itemset_org,itemset_item,itemset_own,itemuser_name",
            // files: one row a (file, item) link; the bytes are in the data folder under files/{res_id}
            "aop_res|res_id,res_item|res_item|res_org|res_org,res_id,res_item,res_name,res_path,res_size:i,res_pos:i,res_lastdate:d,res_firstdate:d,res_createtime,res_lasttime",
            // workflow instances
            "aoa_flow|flow_root,flow_code|flow_root|flow_org|flow_org,flow_root,flow_type,flow_code:i,flow_name,flow_sta,flow_step,flow_user,flow_text,flow_date:d,flow_to,flow_cc,flow_asso,flow_edit",
            // chat members and messages
            "aop_chat|chat_code,chat_god|chat_code|chat_org|chat_org,chat_code,chat_god,chat_no:i,chat_name,chat_rows:i,chat_sta",
            "aop_chat1|chat1_code,chat1_no|chat1_code||chat1_code,chat1_no:i,chat1_god,chat1_godali,chat1_body,chat1_date:d",
            // mail waiting for a local recipient (MailHeadRec/MailFullRec)
            "mailq|mailq_id|||mailq_id,mailq_god,mailq_ema,mailq_src,mailq_root,mailq_fm,mailq_to,mailq_cc,mailq_subject,mailq_body,mailq_html,mailq_imp,mailq_date:d,mailq_size:i,mailq_atta:i,mailq_sta,mailq_type,mailq_flow",
            // lists the client only reads and saves (generic path)
            "aop_trade|trade_id|trade_type|trade_org|trade_org,trade_id,trade_type,trade_name,trade_sta,trade_no:i,trade_parent",
            "aop_area|area_id|area_type|area_org|area_org,area_id,area_type,area_name,area_sta,area_no:i,area_parent",
            "aoa_area|area_id|||area_id,area_parent,area_name,area_type,area_no:i",
            "aop_busph|busph_id|busph_type|busph_org|busph_org,busph_id,busph_type,busph_name,busph_sta,busph_no:i,busph_day:i,busph_firstuser,busph_firstdate:d,busph_lastuser,busph_lastdate:d",
            "aop_busty|busty_id|busty_type|busty_org|busty_org,busty_id,busty_name,busty_type,busty_sta,busty_no:i,busty_firstuser,busty_firstdate:d,busty_lastuser,busty_lastdate:d",
            "aop_busgr|busgr_id|busgr_type|busgr_org|busgr_org,busgr_id,busgr_type,busgr_name,busgr_sta,busgr_no:i",
            "aop_busfm|busfm_id|busfm_type|busfm_org|busfm_org,busfm_id,busfm_type,busfm_name,busfm_sta,busfm_no:i",
            "aop_typecol1|typecol1_id|typecol1_type,typecol1_column|typecol1_org|typecol1_org,typecol1_id,typecol1_type,typecol1_column,typecol1_name,typecol1_sta,typecol1_no:i",
            "aop_tabs|tabs_id||tabs_org|tabs_org,tabs_id,tabs_type,tabs_name,tabs_item,item_path2,tabs_god,tabs_sta,tabs_no:i",
            "aop_docgr|docgr_id|docgr_id|docgr_org|docgr_org,docgr_id,docgr_name,docgr_desc,docgr_parent,docgr_sta,docgr_no:i",
            "aop_doc|doc_id|doc_id|doc_org|doc_org,doc_id,doc_docgr,docgr_name,doc_name,doc_desc,doc_body,doc_type,doc_sta,doc_flow,doc_right,doc_no:i,doc_firstuser,doc_firstdate:d,doc_lastuser,doc_lastdate:d",
            "aop_flow|flow_id|flow_doc|flow_org|flow_org,flow_id,flow_doc,flow_type,flow_name,flow_desc,flow_code:i,flow_auto,flow_box,flow_rule,flow_dates,flow_day,flow_time,flow_users,flow_roles,flow_users_limit:i,flow_roles_limit:i,flow_right,flow_no:i,flow_firstuser,flow_firstdate:d,flow_lastuser,flow_lastdate:d",
            "aob_imp|imp_id|imp_type|imp_org|imp_org,imp_id,imp_type,imp_code,imp_name,imp_need,imp_max:i,imp_col0,imp_col1,imp_col2,imp_col3,imp_col4,imp_col5,imp_col6,imp_col7,imp_col8,imp_col9",
            "aop_itemseo|itemseo_id|itemseo_id|itemseo_org|itemseo_org,itemseo_id,itemseo_god,itemseo_name,itemseo_type,itemseo_rang,itemseo_path,itemseo_no:i,itemseo_sta,itemseo_column1,itemseo_column2,itemseo_column3,itemseo_column4,itemseo_column5,itemseo_value1,itemseo_value2,itemseo_value3,itemseo_value4,itemseo_value5,itemseo_sort,itemseo_group",
            "aop_itemview|itemview_id|itemview_item|itemview_org|itemview_org,itemview_id,itemview_item,itemview_type,itemview_column,itemview_name,itemview_sort,itemview_rang,itemview_width:i,itemview_no:i,itemview_display,itemview_sys",
            // blocked (0) and safe (1) senders by address or @domain; emsl_god "" holds for the whole organisation
            "aop_emsl|emsl_org,emsl_god,emsl_addr|emsl_type|emsl_org|emsl_org,emsl_god,emsl_addr,emsl_type,emsl_firstdate:d",
            // reminders on items (MailWarn*)
            "aop_itemwarn|warn_item,warn_god|warn_item|warn_org|warn_org,warn_item,warn_god,warn_date:d,warn_text,warn_sta",
            // telephone calls
            "aop_tel|tel_id||tel_org|tel_org,tel_id,tel_god,tel_subject,tel_rs,tel_fm,tel_to,tel_fmdate:d,tel_todate:d,tel_item,tel_body,tel_bodytext,tel_size:i",
            // report connection strings (ItemDataScalar item_conn)
            "aop_conn|conn_id||conn_org|conn_org,conn_id,conn_name,conn_string",
        };

        /// <summary>Columns of the item table: the record form's set plus the custom-field slots.</summary>
        static string ItemColumns()
        {
            var cols = new List<string>
            {
                "item_id","item_org","item_type","item_name","item_parent","item_read","item_sta","item_del","item_delparent","item_link","item_flag","item_no:i","item_imp",
                "item_own","item_ownname","item_firstuser","item_firstdate:d","item_lastuser","item_lastdate:d","item_readuser","item_readdate:d","item_loguser","item_logdate:d",
                "item_path1","item_path2","item_rootpath2","item_body","item_imag","item_view","item_code","item_desc","item_conn",
                "item_busty","item_busph","item_busfm","item_busgr","item_area","item_trade","item_addr","item_post","item_route","item_map","item_www",
                "item_day:d","item_sex","item_ca","item_god",
                "item_rs","item_root","item_flow","item_fm","item_to","item_cc","item_bcc","item_fmdate:d","item_todate:d","item_size:i","item_atta:i","item_bbs","item_ema","item_html",
            };
            for (int i = 1; i <= 80; i++) cols.Add("item_char" + i);
            for (int i = 1; i <= 5; i++) cols.Add("item_int" + i + ":i");
            for (int i = 1; i <= 5; i++) cols.Add("item_dec" + i + ":m");
            for (int i = 1; i <= 5; i++) cols.Add("item_date" + i + ":d");
            return string.Join(",", cols);
        }

        public static Type TypeOf(string code)
        {
            switch (code)
            {
                case "i": return typeof(int);
                case "l": return typeof(long);
                case "m": return typeof(decimal);
                case "d": return typeof(DateTime);
                case "b": return typeof(byte[]);
                default: return typeof(string);
            }
        }

        /// <summary>Builds the empty store: every table with its columns, key and selection columns.</summary>
        public static DataSet Create()
        {
            var ds = new DataSet("gardarex");
            foreach (string def in Defs)
            {
                string[] p = def.Split('|');
                var t = new DataTable(p[0]);
                foreach (string c in p[4].Split(','))
                {
                    string[] nc = c.Split(':');
                    t.Columns.Add(nc[0], TypeOf(nc.Length > 1 ? nc[1] : "s"));
                }
                var keys = new List<DataColumn>();
                foreach (string k in p[1].Split(',')) keys.Add(t.Columns[k]);
                t.PrimaryKey = keys.ToArray();
                _Args[p[0]] = p[2] == "" ? new string[0] : p[2].Split(',');
                _Org[p[0]] = p[3];
                ds.Tables.Add(t);
            }
            ds.Tables["aop_item"].Columns["item_no"].DefaultValue = 10;
            // the fields a search condition can name (FormListSearch's field lists); SE001 is the body text
            for (int i = 1; i <= 5; i++)
                ds.Tables["aop_itemseo"].Columns["itemseo_column" + i].ExtendedProperties["_boxlistitem"] = "名称=item_name|所有者=item_ownname|正文=SE001|发件人=item_fm|收件人=item_to|代码=item_code|备注=item_desc|创建人=item_firstuser|创建时间=item_firstdate|更新时间=item_logdate|已读=item_read|联系人=itemman_name|电话=itemman_tel|手机=itemman_mobi|邮件地址=itemman_mail";
            return ds;
        }

        static readonly Dictionary<string, string[]> _Args = new Dictionary<string, string[]>();
        static readonly Dictionary<string, string> _Org = new Dictionary<string, string>();

        /// <summary>The columns a table's generic ItemDataGet selects by.</summary>
        public static string[] Args(DataTable t)
        {
            string[] a;
            return _Args.TryGetValue(t.TableName, out a) ? a : new string[0];
        }

        /// <summary>The column of a table holding the organisation id ("" if none).</summary>
        public static string Org(DataTable t)
        {
            string o;
            return _Org.TryGetValue(t.TableName, out o) ? o : "";
        }
    }
}
