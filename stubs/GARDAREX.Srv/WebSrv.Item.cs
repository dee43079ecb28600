// Stand-in for the product's server: WebSrv.asmx item operations (tree, lists, paths, rights, move, delete), not the real server.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Web.Services;
using GARDAREX.Win.Web;

namespace GARDAREX.Srv
{
    public partial class WebSrv
    {
        #region item helpers

        DataTable Items { get { return _S["aop_item"]; } }

        DataRow Item(string id)
        {
            if (string.IsNullOrEmpty(id)) return null;
            DataRow r = Items.Rows.Find(id);
            return r == null || r.RowState == DataRowState.Deleted ? null : r;
        }

        /// <summary>The type row of a type id (aop_type1), null if unknown.</summary>
        DataRow TypeRow(string typeId)
        {
            if (string.IsNullOrEmpty(typeId)) return null;
            DataRow t = _S["aop_type1"].Rows.Find(typeId);
            return t == null || t.RowState == DataRowState.Deleted ? null : t;
        }

        /// <summary>The base type code (B04, E01 …) of a type id.</summary>
        string TypeCodeOf(string typeId)
        {
            DataRow t = TypeRow(typeId);
            return t != null ? Store.S(t, "type1_type") : typeId ?? "";
        }

        string TypeCode(DataRow item) { return TypeCodeOf(Store.S(item, "item_type")); }

        /// <summary>Types shown as nodes of the folder tree.</summary>
        static bool IsTreeCode(string code)
        {
            return (code.StartsWith("B0") && code != "B09" && code != "B08") || code.StartsWith("Ba") || code == "B10";
        }

        /// <summary>The items of one call, indexed by parent, with paths computed on demand; User is the caller.</summary>
        class Index
        {
            public readonly Dictionary<string, List<DataRow>> Children = new Dictionary<string, List<DataRow>>();
            readonly Dictionary<string, string[]> _Paths = new Dictionary<string, string[]>();
            readonly WebSrv _Srv;
            public readonly string User;

            public Index(WebSrv srv, string org, string user)
            {
                _Srv = srv;
                User = user;
                foreach (DataRow r in Store.Rows(srv.Items))
                {
                    if (Store.S(r, "item_org") != org) continue;
                    string p = Store.S(r, "item_parent");
                    List<DataRow> l;
                    if (!Children.TryGetValue(p, out l)) Children[p] = l = new List<DataRow>();
                    l.Add(r);
                }
            }

            public List<DataRow> Of(string parent)
            {
                List<DataRow> l;
                return Children.TryGetValue(parent ?? "", out l) ? l : new List<DataRow>();
            }

            /// <summary>[ids joined with ".", names joined with "\", root id] from the root to the item.</summary>
            public string[] Path(DataRow r)
            {
                string id = Store.S(r, "item_id");
                string[] p;
                if (_Paths.TryGetValue(id, out p)) return p;
                _Paths[id] = new[] { id, Store.S(r, "item_name"), id };   // guards against parent loops
                DataRow parent = _Srv.Item(Store.S(r, "item_parent"));
                if (parent == null) p = new[] { id, Store.S(r, "item_name"), id };
                else
                {
                    string[] pp = Path(parent);
                    p = new[] { pp[0] + "." + id, pp[1] + "\\" + Store.S(r, "item_name"), pp[2] };
                }
                _Paths[id] = p;
                return p;
            }

            public IEnumerable<DataRow> Descendants(string id)
            {
                foreach (DataRow c in Of(id))
                {
                    yield return c;
                    foreach (DataRow d in Descendants(Store.S(c, "item_id"))) yield return d;
                }
            }
        }

        /// <summary>An item is visible to users of its organisation; a personal tree (root Ba0) only to its owner.</summary>
        bool Visible(Ctx c, Index idx, DataRow r)
        {
            if (r == null || Store.S(r, "item_org") != c.Org) return false;
            DataRow root = Item(idx.Path(r)[2]);
            if (root != null && TypeCode(root) == "Ba0" && Store.S(root, "item_own") != c.User) return false;
            return true;
        }

        /// <summary>The caller's box of a base code (B01…B06): the item of that type in the caller's personal tree.</summary>
        DataRow BoxOf(string user, string code)
        {
            return Store.Rows(Items).FirstOrDefault(r => Store.S(r, "item_own") == user && TypeCode(r) == code && Store.S(r, "item_del") != "1"
                && TypeCode(Item(Store.S(r, "item_parent"))) == "Ba0");
        }

        string GodName(string god)
        {
            DataRow g = string.IsNullOrEmpty(god) ? null : _S["god"].Rows.Find(god);
            if (g == null) return "";
            return Store.S(g, "god_alias") == "" ? Store.S(g, "god_name") : Store.S(g, "god_alias");
        }

        static readonly string[] Computed = { "type1_type", "type1_name", "type1_imag" };
        static readonly string[] Counts = { "item_count", "item_count1", "item_count2", "item_count3" };

        /// <summary>The list table (aop_item, key item_id): item columns without the body, plus type and count columns.</summary>
        DataTable ListTable()
        {
            DataTable t = Items.Clone();
            t.TableName = "aop_item";
            t.Columns.Remove("item_body");
            foreach (string c in Computed) t.Columns.Add(c, typeof(string));
            foreach (string c in Counts) t.Columns.Add(c, typeof(int));
            return t;
        }

