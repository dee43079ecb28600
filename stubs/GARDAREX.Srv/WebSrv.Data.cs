// Stand-in for the product's server: WebSrv.asmx generic data operations (ItemDataGet/Set/Exe/Scalar), not the real server.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web.Services;
using GARDAREX.Win.Web;

namespace GARDAREX.Srv
{
    public partial class WebSrv
    {
        #region ItemDataGet

        /// <summary>
        /// Named queries. A name with its own code below computes its answer; any other name of a store
        /// table (aop_trade, aop_area, aop_busph …) is served generically: the organisation's rows selected
        /// by the arguments (see Schema).
        /// </summary>
        [WebMethod]
        public int ItemDataGet(ref Msg msg)
        {
            return Run(msg, c =>
            {
                string name = c.Msg.Name ?? "";
                DataSet ds;
                switch (name)
                {
                    case "aop_item": ds = RecordSet(c, c.A(0)); break;
                    case "aop_itembody": ds = BodySet(c, c.A(0)); break;
                    case "aop_itemlist": ds = Store.Set(ChildList(c, c.A(0))); break;
                    case "aop_itemres":
                        {
                            DataTable t = ResTable(ResOf(c.A(0)).Take(1));
                            t.TableName = "aop_itemres";
                            ds = Store.Set(t);
                            break;
                        }
                    case "aop_mail": ds = Store.Set(Store.Copy(Items, null, "aop_item")); break;
                    case "DupItemFromName": ds = Store.Set(DupFromName(c, c.A(0), c.A(1))); break;
                    case "DupItemFromID": ds = Store.Set(DupFromId(c, c.A(0), c.A(1))); break;
                    case "aov_type": ds = Store.Set(TypeMenu(c)); break;
                    case "aov_type1list": ds = Store.Set(TypeList(c, c.A(0))); break;
                    case "aop_typecol": ds = Store.Set(TypeCols(c, c.A(0))); break;
                    case "aop_typecache": ds = Store.Set(TypeCache(c)); break;
                    case "aop_typecolcache": ds = Store.Set(OrgRows(c, "aop_typecol", null, "aop_typecolcache")); break;
                    case "aop_typetabcache": ds = Store.Set(OrgRows(c, "aop_typetab", null, "aop_typetabcache")); break;
                    case "aop_type1": ds = TypeSet(c, c.A(0)); break;
                    case "aop_ema":
                        ds = Store.Set(Store.Copy(_S["aop_ema"], Store.Rows(_S["aop_ema"]).Where(e => string.Equals(Store.S(e, "ema_account"), c.A(0), StringComparison.OrdinalIgnoreCase)
                            && (Store.S(e, "ema_god") == c.User || c.IsAdmin && Store.S(e, "ema_org") == c.Org))));
                        break;
                    case "aop_emasign": ds = Store.Set(EmaSign(c)); break;
                    case "aoa_god": ds = GodSet(c); break;
                    case "aoa_org": ds = Store.Set(GodTable(_S["god"].Rows.Find(c.Org), "aoa_org")); break;
                    case "aop_doc":
                        ds = Store.Set(OrgRows(c, "aop_doc", new[] { c.A(0) }), OrgRows(c, "aop_flow", new[] { c.A(0) }), Store.Copy(_S["aop_typeflow"], null));
                        break;
                    case "aop_itemseo": ds = SeoSet(c, c.A(0), c.A(1)); break;
                    case "aop_itemview": ds = Store.Set(ViewRows(c, c.A(0))); break;
                    case "aop_itemowns": ds = Store.Set(RightsOf(c, c.A(0))); break;
                    case "aop_itembus": ds = Store.Set(BusPage(c, c.A(0))); break;
                    case "aov_itemlist": ds = Store.Set(FolderList(c)); break;
                    case "aoa_flow": ds = Store.Set(FlowOf(c, c.A(0), c.A(1))); break;
                    case "aov_itemuser": ds = Store.Set(UserTree(c)); break;
                    case "aop_doclist": ds = Store.Set(OrgRows(c, "aop_docgr", null), OrgRows(c, "aop_doc", null)); break;
                    case "aop_tabs":
                        ds = Store.Set(Store.Copy(_S["aop_tabs"], Store.Rows(_S["aop_tabs"]).Where(t => Store.S(t, "tabs_org") == c.Org && (Store.S(t, "tabs_god") == c.User || Store.S(t, "tabs_type") == "1"))));
                        break;
                    default:
                        DataTable store = _S[name];
                        if (store == null || name == "god" || name == "session" || name == "reg" || name == "mailq")
                            throw new Exception("未知的数据请求：" + name);
                        var args = new List<string>();
                        for (int i = 0; c.Arg("arg" + i) != null; i++) args.Add(c.A(i));
                        ds = Store.Set(OrgRows(c, name, args.ToArray()));
                        break;
                }
                c.Msg.DataSet = ds;
                return 1;
            });
        }

        /// <summary>Generic selection: the organisation's rows of a store table whose selection columns equal the given arguments.</summary>
        DataTable OrgRows(Ctx c, string table, string[] args, string outName = null)
        {
            DataTable t = _S[table];
            string org = Schema.Org(t);
            string[] cols = Schema.Args(t);
            IEnumerable<DataRow> rows = Store.Rows(t).Where(r => org == "" || Store.S(r, org) == c.Org || Store.S(r, org) == "");
            if (args != null)
            {
                for (int i = 0; i < cols.Length && i < args.Length; i++)
                {
                    string col = cols[i], v = args[i];
                    rows = rows.Where(r => Store.S(r, col) == v);
                }
            }
            string no = t.Columns.Cast<DataColumn>().Select(x => x.ColumnName).FirstOrDefault(x => x.EndsWith("_no") && t.Columns[x].DataType == typeof(int));
            if (no != null) rows = rows.OrderBy(r => r[no] == DBNull.Value ? 0 : (int)r[no]);
            return Store.Copy(t, rows, outName);
        }

        /// <summary>The item table of a record form: store columns plus type name/image and paths; item_conn lists the organisation's report connections (name=id).</summary>
        DataTable RecordTable(Ctx c, Index idx, IEnumerable<DataRow> rows)
        {
            DataTable t = Items.Clone();
            foreach (string col in Computed) t.Columns.Add(col, typeof(string));
            t.Columns["item_conn"].ExtendedProperties["_boxlistitem"] = string.Join("|", OrgRows(c, "aop_conn", null).Rows.Cast<DataRow>()
                .Select(x => Store.S(x, "conn_name") + "=" + Store.S(x, "conn_id")));
            foreach (DataRow r in rows)
            {
                DataRow n = AddRow(t, r, idx);
                n["item_body"] = r["item_body"];
            }
            t.AcceptChanges();
            return t;
        }

        /// <summary>One record (or none for a new one) with its cards, files and rights: aop_item, aop_itemman, aop_res, aov_itemown, aop_itemown, aop_itemset.</summary>
        DataSet RecordSet(Ctx c, string id)
        {
            var idx = new Index(this, c.Org, c.User);
            DataRow r = Item(id);
            if (r != null && !Visible(c, idx, r)) throw new Exception("无权查看此项目");
            if (id != "" && r == null) throw new Exception("项目不存在或已被删除：" + id);
            var list = r == null ? new List<DataRow>() : new List<DataRow> { r };
            return Store.Set(RecordTable(c, idx, list),
                ManTable(Store.Rows(_S["aop_itemman"]).Where(m => Store.S(m, "itemman_item") == id && id != "")),
                ResTable(ResOf(id)),
                OwnView(c, idx, r),
                Store.Copy(_S["aop_itemown"], Store.Rows(_S["aop_itemown"]).Where(o => Store.S(o, "itemown_item") == id && id != "")),
                SetNames(Store.Copy(_S["aop_itemset"], Store.Rows(_S["aop_itemset"]).Where(o => Store.S(o, "itemset_item") == id && id != ""))));
        }

