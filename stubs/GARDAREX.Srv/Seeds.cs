// Stand-in for the product's server: the folders a new organisation and a new user start with, not the real server.
using System;
using System.Data;

namespace GARDAREX.Srv
{
    /// <summary>Creates the items every organisation and user has: the company and organisation roots, a user's boxes.</summary>
    public static class Seeds
    {
        public static readonly string[][] Boxes =
        {
            new[] { "B01", "草稿箱" }, new[] { "B02", "发件箱" }, new[] { "B03", "垃圾箱" },
            new[] { "B04", "收件箱" }, new[] { "B05", "已发信件" }, new[] { "B06", "已删除信件" },
        };

        public static DataRow AddItem(Store s, string org, string id, string parent, string type, string name, string own)
        {
            DataTable t = s["aop_item"];
            DataRow r = t.NewRow();
            r["item_id"] = id; r["item_org"] = org; r["item_type"] = type; r["item_name"] = name; r["item_parent"] = parent;
            r["item_read"] = "1"; r["item_sta"] = "1"; r["item_del"] = "0"; r["item_link"] = "0"; r["item_flag"] = "3"; r["item_no"] = 10;
            DataRow god = s["god"].Rows.Find(own);
            r["item_own"] = own; r["item_firstuser"] = god == null ? own : Store.S(god, "god_alias") == "" ? Store.S(god, "god_name") : Store.S(god, "god_alias"); r["item_firstdate"] = DateTime.Now; r["item_logdate"] = DateTime.Now;
            r["item_size"] = 0; r["item_atta"] = 0;
            t.Rows.Add(r);
            return r;
        }

        /// <summary>A user's personal root (Ba0, visible to the user only) with the boxes B01–B06.</summary>
        public static void UserTree(Store s, string org, string user, string name)
        {
            AddItem(s, org, user + "R", "", "Ba0", name + "的邮箱", user);
            foreach (string[] b in Boxes) AddItem(s, org, user + b[0], user + "R", b[0], b[1], user);
        }

        /// <summary>An organisation's company root (Ba1) and organisation root (Ba4), and its administrator's tree.</summary>
        public static void OrgTree(Store s, string org, string admin, string orgName)
        {
            AddItem(s, org, org + "C", "", "Ba1", "公司资料", admin);
            AddItem(s, org, org + "O", "", "Ba4", orgName, admin);
            DataRow god = s["god"].Rows.Find(admin);
            AddItem(s, org, admin + "E", org + "O", "Ba5", Store.S(god, "god_name"), admin)["item_god"] = admin;
            UserTree(s, org, admin, Store.S(god, "god_name"));
        }
    }
}