        /// <summary>Adds an item to an output table, with its paths, type, owner name and counts computed.</summary>
        DataRow AddRow(DataTable t, DataRow item, Index idx)
        {
            DataRow n = t.NewRow();
            foreach (DataColumn col in t.Columns)
            {
                if (item.Table.Columns.Contains(col.ColumnName)) n[col] = item[col.ColumnName];
            }
            string[] p = idx.Path(item);
            Store.Put(n, "item_path1", p[0]);
            Store.Put(n, "item_path2", p[1]);
            int cut = p[1].LastIndexOf('\\');
            Store.Put(n, "item_rootpath2", cut > 0 ? p[1].Substring(0, cut) : "");
            DataRow type = TypeRow(Store.S(item, "item_type"));
            string code = TypeCode(item);
            Store.Put(n, "type1_type", code);
            Store.Put(n, "type1_name", type != null ? Store.S(type, "type1_name") : code);
            Store.Put(n, "type1_imag", type != null ? Store.S(type, "type1_imag") : "990301");
            if (Store.S(item, "item_own") != "" && _S["god"].Rows.Find(Store.S(item, "item_own")) != null)
                Store.Put(n, "item_ownname", GodName(Store.S(item, "item_own")));
            if (n.Table.Columns.Contains("item_no") && n["item_no"] == DBNull.Value) n["item_no"] = 10;
            if (n.Table.Columns.Contains("item_size") && n["item_size"] == DBNull.Value) n["item_size"] = 0;
            if (n.Table.Columns.Contains("item_atta") && n["item_atta"] == DBNull.Value) n["item_atta"] = 0;
            if (n.Table.Columns.Contains("item_logdate") && n["item_logdate"] == DBNull.Value)
                n["item_logdate"] = item["item_lastdate"] != DBNull.Value ? item["item_lastdate"] : item["item_firstdate"] != DBNull.Value ? item["item_firstdate"] : DateTime.Now;

            List<DataRow> kids = idx.Of(Store.S(item, "item_id"));
            Store.Put(n, "item_count", kids.Count(k => Store.S(k, "item_read") == "0"));
            Store.Put(n, "item_count1", kids.Count);
            Store.Put(n, "item_count2", kids.Count(k => IsTreeCode(TypeCode(k))));
            // the caller's active reminders, due or not
            Store.Put(n, "item_count3", Store.Rows(_S["aop_itemwarn"]).Count(w => Store.S(w, "warn_item") == Store.S(item, "item_id") && Store.S(w, "warn_god") == idx.User && Store.S(w, "warn_sta") == "1"));
            t.Rows.Add(n);
            return n;
        }

        /// <summary>Deletes an item for good, with its subtree, contact cards, rights and file links.</summary>
        void DeleteItemRow(DataRow r)
        {
            string id = Store.S(r, "item_id");
            foreach (DataRow k in Store.Rows(Items).Where(x => Store.S(x, "item_parent") == id).ToList()) DeleteItemRow(k);
            foreach (string t in new[] { "aop_itemman:itemman_item", "aop_itemown:itemown_item", "aop_itemset:itemset_item", "aop_res:res_item", "aop_itemwarn:warn_item" })
            {
                string[] tc = t.Split(':');
                foreach (DataRow x in Store.Rows(_S[tc[0]]).Where(x => Store.S(x, tc[1]) == id).ToList()) x.Delete();
            }
            r.Delete();
        }

        /// <summary>
        /// 覆盖: deletes the items of a clash table (DupFromName/DupFromId) the caller may overwrite (item_right 1),
        /// but none on the paths (".id.id.") of the items that take their place.
        /// </summary>
        void ReplaceDups(DataTable dups, string paths)
        {
            foreach (DataRow d in dups.Rows)
                if (Store.S(d, "item_right") == "1" && !paths.Contains("." + Store.S(d, "item_id") + ".")) DeleteItemRow(Item(Store.S(d, "item_id")));
        }

        static string[] Ids(string list, params char[] sep)
        {
            return (list ?? "").Split(sep.Length == 0 ? new[] { '|' } : sep, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).Where(s => s != "").Distinct().ToArray();
        }

        #endregion

        #region tree and paths

        /// <summary>The tree table: item_parent "" for roots, item_count (unread), item_count2 (child folders).</summary>
        DataTable TreeTable(Ctx c, Index idx, IEnumerable<DataRow> rows)
        {
            var t = new DataTable("aop_item");
            foreach (string col in new[] { "item_id", "item_parent", "item_name", "item_type", "type1_type", "type1_imag", "item_path1", "item_path2", "item_imag", "item_mail", "item_code", "item_own" })
                t.Columns.Add(col, typeof(string));
            t.Columns.Add("item_no", typeof(int));
            t.Columns.Add("item_count", typeof(int));
            t.Columns.Add("item_count2", typeof(int));
            t.PrimaryKey = new[] { t.Columns["item_id"] };
            foreach (DataRow r in rows.Distinct().OrderBy(r => r["item_no"] == DBNull.Value ? 10 : (int)r["item_no"]).ThenBy(r => TypeCode(r)).ThenBy(r => Store.S(r, "item_name")))
            {
                DataRow n = AddRow(t, r, idx);
                if (Store.S(r, "item_god") != "") Store.Put(n, "item_mail", UserMail(Store.S(r, "item_god")));
                n["item_parent"] = Store.S(r, "item_parent");
            }
            t.AcceptChanges();
            return t;
        }