        /// <summary>Fills itemuser_name of aop_itemset rows with the current name of the user, department or organisation.</summary>
        DataTable SetNames(DataTable t)
        {
            foreach (DataRow o in t.Rows) o["itemuser_name"] = OwnName(Store.S(o, "itemset_own"));
            t.AcceptChanges();
            return t;
        }

        IEnumerable<DataRow> ResOf(string id)
        {
            return Store.Rows(_S["aop_res"]).Where(f => id != "" && (Store.S(f, "res_item") == id)).OrderBy(f => Store.S(f, "res_name"));
        }

        /// <summary>File rows of an item, keyed by res_id, with sizes and dates never null.</summary>
        DataTable ResTable(IEnumerable<DataRow> rows)
        {
            DataTable t = Store.Copy(_S["aop_res"], rows);
            t.PrimaryKey = new[] { t.Columns["res_id"] };
            foreach (DataRow f in t.Rows)
            {
                if (f["res_size"] == DBNull.Value) f["res_size"] = 0;
                if (f["res_pos"] == DBNull.Value) f["res_pos"] = 0;
                if (f["res_lastdate"] == DBNull.Value) f["res_lastdate"] = DateTime.Now;
            }
            t.AcceptChanges();
            return t;
        }

        /// <summary>The rights shown on a record: its own ACL rows and the inherited ones of its ancestors (itemown_inherit 1).</summary>
        DataTable OwnView(Ctx c, Index idx, DataRow item)
        {
            var t = new DataTable("aov_itemown");
            foreach (string col in new[] { "itemown_org", "itemown_item", "itemown_own", "itemown_open", "itemown_new", "itemown_edit", "itemown_move", "itemown_share", "itemown_delete", "itemown_admin", "itemown_audit", "itemuser_name", "itemown_inherit" })
                t.Columns.Add(col, typeof(string));
            t.PrimaryKey = new[] { t.Columns["itemown_item"], t.Columns["itemown_own"] };
            string id = Store.S(item, "item_id");
            for (DataRow r = item; r != null; r = Item(Store.S(r, "item_parent")))
            {
                string rid = Store.S(r, "item_id");
                foreach (DataRow o in Store.Rows(_S["aop_itemown"]).Where(o => Store.S(o, "itemown_item") == rid))
                {
                    if (t.Select("itemown_own='" + Store.S(o, "itemown_own").Replace("'", "''") + "'").Length > 0) continue;
                    t.Rows.Add(Store.S(o, "itemown_org"), id, Store.S(o, "itemown_own"), Store.S(o, "itemown_open"), Store.S(o, "itemown_new"), Store.S(o, "itemown_edit"),
                        Store.S(o, "itemown_move"), Store.S(o, "itemown_share"), Store.S(o, "itemown_delete"), Store.S(o, "itemown_admin"), Store.S(o, "itemown_audit"),
                        OwnName(Store.S(o, "itemown_own")), rid == id ? "0" : "1");
                }
            }
            t.AcceptChanges();
            return t;
        }

        /// <summary>A rights holder's name: a user, or an item (department) of the organisation.</summary>
        string OwnName(string own)
        {
            string n = GodName(own);
            return n != "" ? n : Store.S(Item(own), "item_name");
        }

        /// <summary>
        /// The user/department picker: the organisation (itemuser_parent ""), its departments (Ba3 items) under
        /// their nearest department above, and its users under the department of their employee item (Ba2/Ba5;
        /// none: under the organisation); itemuser_id is the organisation, item or user id.
        /// </summary>
        DataTable UserTree(Ctx c)
        {
            var t = new DataTable("aov_itemuser");
            foreach (string col in new[] { "itemuser_id", "itemuser_parent", "itemuser_name", "itemuser_type" }) t.Columns.Add(col, typeof(string));
            t.Columns.Add("itemuser_no", typeof(int));
            t.PrimaryKey = new[] { t.Columns["itemuser_id"] };
            t.Rows.Add(c.Org, "", GodName(c.Org), "Ba4", 0);
            foreach (DataRow d in Store.Rows(Items).Where(r => Store.S(r, "item_org") == c.Org && Store.S(r, "item_del") != "1" && TypeCode(r) == "Ba3"))
                t.Rows.Add(d["item_id"], DeptsAbove(d).FirstOrDefault() ?? c.Org, d["item_name"], "Ba3", d["item_no"] == DBNull.Value ? 10 : d["item_no"]);
            foreach (DataRow g in Store.Rows(_S["god"]).Where(g => Store.S(g, "god_org") == c.Org && Store.S(g, "god_type") != "9"))
            {
                string id = Store.S(g, "god_id");
                DataRow emp = EmpOf(id, c.Org);
                t.Rows.Add(id, DeptsAbove(emp).FirstOrDefault() ?? c.Org, GodName(id), emp == null ? "Ba2" : TypeCode(emp), emp == null || emp["item_no"] == DBNull.Value ? 10 : emp["item_no"]);
            }
            t.AcceptChanges();
            return t;
        }

        /// <summary>The preview of an item: aop_item (with body), aop_itemman, aop_itemlist (children), aop_res.</summary>
        DataSet BodySet(Ctx c, string id)
        {
            var idx = new Index(this, c.Org, c.User);
            DataRow r = Item(id);
            if (r == null || !Visible(c, idx, r)) throw new Exception("项目不存在或已被删除：" + id);
            string code = TypeCode(r);
            var mans = Store.Rows(_S["aop_itemman"]).Where(m => Store.S(m, "itemman_item") == id).ToList();
            if (code.StartsWith("E"))
            {
                // the cards of the people the message is from or to, and of the record it belongs to
                var addrs = ParseAddrs(Store.S(r, "item_fm") + "," + Store.S(r, "item_to") + "," + Store.S(r, "item_cc")).Select(a => a.Value.ToLower()).ToList();
                string parent = Store.S(r, "item_parent");
                mans.AddRange(Store.Rows(_S["aop_itemman"]).Where(m => Store.S(m, "itemman_org") == c.Org &&
                    (addrs.Contains(Store.S(m, "itemman_mail").ToLower()) || Store.S(m, "itemman_item") == parent)));
            }
            DataTable list = ChildList(c, id);
            DataTable item = RecordTable(c, idx, new[] { r });
            TypeTabs(c, item, Store.S(r, "item_type"));
            return Store.Set(item, ManTable(mans.Distinct()), list, ResTable(ResOf(id)));
        }

        /// <summary>The first five tabs of the item's type as columns type_tabname1…5, type_tabmode, type_tabpage, type_tabconn and type_tabright.</summary>
        void TypeTabs(Ctx c, DataTable t, string typeId)
        {
            var tabs = OrgRows(c, "aop_typetab", new[] { typeId }).Rows.Cast<DataRow>().Take(5).ToList();
            string[][] cols = { new[] { "name", "typetab_name" }, new[] { "mode", "typetab_kind" }, new[] { "page", "typetab_doc" }, new[] { "conn", "typetab_conn" }, new[] { "right", "typetab_right" } };
            for (int i = 1; i <= 5; i++)
            {
                foreach (string[] col in cols)
                {
                    t.Columns.Add("type_tab" + col[0] + i, typeof(string));
                    if (i <= tabs.Count) t.Rows[0]["type_tab" + col[0] + i] = tabs[i - 1][col[1]];
                }
            }
            t.AcceptChanges();
        }