        [WebMethod]
        public int ItemListGet(ref Msg msg)
        {
            return Run(msg, c =>
            {
                var idx = new Index(this, c.Org, c.User);
                string id = c.Str("item_id");
                var rows = new List<DataRow>();
                if (id == "")
                {
                    foreach (DataRow root in idx.Of("").Where(r => Visible(c, idx, r) && IsTreeCode(TypeCode(r))))
                    {
                        rows.Add(root);
                        rows.AddRange(idx.Of(Store.S(root, "item_id")).Where(r => IsTreeCode(TypeCode(r))));
                    }
                }
                else if (id == c.Org + "8")
                {
                    // the whole folder tree (destination picker)
                    foreach (DataRow root in idx.Of("").Where(r => Visible(c, idx, r) && IsTreeCode(TypeCode(r))))
                    {
                        rows.Add(root);
                        rows.AddRange(idx.Descendants(Store.S(root, "item_id")).Where(r => IsTreeCode(TypeCode(r))));
                    }
                }
                else
                {
                    DataRow parent = Item(id);
                    if (parent == null || !Visible(c, idx, parent)) throw new Exception("项目不存在：" + id);
                    rows.AddRange(idx.Of(id).Where(r => IsTreeCode(TypeCode(r))));
                }
                c.Msg.DataSet = Store.Set(TreeTable(c, idx, rows));
                return 1;
            });
        }

        /// <summary>An item by id, or by a name path "A\B\C" walked from the caller's roots.</summary>
        DataRow FindPath(Ctx c, Index idx, string path)
        {
            DataRow r = Item(path);
            if (r != null) return Visible(c, idx, r) ? r : null;
            string[] names = path.Trim().Trim('\\').Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
            if (names.Length == 0) return null;
            IEnumerable<DataRow> level = idx.Of("").Where(x => Visible(c, idx, x));
            DataRow found = null;
            foreach (string name in names)
            {
                found = level.FirstOrDefault(x => Store.S(x, "item_name") == name.Trim());
                if (found == null) return null;
                level = idx.Of(Store.S(found, "item_id"));
            }
            return found;
        }

        [WebMethod]
        public int ItemPathGet(ref Msg msg)
        {
            return Run(msg, c =>
            {
                var idx = new Index(this, c.Org, c.User);
                DataRow r = FindPath(c, idx, c.Str("item_path"));
                var t = new DataTable("aop_item");
                foreach (string col in new[] { "item_id", "item_type", "item_name", "item_parent", "type1_type", "type1_id", "item_path1", "item_path2" })
                    t.Columns.Add(col, typeof(string));
                t.PrimaryKey = new[] { t.Columns["item_id"] };
                if (r != null)
                {
                    string[] p = idx.Path(r);
                    // item_type here is the base code: the client tests it with StartsWith
                    t.Rows.Add(Store.S(r, "item_id"), TypeCode(r), Store.S(r, "item_name"), Store.S(r, "item_parent"), TypeCode(r), Store.S(r, "item_type"), p[0], p[1]);
                }
                t.AcceptChanges();
                c.Msg.DataSet = Store.Set(t);
                return 1;
            });
        }

        #endregion

        #region lists

        [WebMethod]
        public int ItemDetailGet(ref Msg msg)
        {
            return Run(msg, c =>
            {
                var idx = new Index(this, c.Org, c.User);
                DataTable t = ListTable();
                foreach (string id in Ids(c.Str("item_list")))
                {
                    DataRow r = Item(id);
                    if (r != null && Visible(c, idx, r)) AddRow(t, r, idx);
                }
                t.AcceptChanges();
                c.Msg.DataSet = Store.Set(t);
                return 1;
            });
        }

        /// <summary>The columns shown by default: column, caption, width.</summary>
        static readonly string[][] DefaultView =
        {
            new[] { "item_flag", "项目标记", "20" }, new[] { "item_count3", "项目提醒", "20" }, new[] { "type1_imag", "项目类型", "20" },
            new[] { "item_name", "名称", "250" }, new[] { "item_count1", "存在下级项目", "20" }, new[] { "item_fm", "发件人", "150" },
            new[] { "item_todate", "发件时间", "110" }, new[] { "item_size", "大小", "120" }, new[] { "item_busph", "状态", "80" },
            new[] { "item_desc", "备注", "150" },
        };

        /// <summary>Does a row match one search condition "column=value" (dates as yyyyMMdd)?</summary>
        bool Matches(DataRow row, string col, string value)
        {
            if (col.StartsWith("itemman_") && !row.Table.Columns.Contains(col))
            {
                string id = Store.S(row, "item_id");
                return Store.Rows(_S["aop_itemman"]).Any(m => Store.S(m, "itemman_item") == id && Store.S(m, col).IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0);
            }
            if (col == "SE001") return Store.S(Item(Store.S(row, "item_id")), "item_body").IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
            if (!row.Table.Columns.Contains(col)) return true;
            object v = row[col];
            if (v == DBNull.Value) return false;
            if (v is DateTime)
            {
                DateTime d;
                if (DateTime.TryParseExact(value, "yyyyMMdd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return ((DateTime)v).Date == d;
                return ((DateTime)v).ToString("yyyy-MM-dd HH:mm").Contains(value);
            }
            if (v is int || v is decimal) return string.Equals(Convert.ToString(v, CultureInfo.InvariantCulture), value);
            return v.ToString().IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        /// <summary>
        /// The rows under search_path (children, or the whole subtree for search_rang 1; for a saved search (B09), what
        /// its expression item_body matches below the folder holding it) filtered by type and search_text, sorted by
        /// search_sort, one page of 100 rows (search_pages 0 = all). Without search_view
        /// and search_sort the view stored for search_path (aop_itemview, FormListGroup) gives the columns, the
        /// order and the grouping.
        /// </summary>
        DataTable Search(Ctx c, Index idx, bool display)
        {
            DataRow start = Item(c.Str("search_path"));
            if (start == null || !Visible(c, idx, start)) throw new Exception("非法路径：" + c.Str("search_path"));
            string id = Store.S(start, "item_id");
            bool seo = TypeCode(start) == "B09";
            IEnumerable<DataRow> rows = seo ? idx.Descendants(Store.S(start, "item_parent")).Where(r => Store.S(r, "item_id") != id)
                : c.Str("search_rang") == "1" ? idx.Descendants(id) : idx.Of(id);
            string type = c.Str("search_type");
            if (type != "" && type != "%") rows = rows.Where(r => Store.S(r, "item_type") == type || TypeCode(r) == type);

            DataTable t = ListTable();
            foreach (DataRow r in rows) AddRow(t, r, idx);

            foreach (string cond in (c.Str("search_text") + (seo ? "|" + Store.S(start, "item_body") : "")).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int eq = cond.IndexOf('=');
                if (eq <= 0) continue;
                string col = cond.Substring(0, eq).Trim(), val = cond.Substring(eq + 1).Trim();
                if (val == "") continue;
                foreach (DataRow r in t.Rows.Cast<DataRow>().Where(r => !Matches(r, col, val)).ToList()) t.Rows.Remove(r);
            }

            string sort = c.Str("search_sort"), view = c.Str("search_view"), groupBy = "item_logdate", groupSort = "ASC";
            if (sort == "" && view == "")
            {
                var stored = Store.Rows(_S["aop_itemview"]).Where(v => Store.S(v, "itemview_org") == c.Org && Store.S(v, "itemview_item") == id).ToList();
                var cols = stored.Where(v => Store.S(v, "itemview_type") == "1" && Store.S(v, "itemview_display") == "1").OrderBy(v => v["itemview_no"] == DBNull.Value ? 0 : (int)v["itemview_no"]).ToList();
                view = string.Join("|", cols.Select(v => Store.S(v, "itemview_column") + "=" + Store.S(v, "itemview_name") + "=" + Store.S(v, "itemview_width")));
                sort = string.Join(",", cols.Where(v => Store.S(v, "itemview_sort") == "1" || Store.S(v, "itemview_sort") == "2")
                    .Select(v => Store.S(v, "itemview_column") + (Store.S(v, "itemview_sort") == "2" ? " DESC" : " ASC")));
                DataRow group = stored.FirstOrDefault(v => Store.S(v, "itemview_type") == "2" && Store.S(v, "itemview_column") != "");
                if (group != null)
                {
                    groupBy = Store.S(group, "itemview_column");
                    groupSort = Store.S(group, "itemview_sort") == "2" ? "DESC" : "ASC";
                }
            }
            bool sortOk = sort != "" && sort.Split(',').All(s => t.Columns.Contains(s.Trim().Split(' ')[0]));
            DataRow[] sorted = t.Select("", sortOk ? sort : "item_no ASC, item_logdate DESC");

            int total = sorted.Length, pageRows = 100;
            int pages = Math.Max(1, (total + pageRows - 1) / pageRows);
            int page = (int)c.Long("search_pages");
            if (page > pages) page = pages;
            IEnumerable<DataRow> keep = page <= 0 ? sorted : sorted.Skip((page - 1) * pageRows).Take(pageRows);
            DataTable outT = Store.Copy(t, keep);
            outT.ExtendedProperties["_addpagerows"] = total.ToString();
            outT.ExtendedProperties["_addpagecount"] = (page <= 0 ? 1 : pages).ToString();
            outT.ExtendedProperties["_addpagenum"] = Math.Max(page, 1).ToString();
            outT.ExtendedProperties["_addpagerow"] = (page <= 0 ? Math.Max(total, 1) : pageRows).ToString();
            outT.ExtendedProperties["_groupby"] = groupBy;
            outT.ExtendedProperties["_groupsort"] = groupSort;
            if (display) SetDisplay(outT, view);
            return outT;
        }

        /// <summary>Marks the displayed columns (search_view "column=caption=width|…", at least five) with _isdisplay, _displayindex, _displaywidth and Caption.</summary>
        static void SetDisplay(DataTable t, string view)
        {
            var cols = new List<string[]>();
            foreach (string part in (view ?? "").Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] v = part.Split('=');
                if (v[0].Trim() == "" || cols.Any(x => x[0] == v[0].Trim())) continue;
                string def = DefaultView.Where(d => d[0] == v[0].Trim()).Select(d => d[2]).FirstOrDefault() ?? "100";
                cols.Add(new[] { v[0].Trim(), v.Length > 1 && v[1] != "" ? v[1] : v[0].Trim(), v.Length > 2 && v[2] != "" && v[2] != "0" ? v[2] : def });
            }
            foreach (string[] d in DefaultView)
            {
                if (cols.Count >= 5 && view != null && view.Trim() != "") break;
                if (!cols.Any(x => x[0] == d[0])) cols.Add(d);
            }
            // a column without _displayindex is not shown
            int n = 1;
            foreach (string[] v in cols)
            {
                if (!t.Columns.Contains(v[0])) t.Columns.Add(v[0], typeof(string));
                DataColumn col = t.Columns[v[0]];
                col.Caption = v[1];
                col.ExtendedProperties["_isdisplay"] = "True";
                col.ExtendedProperties["_displayindex"] = (n++).ToString();
                col.ExtendedProperties["_displaywidth"] = v[2];
            }
        }

        [WebMethod]
        public int ItemSubDetailGet(ref Msg msg)
        {
            return Run(msg, c =>
            {
                c.Msg.DataSet = Store.Set(Search(c, new Index(this, c.Org, c.User), true));
                return 1;
            });
        }

        /// <summary>Adds the export columns: first contact card, contact texts and follow-up texts.</summary>
        void AddExport(DataTable t)
        {
            foreach (string col in new[] { "itemman_name1", "itemman_tel1", "itemman_mobi1", "itemman_fax1", "itemman_mail1", "itemman_qq1", "item_mans", "item_logs" })
                if (!t.Columns.Contains(col)) t.Columns.Add(col, typeof(string));
            foreach (DataRow r in t.Rows)
            {
                string id = Store.S(r, "item_id");
                var mans = Store.Rows(_S["aop_itemman"]).Where(m => Store.S(m, "itemman_item") == id).OrderBy(m => m["itemman_no"] == DBNull.Value ? 0 : (int)m["itemman_no"]).ToList();
                if (mans.Count > 0)
                {
                    foreach (string f in new[] { "name", "tel", "mobi", "fax", "mail", "qq" }) r["itemman_" + f + "1"] = Store.S(mans[0], "itemman_" + f);
                }
                r["item_mans"] = string.Join("\r\n", mans.Select(m => string.Join(" ", new[] { "name", "tel", "mobi", "mail" }.Select(f => Store.S(m, "itemman_" + f)).Where(s => s != ""))));
                r["item_logs"] = string.Join("\r\n", Store.Rows(Items).Where(x => Store.S(x, "item_parent") == id && !IsTreeCode(TypeCode(x)))
                    .OrderBy(x => x["item_logdate"] == DBNull.Value ? DateTime.MinValue : (DateTime)x["item_logdate"])
                    .Select(x => (x["item_logdate"] == DBNull.Value ? "" : ((DateTime)x["item_logdate"]).ToString("yyyy-MM-dd ")) + Store.S(x, "item_name")));
            }
            t.AcceptChanges();
        }

        [WebMethod]
        public int ItemDetailExport(ref Msg msg)
        {
            return Run(msg, c =>
            {
                var idx = new Index(this, c.Org, c.User);
                DataTable t;
                if (c.Ds != null && c.Ds.Tables.Count > 0 && c.Ds.Tables[0].Columns.Contains("item_id"))
                {
                    t = ListTable();
                    foreach (DataRow src in c.Ds.Tables[0].Rows)
                    {
                        DataRow r = src.RowState == DataRowState.Deleted ? null : Item(Store.S(src, "item_id"));
                        if (r != null && Visible(c, idx, r) && t.Rows.Find(Store.S(r, "item_id")) == null) AddRow(t, r, idx);
                    }
                }
                else t = Search(c, idx, true);
                AddExport(t);
                c.Msg.DataSet = Store.Set(t);
                return 1;
            });
        }

        #endregion

        #region rights

        static readonly string[] RightCols = { "", "itemown_open", "itemown_new", "itemown_edit", "itemown_move", "itemown_share", "itemown_delete", "itemown_admin", "itemown_audit" };

        /// <summary>A user's employee item (Ba2/Ba5 with item_god) in an organisation, null if none.</summary>
        DataRow EmpOf(string god, string org)
        {
            return Store.Rows(Items).FirstOrDefault(r => Store.S(r, "item_god") == god && Store.S(r, "item_org") == org && Store.S(r, "item_del") != "1"
                && (TypeCode(r) == "Ba2" || TypeCode(r) == "Ba5"));
        }

        /// <summary>The departments (Ba3 items) above an item, nearest first.</summary>
        List<string> DeptsAbove(DataRow r)
        {
            var result = new List<string>();
            for (DataRow p = r == null ? null : Item(Store.S(r, "item_parent")); p != null; p = Item(Store.S(p, "item_parent")))
                if (TypeCode(p) == "Ba3") result.Add(Store.S(p, "item_id"));
            return result;
        }

        /// <summary>
        /// A right (1 open … 8 confidential) of a user on an item: administrators and the item's owner have
        /// all rights; otherwise the nearest ACL (aop_itemown) on the item or an ancestor decides: the user's
        /// own row, else the row of the nearest department the user is a member of (one above the user's
        /// employee item), else the organisation's row (1 allow, 9 deny, open 1 self / 2 self+subordinates /
        /// 3 all); with no ACL anyone may open and add, and only the owner may do more.
        /// </summary>
        bool HasRight(Ctx c, Index idx, DataRow item, int right)
        {
            if (item == null || !Visible(c, idx, item)) return false;
            if (c.IsAdmin || c.Type == "1") return true;
            if (Store.S(item, "item_own") == c.User || Store.S(item, "item_firstuser") == c.Name || Store.S(item, "item_firstuser") == c.Alias) return true;
            DataRow root = Item(idx.Path(item)[2]);
            if (root != null && TypeCode(root) == "Ba0") return true;   // own personal tree
            if (right < 1 || right > 8) return false;
            List<string> depts = DeptsAbove(EmpOf(c.User, c.Org));
            for (DataRow r = item; r != null; r = Item(Store.S(r, "item_parent")))
            {
                string id = Store.S(r, "item_id");
                var acl = Store.Rows(_S["aop_itemown"]).Where(a => Store.S(a, "itemown_item") == id).ToList();
                if (acl.Count == 0) continue;
                DataRow mine = acl.FirstOrDefault(a => Store.S(a, "itemown_own") == c.User)
                    ?? depts.Select(d => acl.FirstOrDefault(a => Store.S(a, "itemown_own") == d)).FirstOrDefault(a => a != null)
                    ?? acl.FirstOrDefault(a => Store.S(a, "itemown_own") == c.Org);
                if (mine == null) return false;
                string v = Store.S(mine, RightCols[right]);
                return right == 1 ? v != "" && v != "0" && v != "9" : v == "1";
            }
            return right <= 2;
        }

        [WebMethod]
        public int ItemRightGet(ref Msg msg)
        {
            return Run(msg, c =>
            {
                string list = c.Str("item_list");
                if (list == "*") return 1;
                int right;
                int.TryParse(c.Str("item_right"), out right);
                var idx = new Index(this, c.Org, c.User);
                string[] ids = Ids(list);
                if (ids.Length == 0) return 0;
                return ids.All(id => HasRight(c, idx, Item(id), right)) ? 1 : 0;
            });
        }

        #endregion

        #region checks

        [WebMethod]
        public int ItemNameCheck(ref Msg msg)
        {
            return Run(msg, c =>
            {
                string name = c.Str("item_name").Trim(), type = c.Str("item_type"), parent = c.Str("item_parent"), self = c.Str("item_id");
                DataRow typeRow = TypeRow(type);
                string dup = typeRow == null ? "0" : Store.S(typeRow, "type1_dup");
                if (dup == "" || dup == "0") return 1;
                var idx = new Index(this, c.Org, c.User);
                bool inFolder = dup == "1" || dup == "2";
                DataRow same = Store.Rows(Items).FirstOrDefault(r => Store.S(r, "item_org") == c.Org && Store.S(r, "item_id") != self && Store.S(r, "item_type") == type
                    && Store.S(r, "item_name").Trim() == name && Store.S(r, "item_del") != "1" && (!inFolder || Store.S(r, "item_parent") == parent));
                if (same == null) return 1;
                c.Msg.ErrText = "已存在同名项目：" + idx.Path(same)[1];
                return dup == "2" || dup == "4" ? -1 : 0;
            });
        }

        [WebMethod]
        public int ItemManCheck(ref Msg msg)
        {
            return Run(msg, c =>
            {
                string self = c.Str("itemman_id");
                foreach (string v in c.Str("itemman_list").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).Where(s => s != ""))
                {
                    bool taken = Store.Rows(_S["aop_itemman"]).Any(m => Store.S(m, "itemman_org") == c.Org && Store.S(m, "itemman_id") != self &&
                        new[] { "itemman_tel", "itemman_mobi", "itemman_fax", "itemman_mail" }.Any(f => string.Equals(Store.S(m, f), v, StringComparison.OrdinalIgnoreCase)));
                    if (taken)
                    {
                        c.Msg.ErrText = v;
                        c.Msg.ErrNote = "号码或邮件已被其他联系人使用：" + v;
                        return -1;
                    }
                }
                return 1;
            });
        }

        [WebMethod]
        public int ItemManGet(ref Msg msg)
        {
            return Run(msg, c =>
            {
                string call = c.Str("item_call").Trim();
                var rows = Store.Rows(_S["aop_itemman"]).Where(m => Store.S(m, "itemman_org") == c.Org && call != "" &&
                    new[] { "itemman_tel", "itemman_mobi", "itemman_fax" }.Any(f => Store.S(m, f).Replace("-", "").Replace(" ", "") == call.Replace("-", "").Replace(" ", "")));
                c.Msg.DataSet = Store.Set(ManTable(rows));
                return 1;
            });
        }

        /// <summary>Contact cards with the owning item's name (itemman_busname).</summary>
        DataTable ManTable(IEnumerable<DataRow> rows)
        {
            DataTable t = Store.Copy(_S["aop_itemman"], rows);
            t.Columns.Add("itemman_busname", typeof(string));
            foreach (DataRow r in t.Rows) r["itemman_busname"] = Store.S(Item(Store.S(r, "itemman_item")), "item_name");
            t.AcceptChanges();
            return t;
        }

        #endregion

        #region changes

        [WebMethod]
        public int ItemFlagSet(ref Msg msg)
        {
            return Run(msg, c =>
            {
                var idx = new Index(this, c.Org, c.User);
                foreach (string id in Ids(c.Str("item_list")))
                {
                    DataRow r = Item(id);
                    if (r != null && Visible(c, idx, r)) r["item_flag"] = c.Str("item_flag");
                }
                return 1;
            });
        }

        [WebMethod]
        public int ItemNewSave(ref Msg msg)
        {
            return Run(msg, c =>
            {
                if (c.Ds == null) throw new Exception("没有要保存的数据");
                SaveItemSet(c, c.Ds);
                return 1;
            });
        }

        /// <summary>Moves items to the caller's deleted box (B06), or destroys them there; "*" empties the box.</summary>
        [WebMethod]
        public int ItemDelete(ref Msg msg)
        {
            return Run(msg, c =>
            {
                var idx = new Index(this, c.Org, c.User);
                DataRow bin = BoxOf(c.User, "B06");
                string list = c.Str("item_list");
                bool destroy = c.Bool("item_destroy");
                IEnumerable<DataRow> rows = list == "*" ? (bin == null ? new List<DataRow>() : idx.Of(Store.S(bin, "item_id")).ToList())
                    : Ids(list).Select(Item).Where(r => r != null && Visible(c, idx, r)).ToList();
                int n = 0;
                foreach (DataRow r in rows)
                {
                    if (!HasRight(c, idx, r, 6)) { Trace(c.Msg.Tid, "无权删除：" + Store.S(r, "item_name")); continue; }
                    if (IsTreeCode(TypeCode(r)) && TypeCode(r) != "B10" && TypeCode(r) != "Ba3" && TypeCode(r) != "Ba2") { Trace(c.Msg.Tid, "系统目录不能删除：" + Store.S(r, "item_name")); continue; }
                    bool inBin = bin != null && Store.S(r, "item_parent") == Store.S(bin, "item_id");
                    if (destroy || inBin || list == "*" || bin == null)
                    {
                        Trace(c.Msg.Tid, "已销毁：" + Store.S(r, "item_name"));
                        DeleteItemRow(r);
                    }
                    else
                    {
                        r["item_delparent"] = Store.S(r, "item_parent");
                        r["item_parent"] = Store.S(bin, "item_id");
                        r["item_del"] = "1";
                        r["item_lastuser"] = c.Alias;
                        r["item_lastdate"] = DateTime.Now;
                        Trace(c.Msg.Tid, "已删除：" + Store.S(r, "item_name"));
                    }
                    n++;
                }
                c.Values("item_count", n);
                return 1;
            });
        }

        [WebMethod]
        public int ItemUndo(ref Msg msg)
        {
            return Run(msg, c =>
            {
                var idx = new Index(this, c.Org, c.User);
                foreach (DataRow r in Ids(c.Str("item_list")).Select(Item).Where(r => r != null && Visible(c, idx, r)))
                {
                    string back = Store.S(r, "item_delparent");
                    if (Store.S(r, "item_del") != "1" || Item(back) == null) { Trace(c.Msg.Tid, "无法还原：" + Store.S(r, "item_name")); continue; }
                    r["item_parent"] = back;
                    r["item_del"] = "0";
                    r["item_delparent"] = "";
                    Trace(c.Msg.Tid, "已还原：" + Store.S(r, "item_name"));
                }
                return 1;
            });
        }

        /// <summary>Copies an item with its subtree, cards and file links under a new parent; returns the copy.</summary>
        DataRow CopyItem(Ctx c, DataRow src, string parent)
        {
            DataRow n = Items.NewRow();
            n.ItemArray = src.ItemArray;
            string id = NewId(c.Org);
            n["item_id"] = id;
            n["item_parent"] = parent;
            n["item_firstuser"] = c.Alias;
            n["item_firstdate"] = DateTime.Now;
            n["item_lastuser"] = c.Alias;
            n["item_lastdate"] = DateTime.Now;
            if (Store.S(src, "item_root") == Store.S(src, "item_id")) n["item_root"] = id;
            Items.Rows.Add(n);
            string srcId = Store.S(src, "item_id");
            foreach (DataRow m in Store.Rows(_S["aop_itemman"]).Where(m => Store.S(m, "itemman_item") == srcId).ToList())
            {
                DataRow nm = _S["aop_itemman"].NewRow();
                nm.ItemArray = m.ItemArray;
                nm["itemman_id"] = NewId(c.Org);
                nm["itemman_item"] = id;
                _S["aop_itemman"].Rows.Add(nm);
            }
            foreach (DataRow f in Store.Rows(_S["aop_res"]).Where(f => Store.S(f, "res_item") == srcId).ToList())
            {
                DataRow nf = _S["aop_res"].NewRow();
                nf.ItemArray = f.ItemArray;
                nf["res_item"] = id;
                _S["aop_res"].Rows.Add(nf);
            }
            foreach (DataRow k in Store.Rows(Items).Where(k => Store.S(k, "item_parent") == srcId).ToList()) CopyItem(c, k, id);
            return n;
        }

        /// <summary>item_paste 1 copies, 2 moves, 3 adds shortcuts (item_link 1, item_root = source); answers the ids at the destination.</summary>
        [WebMethod]
        public int ItemMove(ref Msg msg)
        {
            return Run(msg, c =>
            {
                var idx = new Index(this, c.Org, c.User);
                DataRow to = Item(c.Str("item_to"));
                if (to == null || !Visible(c, idx, to)) throw new Exception("目标目录不存在：" + c.Str("item_to"));
                if (!HasRight(c, idx, to, 2)) throw new Exception("无权在目标目录下新增：" + idx.Path(to)[1]);
                string toId = Store.S(to, "item_id"), paste = c.Str("item_paste");
                ReplaceDups(DupFromId(c, toId, string.Join("&|;", Ids(c.Str("item_list")))),
                    string.Concat(Ids(c.Str("item_list")).Select(Item).Where(r => r != null).Select(r => "." + idx.Path(r)[0] + ".")));
                var result = new List<string>();
                foreach (DataRow r in Ids(c.Str("item_list")).Select(Item).Where(r => r != null && Visible(c, idx, r)).ToList())
                {
                    string id = Store.S(r, "item_id");
                    if (("." + idx.Path(to)[0] + ".").Contains("." + id + ".")) throw new Exception("不能移动到自身或下级目录：" + Store.S(r, "item_name"));
                    if (paste == "2")
                    {
                        if (!HasRight(c, idx, r, 4)) throw new Exception("无权移动：" + Store.S(r, "item_name"));
                        r["item_parent"] = toId;
                        r["item_del"] = "0";
                        r["item_lastuser"] = c.Alias;
                        r["item_lastdate"] = DateTime.Now;
                        result.Add(id);
                    }
                    else if (paste == "3")
                    {
                        DataRow n = Items.NewRow();
                        foreach (string col in new[] { "item_org", "item_type", "item_name", "item_read", "item_sta", "item_flag", "item_imag", "item_fm", "item_to", "item_todate", "item_size", "item_atta" })
                            n[col] = r[col];
                        n["item_id"] = NewId(c.Org);
                        n["item_parent"] = toId;
                        n["item_link"] = "1";
                        n["item_root"] = id;
                        n["item_no"] = 10;
                        n["item_own"] = c.User;
                        n["item_firstuser"] = c.Alias;
                        n["item_firstdate"] = DateTime.Now;
                        n["item_logdate"] = DateTime.Now;
                        Items.Rows.Add(n);
                        result.Add(Store.S(n, "item_id"));
                    }
                    else
                    {
                        result.Add(Store.S(CopyItem(c, r, toId), "item_id"));
                    }
                    Trace(c.Msg.Tid, (paste == "2" ? "已移动：" : paste == "3" ? "已创建快捷方式：" : "已复制：") + Store.S(r, "item_name"));
                }
                c.Values("item_list", string.Join("|", result));
                return 1;
            });
        }

        /// <summary>
        /// Imports spreadsheet rows (Tables[0]: oq_importid, oq_importresult and one column per target field,
        /// item_* or itemman_*) as items of item_type under item_parent; a row whose name already exists there
        /// is skipped (item_skip) or updated. Answers oq_importid with oq_importresult per row.
        /// </summary>
        [WebMethod]
        public int ItemImport(ref Msg msg)
        {
            return Run(msg, c =>
            {
                if (c.Ds == null || c.Ds.Tables.Count == 0) throw new Exception("没有要导入的数据");
                var idx = new Index(this, c.Org, c.User);
                DataRow parent = Item(c.Str("item_parent"));
                if (parent == null || !Visible(c, idx, parent)) throw new Exception("导入目录不存在：" + c.Str("item_parent"));
                if (!HasRight(c, idx, parent, 2)) throw new Exception("无权在此目录下新增");
                string type = c.Str("item_type");
                if (TypeRow(type) == null) throw new Exception("类型不存在：" + type);
                bool skip = c.Bool("item_skip");
                DataTable src = c.Ds.Tables[0];
                var result = new DataTable(src.TableName);
                result.Columns.Add("oq_importid", typeof(int));
                result.Columns.Add("oq_importresult", typeof(string));
                result.PrimaryKey = new[] { result.Columns["oq_importid"] };
                int done = 0;
                foreach (DataRow row in src.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted))
                {
                    string text;
                    try
                    {
                        foreach (DataColumn col in src.Columns)
                        {
                            string v = Store.S(row, col.ColumnName);
                            string caption = col.Caption == "" ? col.ColumnName : col.Caption;
                            if (Convert.ToString(col.ExtendedProperties["_isrequired"]).ToLower() == "true" && v.Trim() == "") throw new Exception("【" + caption + "】必须输入");
                            int max;
                            if (int.TryParse(Convert.ToString(col.ExtendedProperties["_length"]), out max) && max > 0 && v.Length > max) throw new Exception("【" + caption + "】超过" + max + "个字符");
                        }
                        string name = Store.S(row, "item_name").Trim();
                        if (name == "") throw new Exception("名称为空");
                        DataRow item = idx.Of(Store.S(parent, "item_id")).FirstOrDefault(r => Store.S(r, "item_name") == name && Store.S(r, "item_type") == type);
                        if (item != null && skip) text = "跳过：已存在";
                        else
                        {
                            bool isNew = item == null;
                            if (isNew)
                            {
                                item = Seeds.AddItem(_S, c.Org, NewId(c.Org), Store.S(parent, "item_id"), type, name, c.User);
                                item["item_firstuser"] = c.Alias;
                                item["item_ownname"] = c.Alias;
                                item["item_imp"] = "1";
                            }
                            foreach (DataColumn col in src.Columns)
                                if (col.ColumnName.StartsWith("item_") && col.ColumnName != "item_id" && Items.Columns.Contains(col.ColumnName) && Store.S(row, col.ColumnName) != "")
                                    Store.Put(item, col.ColumnName, row[col]);
                            item["item_lastdate"] = DateTime.Now;
                            item["item_lastuser"] = c.Alias;
                            var manCols = src.Columns.Cast<DataColumn>().Where(col => col.ColumnName.StartsWith("itemman_") && _S["aop_itemman"].Columns.Contains(col.ColumnName) && Store.S(row, col.ColumnName) != "").ToList();
                            if (manCols.Count > 0)
                            {
                                string id = Store.S(item, "item_id");
                                DataRow man = Store.Rows(_S["aop_itemman"]).FirstOrDefault(m => Store.S(m, "itemman_item") == id);
                                if (man == null)
                                {
                                    man = _S["aop_itemman"].NewRow();
                                    man["itemman_org"] = c.Org; man["itemman_item"] = id; man["itemman_id"] = NewId(c.Org); man["itemman_no"] = 1;
                                    man["itemman_firstuser"] = c.Alias; man["itemman_firstdate"] = DateTime.Now;
                                    _S["aop_itemman"].Rows.Add(man);
                                }
                                foreach (DataColumn col in manCols) Store.Put(man, col.ColumnName, row[col]);
                            }
                            text = isNew ? "导入成功" : "更新成功";
                            done++;
                        }
                    }
                    catch (Exception ex)
                    {
                        text = "失败：" + ex.Message;
                    }
                    result.Rows.Add(row["oq_importid"], text);
                    Trace(c.Msg.Tid, Store.S(row, "oq_importid") + " " + text);
                }
                result.AcceptChanges();
                c.Msg.DataSet = Store.Set(result);
                return 1;
            });
        }

        #endregion
    }
}