        /// <summary>The children of an item (follow-ups of a customer, the entries of a folder), newest first.</summary>
        DataTable ChildList(Ctx c, string id)
        {
            var idx = new Index(this, c.Org, c.User);
            DataRow parent = Item(id);
            var t = new DataTable("aop_itemlist");
            foreach (string col in new[] { "item_id", "item_name", "item_type", "type1_type", "type1_imag", "item_body", "item_loguser", "item_read", "item_fm", "item_parent" })
                t.Columns.Add(col, typeof(string));
            t.Columns.Add("item_logdate", typeof(DateTime));
            t.Columns.Add("item_no", typeof(int));
            t.PrimaryKey = new[] { t.Columns["item_id"] };
            if (parent != null && Visible(c, idx, parent))
            {
                foreach (DataRow r in idx.Of(id).OrderByDescending(r => r["item_logdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)r["item_logdate"]))
                {
                    DataRow n = AddRow(t, r, idx);
                    n["item_body"] = r["item_body"];
                }
            }
            t.AcceptChanges();
            return t;
        }

        /// <summary>Items under a parent that have one of the given names: item_id, item_name, item_right (1 may overwrite).</summary>
        DataTable DupFromName(Ctx c, string parent, string names)
        {
            var idx = new Index(this, c.Org, c.User);
            var t = new DataTable("aop_item");
            foreach (string col in new[] { "item_id", "item_name", "item_right" }) t.Columns.Add(col, typeof(string));
            t.PrimaryKey = new[] { t.Columns["item_id"] };
            var wanted = names.Split(new[] { "&|;" }, StringSplitOptions.RemoveEmptyEntries);
            foreach (DataRow r in idx.Of(parent).Where(r => wanted.Contains(Store.S(r, "item_name"))))
                t.Rows.Add(Store.S(r, "item_id"), Store.S(r, "item_name"), HasRight(c, idx, r, 3) ? "1" : "0");
            t.AcceptChanges();
            return t;
        }

        /// <summary>Items under a target with the same name as one of the sources: item_id, item_name, item_right, item_oldid.</summary>
        DataTable DupFromId(Ctx c, string parent, string ids)
        {
            var idx = new Index(this, c.Org, c.User);
            var t = new DataTable("aop_item");
            foreach (string col in new[] { "item_id", "item_name", "item_right", "item_oldid" }) t.Columns.Add(col, typeof(string));
            t.PrimaryKey = new[] { t.Columns["item_id"] };
            foreach (string sid in ids.Split(new[] { "&|;" }, StringSplitOptions.RemoveEmptyEntries))
            {
                DataRow src = Item(sid);
                if (src == null || Store.S(src, "item_parent") == parent) continue;
                foreach (DataRow r in idx.Of(parent).Where(r => Store.S(r, "item_name") == Store.S(src, "item_name") && Store.S(r, "item_id") != sid))
                    if (t.Rows.Find(Store.S(r, "item_id")) == null)
                        t.Rows.Add(Store.S(r, "item_id"), Store.S(r, "item_name"), HasRight(c, idx, r, 3) ? "1" : "0", sid);
            }
            t.AcceptChanges();
            return t;
        }

        IEnumerable<DataRow> OrgTypes(Ctx c)
        {
            return Store.Rows(_S["aop_type1"]).Where(t => Store.S(t, "type1_org") == "" || Store.S(t, "type1_org") == c.Org)
                .OrderBy(t => t["type1_no"] == DBNull.Value ? 0 : (int)t["type1_no"]).ThenBy(t => Store.S(t, "type1_id"));
        }

        /// <summary>The types a user can create, in menu order.</summary>
        DataTable TypeMenu(Ctx c)
        {
            var t = new DataTable("aov_type");
            foreach (string col in new[] { "type1_id", "type1_name", "type1_split", "type1_imag", "type1_type", "type1_docs", "type1_menu", "type1_group" })
                t.Columns.Add(col, typeof(string));
            t.PrimaryKey = new[] { t.Columns["type1_id"] };
            foreach (DataRow r in OrgTypes(c).Where(r => Store.S(r, "type1_new") == "1" && Store.S(r, "type1_sta") != "0"))
            {
                if (!TypeAllowed(c, r)) continue;
                t.Rows.Add(Store.S(r, "type1_id"), Store.S(r, "type1_name"), Store.S(r, "type1_split"), Store.S(r, "type1_imag"), Store.S(r, "type1_type"),
                    Store.S(r, "type1_docs"), Store.S(r, "type1_menu"), Store.S(r, "type1_group"));
            }
            t.AcceptChanges();
            return t;
        }

        /// <summary>A type limited to some users, departments or the organisation (aop_typeown rows) is offered only to them and to administrators.</summary>
        bool TypeAllowed(Ctx c, DataRow type)
        {
            string id = Store.S(type, "type1_id");
            var owns = Store.Rows(_S["aop_typeown"]).Where(o => Store.S(o, "typeown_type") == id && Store.S(o, "typeown_org") == c.Org).ToList();
            if (owns.Count == 0 || c.IsAdmin) return true;
            List<string> mine = DeptsAbove(EmpOf(c.User, c.Org));
            mine.Add(c.User);
            mine.Add(c.Org);
            return owns.Any(o => mine.Contains(Store.S(o, "typeown_own")));
        }

        /// <summary>The name path of a default parent item ("" if none).</summary>
        string PathName(Ctx c, string id)
        {
            DataRow r = Item(id);
            return r == null ? "" : new Index(this, c.Org, c.User).Path(r)[1];
        }

        DataTable TypeList(Ctx c, string code)
        {
            var t = new DataTable("aov_type1list");
            foreach (string col in new[] { "type1_id", "type1_name", "type1_item1", "type1_path1" }) t.Columns.Add(col, typeof(string));
            t.PrimaryKey = new[] { t.Columns["type1_id"] };
            foreach (DataRow r in OrgTypes(c).Where(r => Store.S(r, "type1_type") == code && Store.S(r, "type1_sta") != "0" && TypeAllowed(c, r)))
                t.Rows.Add(Store.S(r, "type1_id"), Store.S(r, "type1_name"), PathName(c, Store.S(r, "type1_path1")), Store.S(r, "type1_path1"));
            t.AcceptChanges();
            return t;
        }

        /// <summary>The custom fields of a type, with the type's name, image, template and default parent as table properties.</summary>
        DataTable TypeCols(Ctx c, string typeId)
        {
            DataTable t = OrgRows(c, "aop_typecol", new[] { typeId });
            DataRow type = TypeRow(typeId);
            if (type != null)
            {
                t.ExtendedProperties["__gardarex_type1name"] = Store.S(type, "type1_name");
                t.ExtendedProperties["__gardarex_type1imag"] = Store.S(type, "type1_imag");
                t.ExtendedProperties["__gardarex_type1doc"] = Store.S(type, "type1_doc");
                string path1 = Item(Store.S(type, "type1_path1")) != null ? Store.S(type, "type1_path1") : "";
                t.ExtendedProperties["__gardarex_type1path1"] = path1;
                t.ExtendedProperties["__gardarex_type1item1"] = PathName(c, path1);
            }
            return t;
        }

        DataTable TypeCache(Ctx c)
        {
            var t = new DataTable("aop_typecache");
            foreach (string col in new[] { "type1_id", "type1_type", "type1_name", "type1_imag", "type1_doc", "type1_item", "type1_path" }) t.Columns.Add(col, typeof(string));
            t.PrimaryKey = new[] { t.Columns["type1_id"] };
            foreach (DataRow r in OrgTypes(c))
                t.Rows.Add(Store.S(r, "type1_id"), Store.S(r, "type1_type"), Store.S(r, "type1_name"), Store.S(r, "type1_imag"), Store.S(r, "type1_doc"),
                    Store.S(r, "type1_path1"), PathName(c, Store.S(r, "type1_path1")));
            t.AcceptChanges();
            return t;
        }

        /// <summary>A type with its users, workflow steps, tabs and fields (a new type: the same tables, empty).</summary>
        DataSet TypeSet(Ctx c, string typeId)
        {
            DataTable t1 = Store.Copy(_S["aop_type1"], Store.Rows(_S["aop_type1"]).Where(r => Store.S(r, "type1_id") == typeId && typeId != ""));
            // 项目类型 offers the base types, each named by its default row (name=code)
            t1.Columns["type1_type"].ExtendedProperties["_boxlistitem"] = string.Join("|", OrgTypes(c).Where(r => Store.S(r, "type1_default") == "1")
                .GroupBy(r => Store.S(r, "type1_type")).Select(g => Store.S(g.First(), "type1_name") + "=" + g.Key));
            string[] a = { typeId };
            DataTable own = OrgRows(c, "aop_typeown", a);
            foreach (DataRow o in own.Rows) o["itemuser_name"] = OwnName(Store.S(o, "typeown_own"));
            own.AcceptChanges();
            return Store.Set(t1, own, OrgRows(c, "aop_typeflow", a), OrgRows(c, "aop_typetab", a), OrgRows(c, "aop_typecol", a));
        }

        DataTable EmaSign(Ctx c)
        {
            var t = new DataTable("aop_emasign");
            foreach (string col in new[] { "ema_account", "ema_sign", "ema_default", "ema_name" }) t.Columns.Add(col, typeof(string));
            t.PrimaryKey = new[] { t.Columns["ema_account"] };
            foreach (DataRow e in EmasOf(c.User))
                t.Rows.Add(Store.S(e, "ema_account"), Store.S(e, "ema_sign"), Store.S(e, "ema_default"), Store.S(e, "ema_name") == "" ? c.Alias : Store.S(e, "ema_name"));
            t.AcceptChanges();
            return t;
        }

        /// <summary>The caller's own account (aoa_god, one row) and mail accounts (aop_ema).</summary>
        DataSet GodSet(Ctx c)
        {
            return Store.Set(GodTable(c.God, "aoa_god"), Store.Copy(_S["aop_ema"], EmasOf(c.User)));
        }

        /// <summary>One god row as the settings forms show it (aoa_god the caller's, aoa_org its organisation's).</summary>
        DataTable GodTable(DataRow god, string name)
        {
            DataTable g = Store.Copy(_S["god"], new[] { god }, name);
            g.Columns.Remove("god_pwd");
            g.Columns.Remove("god_regcode");
            // the forms bind these in numeric boxes
            foreach (DataRow r in g.Rows)
            {
                if (r["god_rows"] == DBNull.Value) r["god_rows"] = 100;
                if (r["god_timer"] == DBNull.Value) r["god_timer"] = 5;
            }
            g.AcceptChanges();
            return g;
        }

        /// <summary>A saved search scheme with its fields; a new scheme gets the default fields of the given item, under ids of its own.</summary>
        DataSet SeoSet(Ctx c, string seoId, string itemId)
        {
            DataTable seo = Store.Copy(_S["aop_itemseo"], Store.Rows(_S["aop_itemseo"]).Where(r => Store.S(r, "itemseo_id") == seoId && seoId != "" && Store.S(r, "itemseo_org") == c.Org));
            DataTable view = ViewRows(c, seoId != "" ? seoId : itemId);
            if (seoId == "") foreach (DataRow v in view.Rows) v["itemview_id"] = NewId(c.Org);
            view.AcceptChanges();
            return Store.Set(seo, view);
        }

        /// <summary>
        /// The field rows (aop_itemview) of a scheme or item; without saved rows, the default list columns
        /// (type 1, the five leading ones fixed: itemview_sys 1) and one grouping row (type 2) as the list
        /// groups by default.
        /// </summary>
        DataTable ViewRows(Ctx c, string owner)
        {
            DataTable t = OrgRows(c, "aop_itemview", new[] { owner });
            if (t.Rows.Count == 0)
            {
                int no = 1;
                foreach (string[] d in DefaultView)
                {
                    t.Rows.Add(c.Org, NewId(c.Org), owner, "1", d[0], d[1], "0", "", int.Parse(d[2]), no, "1", no <= 5 ? "1" : "0");
                    no++;
                }
                t.Rows.Add(c.Org, NewId(c.Org), owner, "2", "item_logdate", "", "1", "0", 0, 1000, "1", "0");
                t.AcceptChanges();
            }
            return t;
        }

        /// <summary>The caller's effective rights on an item, one row.</summary>
        DataTable RightsOf(Ctx c, string id)
        {
            var idx = new Index(this, c.Org, c.User);
            var t = new DataTable("aop_itemowns");
            t.Columns.Add("itemuser_name", typeof(string));
            for (int i = 1; i <= 8; i++) t.Columns.Add(RightCols[i], typeof(string));
            t.PrimaryKey = new[] { t.Columns["itemuser_name"] };
            DataRow item = Item(id);
            if (item != null && Visible(c, idx, item))
            {
                var row = new object[9];
                row[0] = c.Alias;
                for (int i = 1; i <= 8; i++) row[i] = HasRight(c, idx, item, i) ? "1" : "0";
                t.Rows.Add(row);
            }
            t.AcceptChanges();
            return t;
        }

        /// <summary>One page (100 rows) of the organisation's customers, with paging properties.</summary>
        DataTable BusPage(Ctx c, string pageText)
        {
            var idx = new Index(this, c.Org, c.User);
            var all = Store.Rows(Items).Where(r => Store.S(r, "item_org") == c.Org && TypeCode(r) == "B11" && Store.S(r, "item_del") != "1" && Visible(c, idx, r))
                .OrderBy(r => Store.S(r, "item_name")).ToList();
            int page;
            int.TryParse(pageText, out page);
            int pages = Math.Max(1, (all.Count + 99) / 100);
            page = Math.Min(Math.Max(page, 1), pages);
            DataTable t = ListTable();
            foreach (DataRow r in all.Skip((page - 1) * 100).Take(100)) AddRow(t, r, idx);
            t.AcceptChanges();
            t.ExtendedProperties["_addpagerows"] = all.Count.ToString();
            t.ExtendedProperties["_addpagecount"] = pages.ToString();
            t.ExtendedProperties["_addpagenum"] = page.ToString();
            t.ExtendedProperties["_addpagerow"] = "100";
            return t;
        }

        DataTable FolderList(Ctx c)
        {
            var idx = new Index(this, c.Org, c.User);
            var t = new DataTable("aov_itemlist");
            foreach (string col in new[] { "item_id", "item_parent", "item_name", "item_type", "item_path2" }) t.Columns.Add(col, typeof(string));
            t.Columns.Add("item_no", typeof(int));
            t.PrimaryKey = new[] { t.Columns["item_id"] };
            foreach (DataRow root in idx.Of("").Where(r => Visible(c, idx, r) && IsTreeCode(TypeCode(r))))
            {
                foreach (DataRow r in new[] { root }.Concat(idx.Descendants(Store.S(root, "item_id"))).Where(r => IsTreeCode(TypeCode(r))))
                    t.Rows.Add(Store.S(r, "item_id"), Store.S(r, "item_parent"), Store.S(r, "item_name"), TypeCode(r), idx.Path(r)[1], r["item_no"] == DBNull.Value ? 10 : r["item_no"]);
            }
            t.AcceptChanges();
            return t;
        }

        /// <summary>
        /// The workflow of a root item: its stored steps, or, for a type with its workflow on (type1_flow "1",
        /// steps in aop_typeflow) and no instance yet, a new instance: the submit step (code 2, waiting, named
        /// after the type) followed by the type's steps, not yet reached (state 3, shown by name). A step's
        /// flow_to and flow_asso tell where the mail goes once the step is passed: the next step's approvers,
        /// after the last step back to the sender. The new rows come as added, so that the client's
        /// ItemDataSet("aoa_flow") stores every step.
        /// </summary>
        DataTable FlowOf(Ctx c, string root, string typeId)
        {
            DataTable t = Store.Copy(_S["aoa_flow"], Store.Rows(_S["aoa_flow"]).Where(f => Store.S(f, "flow_root") == root && root != "").OrderBy(f => (int)f["flow_code"]));
            if (t.Rows.Count == 0 && root != "" && Store.S(TypeRow(typeId), "type1_flow") == "1")
            {
                var steps = Store.Rows(_S["aop_typeflow"]).Where(f => Store.S(f, "typeflow_type") == typeId && (Store.S(f, "typeflow_org") == c.Org || Store.S(f, "typeflow_org") == ""))
                    .OrderBy(f => f["typeflow_code"] == DBNull.Value ? 0 : (int)f["typeflow_code"]).ToList();
                for (int i = -1; i < steps.Count && steps.Count > 0; i++)
                {
                    DataRow s = i < 0 ? null : steps[i], next = i + 1 < steps.Count ? steps[i + 1] : null;
                    t.Rows.Add(c.Org, root, typeId, i + 3, s == null ? Store.S(TypeRow(typeId), "type1_name") : Store.S(s, "typeflow_name"), s == null ? "2" : "3", i == steps.Count - 1 ? "1" : "0",
                        s == null ? c.Alias : "", "", DateTime.Now, next == null ? UserMail(c.User) : Store.S(next, "typeflow_to"), Store.S(s, "typeflow_cc"),
                        next == null ? "0" : Store.S(next, "typeflow_asso"), s == null ? "1" : Store.S(s, "typeflow_edit"));
                }
            }
            return t;
        }

        #endregion

        #region ItemDataSet

        /// <summary>
        /// Saves the client's working DataSet: the named sets have their own rules (items, mail, files); "" and
        /// any other name apply every table's row changes to the store table of the same name. Answers the
        /// saved rows.
        /// </summary>
        [WebMethod]
        public int ItemDataSet(ref Msg msg)
        {
            return Run(msg, c =>
            {
                if (c.Ds == null) throw new Exception("没有要保存的数据");
                string name = c.Msg.Name ?? "";
                DataSet result;
                switch (name)
                {
                    case "E09": result = SaveFiles(c, c.Ds); break;
                    case "E01": result = SaveMail(c, c.Ds); break;
                    case "E06": result = SaveNote(c, c.Ds); break;
                    case "aop_itemseo": SeoOwn(c, c.Ds); result = SaveGeneric(c, c.Ds); break;
                    case "B08": case "B09": case "B11": case "B13": case "B15": case "E03": case "B10": case "Ba3": case "Ba2": case "Ba5":
                        if (name == "Ba2" || name == "Ba5") JoinOrg(c, c.Ds);
                        result = SaveItemSet(c, c.Ds);
                        if (c.A(0) == "1" || (name == "B08" || name == "B09") && c.A(0) != "") InheritRights(c, c.Ds);
                        if (c.A(1) == "1") InheritOwner(c, c.Ds);
                        break;
                    default: result = SaveGeneric(c, c.Ds); break;
                }
                c.Msg.DataSet = result;
                return 1;
            });
        }

        /// <summary>
        /// A search scheme's field rows are its own: rows it was given from a folder's view (a new scheme) are
        /// saved as new rows of the scheme under the ids it was given (the answer replaces the caller's rows),
        /// and the folder's rows are left alone.
        /// </summary>
        void SeoOwn(Ctx c, DataSet ds)
        {
            if (!ds.Tables.Contains("aop_itemseo") || !ds.Tables.Contains("aop_itemview") || ds.Tables["aop_itemseo"].Rows.Count == 0) return;
            DataRow seo = ds.Tables["aop_itemseo"].Rows[0];
            string id = Store.S(seo, "itemseo_id");
            foreach (DataRow v in ds.Tables["aop_itemview"].Rows.Cast<DataRow>().Where(v => Store.S(v, "itemview_item") != id).ToList())
            {
                bool keep = v.RowState != DataRowState.Deleted && seo.RowState != DataRowState.Deleted;
                v.AcceptChanges();
                if (!keep) continue;
                v["itemview_item"] = id;
                v.AcceptChanges();
                v.SetAdded();
            }
        }

        /// <summary>Applies every table of the set (aov_* views and unknown tables are skipped).</summary>
        DataSet SaveGeneric(Ctx c, DataSet ds)
        {
            var result = new DataSet("NewDataSet");
            foreach (DataTable t in ds.Tables)
            {
                if (t.TableName.StartsWith("aov_")) continue;
                if (t.TableName == "aop_item") { result.Tables.Add(SaveItems(c, t)); continue; }
                if (t.TableName == "aoa_god" || t.TableName == "aoa_org") { result.Tables.Add(SaveGod(c, t)); continue; }
                if (t.TableName == "aop_doc")
                {
                    // a deleted template takes its workflow steps with it
                    result.Tables.Add(_S.Apply(t, c.Org, null, d => { foreach (DataRow f in Store.Rows(_S["aop_flow"]).Where(f => Store.S(f, "flow_doc") == Store.S(d, "doc_id")).ToList()) f.Delete(); }));
                    continue;
                }
                if (_S[t.TableName] == null || t.TableName == "god" || t.TableName == "session" || t.TableName == "reg" || t.TableName == "mailq") continue;
                if (t.TableName == "aop_ema")
                {
                    // the settings forms' list (sent beside aoa_god) adds and removes accounts; an account that exists keeps its columns
                    if (ds.Tables.Contains("aoa_god")) foreach (DataColumn col in t.Columns) col.ExtendedProperties["_isupdate"] = "False";
                    result.Tables.Add(_S.Apply(t, c.Org, (r, isNew) =>
                    {
                        if (Store.S(r, "ema_god") == "") r["ema_god"] = c.User;
                        if (Store.S(r, "ema_god") != c.User && !c.IsAdmin) throw new Exception("不能修改其他用户的邮件账户");
                        r["ema_account"] = MailAddr(Store.S(r, "ema_account"));
                    }));
                    continue;
                }
                result.Tables.Add(_S.Apply(t, c.Org));
            }
            return result;
        }

        /// <summary>
        /// Saves the caller's account form (aoa_god → god), or an administrator's or organisation account's
        /// organisation (aoa_org); the password and type are not taken from it.
        /// </summary>
        DataTable SaveGod(Ctx c, DataTable t)
        {
            DataTable copy = t.Copy();
            foreach (string col in new[] { "god_pwd", "god_type", "god_org", "god_regcode", "god_sta" })
                if (copy.Columns.Contains(col)) copy.Columns[col].ExtendedProperties["_isupdate"] = "False";
            DataTable saved = _S.Apply(copy, c.Org, (r, isNew) =>
            {
                if (isNew || Store.S(r, "god_id") != c.User && !((c.IsAdmin || c.Type == "1") && Store.S(r, "god_org") == c.Org)) throw new Exception("只能修改本人的资料");
            }, null, "god");
            saved.TableName = t.TableName;
            return saved;
        }

        /// <summary>Saves item rows: new ones get organisation, owner, dates and defaults; paths are computed, not stored.</summary>
        DataTable SaveItems(Ctx c, DataTable t)
        {
            return _S.Apply(t, c.Org, (r, isNew) =>
            {
                if (isNew)
                {
                    if (Store.S(r, "item_own") == "") r["item_own"] = c.User;
                    if (r["item_firstdate"] == DBNull.Value) r["item_firstdate"] = DateTime.Now;
                    if (Store.S(r, "item_firstuser") == "") r["item_firstuser"] = c.Alias;
                    if (r["item_no"] == DBNull.Value) r["item_no"] = 10;
                    if (Store.S(r, "item_sta") == "") r["item_sta"] = "1";
                    if (Store.S(r, "item_del") == "") r["item_del"] = "0";
                    if (Store.S(r, "item_read") == "") r["item_read"] = "1";
                    if (Store.S(r, "item_parent") != "" && Item(Store.S(r, "item_parent")) == null) throw new Exception("上级项目不存在：" + Store.S(r, "item_parent"));
                }
                if (Store.S(r, "item_type") == "") throw new Exception("项目类型不能为空");
                r["item_lastdate"] = DateTime.Now;
                if (Store.S(r, "item_lastuser") == "") r["item_lastuser"] = c.Alias;
                if (r["item_logdate"] == DBNull.Value) r["item_logdate"] = DateTime.Now;
                if (Store.S(r, "item_ownname") == "") r["item_ownname"] = GodName(Store.S(r, "item_own"));
                r["item_path1"] = DBNull.Value;
                r["item_path2"] = DBNull.Value;
                r["item_rootpath2"] = DBNull.Value;
            }, r => { foreach (DataRow k in Store.Rows(Items).Where(k => Store.S(k, "item_parent") == Store.S(r, "item_id")).ToList()) DeleteItemRow(k); });
        }

        /// <summary>
        /// An employee (Ba2/Ba5) linked to an account (item_god): the account becomes a member of the caller's
        /// organisation (an account alone in the organisation it registered with moves over as an employee,
        /// with its personal tree and mail accounts); refused when the account belongs to another
        /// organisation or already has another employee item.
        /// </summary>
        void JoinOrg(Ctx c, DataSet ds)
        {
            if (!ds.Tables.Contains("aop_item")) return;
            foreach (DataRow r in ds.Tables["aop_item"].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && Store.S(r, "item_god") != ""))
            {
                string id = Store.S(r, "item_god");
                DataRow god = _S["god"].Rows.Find(id);
                if (god == null || Store.S(god, "god_type") == "9") throw new Exception("账号不存在：" + id);
                DataRow emp = Store.Rows(Items).FirstOrDefault(e => Store.S(e, "item_god") == id && Store.S(e, "item_org") == c.Org && Store.S(e, "item_del") != "1"
                    && (TypeCode(e) == "Ba2" || TypeCode(e) == "Ba5") && Store.S(e, "item_id") != Store.S(r, "item_id"));
                if (emp != null) throw new Exception("账号【" + GodName(id) + "】已是员工：" + new Index(this, c.Org, c.User).Path(emp)[1]);
                string old = Store.S(god, "god_org");
                if (old == c.Org) continue;
                if (Store.Rows(_S["god"]).Any(g => Store.S(g, "god_org") == old && Store.S(g, "god_type") != "9" && Store.S(g, "god_id") != id))
                    throw new Exception("账号【" + GodName(id) + "】属于其他单位：" + GodName(old));
                god["god_org"] = c.Org;
                god["god_type"] = "2";
                var idx = new Index(this, old, id);
                foreach (DataRow root in idx.Of("").Where(x => TypeCode(x) == "Ba0" && Store.S(x, "item_own") == id).ToList())
                    foreach (DataRow x in new[] { root }.Concat(idx.Descendants(Store.S(root, "item_id"))).ToList()) x["item_org"] = c.Org;
                foreach (DataRow e in EmasOf(id).ToList()) e["ema_org"] = c.Org;
            }
        }

        /// <summary>A note (E06): the aop_item row and its attachments by the markers of a mail (see SaveAtta).</summary>
        DataSet SaveNote(Ctx c, DataSet ds)
        {
            var result = new DataSet("NewDataSet");
            DataTable items = ds.Tables["aop_item"] ?? ds.Tables[0];
            DataTable saved = SaveItems(c, items);
            result.Tables.Add(saved);
            SaveAtta(c, ds, items, saved, result);
            return result;
        }

        /// <summary>A record set: aop_item, aop_itemman, aop_itemown, aop_itemset (views skipped).</summary>
        DataSet SaveItemSet(Ctx c, DataSet ds)
        {
            var result = new DataSet("NewDataSet");
            if (ds.Tables.Contains("aop_item")) result.Tables.Add(SaveItems(c, ds.Tables["aop_item"]));
            foreach (string name in new[] { "aop_itemman", "aop_itemown", "aop_itemset" })
            {
                if (!ds.Tables.Contains(name)) continue;
                DataTable saved = _S.Apply(ds.Tables[name], c.Org, (r, isNew) =>
                {
                    if (name == "aop_itemman" && isNew && r["itemman_firstdate"] == DBNull.Value) r["itemman_firstdate"] = DateTime.Now;
                });
                if (name == "aop_itemman")
                {
                    foreach (DataRow r in saved.Rows)
                        if (saved.Columns.Contains("itemman_busname")) r["itemman_busname"] = Store.S(Item(Store.S(r, "itemman_item")), "item_name");
                    saved.AcceptChanges();
                }
                result.Tables.Add(saved);
            }
            return result;
        }

        /// <summary>Copies the saved items' ACL onto all their descendants.</summary>
        void InheritRights(Ctx c, DataSet ds)
        {
            if (!ds.Tables.Contains("aop_item")) return;
            var idx = new Index(this, c.Org, c.User);
            foreach (DataRow src in ds.Tables["aop_item"].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
            {
                string id = Store.S(src, "item_id");
                var acl = Store.Rows(_S["aop_itemown"]).Where(o => Store.S(o, "itemown_item") == id).ToList();
                foreach (DataRow d in idx.Descendants(id).ToList())
                {
                    string did = Store.S(d, "item_id");
                    foreach (DataRow o in Store.Rows(_S["aop_itemown"]).Where(o => Store.S(o, "itemown_item") == did).ToList()) o.Delete();
                    foreach (DataRow o in acl)
                    {
                        DataRow n = _S["aop_itemown"].NewRow();
                        n.ItemArray = o.ItemArray;
                        n["itemown_item"] = did;
                        _S["aop_itemown"].Rows.Add(n);
                    }
                }
            }
        }

        /// <summary>Gives the saved items' owner to all their descendants.</summary>
        void InheritOwner(Ctx c, DataSet ds)
        {
            if (!ds.Tables.Contains("aop_item")) return;
            var idx = new Index(this, c.Org, c.User);
            foreach (DataRow src in ds.Tables["aop_item"].Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
            {
                DataRow item = Item(Store.S(src, "item_id"));
                if (item == null) continue;
                foreach (DataRow d in idx.Descendants(Store.S(item, "item_id")).ToList())
                {
                    d["item_own"] = item["item_own"];
                    d["item_ownname"] = item["item_ownname"];
                }
            }
        }

        /// <summary>New files and folders pasted into a folder: files (item_atta 1) get a file row awaiting its upload.</summary>
        DataSet SaveFiles(Ctx c, DataSet ds)
        {
            DataTable items = ds.Tables[0];
            foreach (DataRow r in items.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Added))
                ReplaceDups(DupFromName(c, Store.S(r, "item_parent"), Store.S(r, "item_name")), "");
            DataTable saved = SaveItems(c, items);
            foreach (DataRow r in items.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Added && Store.S(r, "item_atta") == "1"))
            {
                string id = Store.S(r, "item_id");
                if (_S["aop_res"].Rows.Find(new object[] { id, id }) != null) continue;
                DataRow f = _S["aop_res"].NewRow();
                f["res_org"] = c.Org;
                f["res_id"] = id;
                f["res_item"] = id;
                f["res_name"] = Store.S(r, "item_name");
                Store.Put(f, "res_size", r["item_size"]);
                f["res_pos"] = 0;
                f["res_firstdate"] = DateTime.Now;
                f["res_lastdate"] = DateTime.Now;
                _S["aop_res"].Rows.Add(f);
            }
            saved.TableName = items.TableName;
            var result = new DataSet("NewDataSet");
            result.Tables.Add(saved);
            return result;
        }

        /// <summary>A mail: the aop_item row (sent mail is in the B02 box until MailSend) and its attachments (see SaveAtta).</summary>
        DataSet SaveMail(Ctx c, DataSet ds)
        {
            var result = new DataSet("NewDataSet");
            DataTable items = ds.Tables["aop_item"] ?? ds.Tables[0];
            DataTable saved = SaveItems(c, items);
            foreach (DataRow r in saved.Rows)
            {
                DataRow item = Item(Store.S(r, "item_id"));
                if (item == null) continue;
                if (Store.S(item, "item_root") == "") item["item_root"] = item["item_id"];
                if (item["item_todate"] == DBNull.Value) item["item_todate"] = DateTime.Now;
                if (item["item_fmdate"] == DBNull.Value) item["item_fmdate"] = DateTime.Now;
                item["item_logdate"] = DateTime.Now;
                if (saved.Columns.Contains("item_root")) r["item_root"] = item["item_root"];
            }
            saved.AcceptChanges();
            result.Tables.Add(saved);
            SaveAtta(c, ds, items, saved, result);
            return result;
        }

        /// <summary>
        /// The attachments of a saved mail or note by marker in res_path: *3* new local file (its id arrives
        /// with the upload), *4* link a stored file, *0* keep, *2* remove; item_atta counts them.
        /// </summary>
        void SaveAtta(Ctx c, DataSet ds, DataTable items, DataTable saved, DataSet result)
        {
            if (ds.Tables.Contains("aop_res"))
            {
                DataTable res = ds.Tables["aop_res"];
                DataTable outRes = ResTable(new DataRow[0]);
                foreach (DataRow r in res.Rows)
                {
                    if (r.RowState == DataRowState.Deleted)
                    {
                        DataRow old = _S["aop_res"].Rows.Find(new object[] { r["res_id", DataRowVersion.Original], r["res_item", DataRowVersion.Original] });
                        if (old != null) old.Delete();
                        continue;
                    }
                    string id = Store.S(r, "res_id"), item = Store.S(r, "res_item"), mark = Store.S(r, "res_path");
                    if (item == "") item = Store.S(items.Rows[0], "item_id");
                    DataRow row = _S["aop_res"].Rows.Find(new object[] { id, item });
                    if (mark == "*2*" || mark == "*1*")
                    {
                        if (row != null) row.Delete();
                        continue;
                    }
                    if (row == null)
                    {
                        DataRow stored = Store.Rows(_S["aop_res"]).FirstOrDefault(f => Store.S(f, "res_id") == id);
                        row = _S["aop_res"].NewRow();
                        row["res_org"] = c.Org;
                        row["res_id"] = id;
                        row["res_item"] = item;
                        row["res_name"] = Store.S(r, "res_name");
                        row["res_size"] = stored != null ? stored["res_size"] : (object)0;
                        row["res_pos"] = stored != null ? stored["res_pos"] : (object)0;
                        row["res_firstdate"] = DateTime.Now;
                        row["res_lastdate"] = stored != null ? stored["res_lastdate"] : (object)DateTime.Now;
                        _S["aop_res"].Rows.Add(row);
                    }
                    // *3*: a local file, uploaded next (UploadFile finds it by item id and name)
                    row["res_path"] = mark == "*3*" ? "*3*" : "";
                    outRes.ImportRow(row);
                    // the answer keeps the client's mark: by it the client uploads (*3*) or fetches into its cache (*4*) what it sends
                    outRes.Rows[outRes.Rows.Count - 1]["res_path"] = mark;
                }
                foreach (DataRow f in outRes.Rows)
                {
                    if (f["res_size"] == DBNull.Value) f["res_size"] = 0;
                    if (f["res_pos"] == DBNull.Value) f["res_pos"] = 0;
                    if (f["res_lastdate"] == DBNull.Value) f["res_lastdate"] = DateTime.Now;
                }
                outRes.AcceptChanges();
                result.Tables.Add(outRes);
                foreach (DataRow r in saved.Rows)
                {
                    DataRow item = Item(Store.S(r, "item_id"));
                    if (item != null) item["item_atta"] = ResOf(Store.S(item, "item_id")).Count();
                }
            }
        }

        #endregion

        #region ItemDataExe / ItemDataScalar

        [WebMethod]
        public int ItemDataExe(ref Msg msg)
        {
            return Run(msg, c =>
            {
                var idx = new Index(this, c.Org, c.User);
                switch (c.Msg.Name ?? "")
                {
                    case "aop_ema":
                        DataRow e = FindEma(c.A(0));
                        if (e == null) throw new Exception("邮件账户不存在：" + c.A(0));
                        if (Store.S(e, "ema_god") != c.User && !(c.IsAdmin && Store.S(e, "ema_org") == c.Org)) throw new Exception("不能删除其他用户的邮件账户");
                        e.Delete();
                        return 1;
                    case "itemown_set":
                        {
                            DataRow god = _S["god"].Rows.Find(c.A(1));
                            if (god == null || Store.S(god, "god_org") != c.Org) throw new Exception("负责人不存在：" + c.A(1));
                            foreach (DataRow r in Ids(c.A(0)).Select(Item).Where(r => r != null && Visible(c, idx, r)).ToList())
                            {
                                if (!HasRight(c, idx, r, 4)) throw new Exception("无权转移：" + Store.S(r, "item_name"));
                                var rows = new List<DataRow> { r };
                                if (c.A(2) == "1") rows.AddRange(idx.Descendants(Store.S(r, "item_id")));
                                foreach (DataRow x in rows)
                                {
                                    x["item_own"] = c.A(1);
                                    x["item_ownname"] = GodName(c.A(1));
                                }
                            }
                            return 1;
                        }
                    case "itemtype_set":
                        {
                            DataRow type = TypeRow(c.A(1));
                            if (type == null) throw new Exception("类型不存在：" + c.A(1));
                            foreach (DataRow r in Ids(c.A(0)).Select(Item).Where(r => r != null && Visible(c, idx, r)).ToList())
                            {
                                if (TypeCode(r) != Store.S(type, "type1_type")) throw new Exception("只能改为同一大类的类型：" + Store.S(r, "item_name"));
                                if (!HasRight(c, idx, r, 3)) throw new Exception("无权修改：" + Store.S(r, "item_name"));
                                r["item_type"] = c.A(1);
                            }
                            return 1;
                        }
                    default:
                        throw new Exception("未知的操作：" + c.Msg.Name);
                }
            });
        }

        /// <summary>Escapes a text for the client's "name=value|…" lists (HashItemSrv).</summary>
        static string HashText(string s)
        {
            return (s ?? "").Replace("&", "&&").Replace("|", "&|").Replace("=", "&=");
        }

        [WebMethod]
        public int ItemDataScalar(ref Msg msg)
        {
            return Run(msg, c =>
            {
                string data;
                switch (c.Msg.Name ?? "")
                {
                    case "TypeIDGet":
                        {
                            DataRow def = OrgTypes(c).FirstOrDefault(t => Store.S(t, "type1_type") == c.A(0) && Store.S(t, "type1_default") == "1" && Store.S(t, "type1_org") == c.Org);
                            data = def != null ? Store.S(def, "type1_id") : TypeRow(c.A(0)) != null ? c.A(0) : "";
                            break;
                        }
                    case "ItemBoxGet":
                        data = Store.S(BoxOf(c.User, c.A(0)), "item_id");
                        break;
                    case "ItemSeosGet":
                        data = string.Join("|", Store.Rows(_S["aop_itemseo"]).Where(s => Store.S(s, "itemseo_org") == c.Org && (Store.S(s, "itemseo_god") == "" || Store.S(s, "itemseo_god") == c.User))
                            .OrderBy(s => s["itemseo_no"] == DBNull.Value ? 0 : (int)s["itemseo_no"]).Select(s => HashText(Store.S(s, "itemseo_name")) + "=" + HashText(Store.S(s, "itemseo_id"))));
                        break;
                    case "TypeImagGet":
                        {
                            DataRow t = TypeRow(c.A(0)) ?? OrgTypes(c).FirstOrDefault(x => Store.S(x, "type1_type") == c.A(0));
                            data = t != null ? Store.S(t, "type1_imag") : "990301";
                            break;
                        }
                    case "FilePathGet":
                        {
                            DataRow f = Store.Rows(_S["aop_res"]).FirstOrDefault(x => Store.S(x, "res_id") == c.A(0) && Store.S(x, "res_org") == c.Org);
                            data = f == null ? "" : "~/Files/" + Uri.EscapeDataString(c.A(0)) + "/" + Uri.EscapeDataString(Store.S(f, "res_name"));
                            break;
                        }
                    case "item_conn":
                        data = Store.S(Store.Rows(_S["aop_conn"]).FirstOrDefault(x => (Store.S(x, "conn_id") == c.A(0) || Store.S(x, "conn_name") == c.A(0)) && Store.S(x, "conn_org") == c.Org), "conn_string");
                        break;
                    case "itemman":
                        data = ManList(c, c.A(0), c.A(1));
                        break;
                    default:
                        throw new Exception("未知的数据请求：" + c.Msg.Name);
                }
                c.Values("item_data", data);
                return 1;
            });
        }

        /// <summary>
        /// The recipients on the cards of some items: "Name &lt;mail&gt;,…" for itemman_mail, numbers for itemman_mobi.
        /// A container (folder, box, company, department, organisation) adds the cards of the customers,
        /// contacts and records (B11/B13/B15) and the employees (Ba2/Ba5) below it. An employee is reached at
        /// its account's mail and mobile; another item that is a user (item_god) with no card of its own too.
        /// </summary>
        string ManList(Ctx c, string ids, string column)
        {
            var idx = new Index(this, c.Org, c.User);
            var result = new List<string>();
            var items = new List<DataRow>();
            foreach (DataRow r in Ids(ids, '|', ',').Select(Item).Where(r => r != null && Visible(c, idx, r)))
            {
                items.Add(r);
                if (IsTreeCode(TypeCode(r)))
                    items.AddRange(idx.Descendants(Store.S(r, "item_id")).Where(d => new[] { "B11", "B13", "B15", "Ba2", "Ba5" }.Contains(TypeCode(d)) && Store.S(d, "item_del") != "1"));
            }
            foreach (DataRow r in items.Distinct())
            {
                string id = Store.S(r, "item_id"), god = Store.S(r, "item_god");
                var cards = Store.Rows(_S["aop_itemman"]).Where(m => Store.S(m, "itemman_item") == id).ToList();
                if (god != "" && (cards.Count == 0 || TypeCode(r) == "Ba2" || TypeCode(r) == "Ba5"))
                {
                    string v = column == "itemman_mail" ? UserMail(god) : Store.S(_S["god"].Rows.Find(god), "god_mobi");
                    if (v != "") result.Add(column == "itemman_mail" ? GodName(god) + " <" + v + ">" : v);
                    continue;
                }
                foreach (DataRow m in cards)
                {
                    string v = Store.S(m, column);
                    if (v == "") continue;
                    result.Add(column == "itemman_mail" ? (Store.S(m, "itemman_name") == "" ? v : Store.S(m, "itemman_name") + " <" + v + ">") : v);
                }
            }
            return string.Join(",", result.Distinct());
        }

        #endregion
        #region workflow documents

        /// <summary>The organisation's workflow documents (aop_doc with a flow): flow_id, flow_name, flow_group.</summary>
        [WebMethod]
        public int GodFlowListGet(ref Msg msg)
        {
            return Run(msg, c =>
            {
                var t = new DataTable("aop_flowlist");
                foreach (string col in new[] { "flow_id", "flow_name", "flow_group", "flow_desc" }) t.Columns.Add(col, typeof(string));
                t.Columns.Add("flow_no", typeof(int));
                t.PrimaryKey = new[] { t.Columns["flow_id"] };
                foreach (DataRow d in OrgRows(c, "aop_doc", null).Rows)
                {
                    if (Store.S(d, "doc_sta") == "0") continue;
                    t.Rows.Add(d["doc_id"], d["doc_name"], Store.S(Store.Rows(_S["aop_docgr"]).FirstOrDefault(g => Store.S(g, "docgr_id") == Store.S(d, "doc_docgr")), "docgr_name"), d["doc_desc"], d["doc_no"] == DBNull.Value ? 0 : d["doc_no"]);
                }
                t.AcceptChanges();
                c.Msg.DataSet = Store.Set(t);
                return 1;
            });
        }

        /// <summary>A workflow document: Tables[0] flow_id, flow_name, flow_page (the form); Tables[1] its steps in order, flow1_step 1 for the first, flow1_audit the approvers.</summary>
        [WebMethod]
        public int GodFlowGet(ref Msg msg)
        {
            return Run(msg, c =>
            {
                DataRow doc = OrgRows(c, "aop_doc", new[] { c.Str("flow_id") }).Rows.Cast<DataRow>().FirstOrDefault();
                if (doc == null) throw new Exception("流程不存在：" + c.Str("flow_id"));
                var head = new DataTable("aop_flowhead");
                foreach (string col in new[] { "flow_id", "flow_name", "flow_page", "flow_desc" }) head.Columns.Add(col, typeof(string));
                head.PrimaryKey = new[] { head.Columns["flow_id"] };
                head.Rows.Add(doc["doc_id"], doc["doc_name"], doc["doc_body"], doc["doc_desc"]);
                var steps = new DataTable("aop_flowstep");
                foreach (string col in new[] { "flow1_id", "flow1_step", "flow1_name", "flow1_audit" }) steps.Columns.Add(col, typeof(string));
                steps.Columns.Add("flow1_code", typeof(int));
                steps.PrimaryKey = new[] { steps.Columns["flow1_id"] };
                int n = 1;
                foreach (DataRow f in OrgRows(c, "aop_flow", new[] { Store.S(doc, "doc_id") }).Rows.Cast<DataRow>().OrderBy(f => f["flow_code"] == DBNull.Value ? 0 : (int)f["flow_code"]))
                    steps.Rows.Add(f["flow_id"], (n++).ToString(), f["flow_name"], f["flow_users"], f["flow_code"] == DBNull.Value ? 0 : f["flow_code"]);
                head.AcceptChanges();
                steps.AcceptChanges();
                c.Msg.DataSet = Store.Set(head, steps);
                return 1;
            });
        }

        #endregion
    }
}
