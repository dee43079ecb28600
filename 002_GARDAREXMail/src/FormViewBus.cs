/*
 * Loads every item under a node once and keeps only rows whose type1_type is B11 in a private
 * table. Grouping is then redone in memory whenever DbGroupBy changes, with no further server
 * call. BuildGroups fills _Groups and lvGroup and repaints the chart. Selecting a group lists its
 * rows in lvBus, and the paint handler reads both _Groups and the current selection. _Groups must
 * stay sorted largest first, because the chart takes its scale from the first entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 客户分析：当前节点下全部客户按阶段、来源、等级、区域、行业、负责人或类型分组计数
    /// </summary>
    public partial class FormViewBus : MyForm
    {
        private string _NodeID = "";
        /// <summary>
        /// Holds the fetched schema with only the B11 rows. It stays null if the load fails, and
        /// then the group list stays empty too.
        /// </summary>
        private DataTable _BusTable;
        // Groups of the current analysis in display order: name and customer count.
        private List<KeyValuePair<string, int>> _Groups = new List<KeyValuePair<string, int>>();

        public FormViewBus(string nodeID)
        {
            InitializeComponent();
            _NodeID = nodeID;
        }

        private void FormViewBus_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// All items of the whole subtree (search_rang "1", page 0 = all rows); only customer
        /// rows (type1_type B11) are analysed.
        /// </summary>
        private void LoadData()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataSet ds = AppSrv.ItemSubDetailGet(_NodeID, "1", "", "", "item_name ASC",
                    "item_name=客户名称=200|item_busph=客户阶段=80|item_busfm=客户来源=80|item_busgr=客户等级=80|item_area=所在区域=80|item_trade=所属行业=80|item_ownname=负责人=80|item_logdate=更新时间=120",
                    0, 0);
                DataTable t = ds.Tables["aop_item"];
                // Clone copies columns only, so ImportRow can add just the matching rows, values
                // included.
                _BusTable = t.Clone();
                foreach (DataRow r in t.Select("type1_type='B11'"))
                {
                    _BusTable.ImportRow(r);
                }
                BuildGroups();
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, ex.ToString());
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Counts the customers per value of the chosen column, largest group first; an empty
        /// value counts as "(未设置)".
        /// </summary>
        private void BuildGroups()
        {
            _Groups.Clear();
            lvGroup.Items.Clear();
            lvBus.Items.Clear();
            // This can run before the data is loaded or with nothing chosen in DbGroupBy. Both
            // cases leave the lists cleared and fill nothing.
            if (_BusTable == null || DbGroupBy.SelectedValue == null) return;
            string column = DbGroupBy.SelectedValue.ToString();

            Dictionary<string, int> counts = new Dictionary<string, int>();
            foreach (DataRow r in _BusTable.Rows)
            {
                // If the chosen column is not in the table, every row falls into the single
                // "(未设置)" group instead of throwing.
                string key = _BusTable.Columns.Contains(column) ? r[column].ToString() : "";
                if (key == "") key = "(未设置)";
                // Example: the values 初次, 初次 and an empty value give the counts 初次=2 and (未设置)=1.
                counts[key] = counts.ContainsKey(key) ? counts[key] + 1 : 1;
            }
            _Groups.AddRange(counts);
            // Sorts by count descending, with ties broken by key ascending. pChart_Paint relies on
            // _Groups[0] holding the largest count.
            _Groups.Sort(delegate(KeyValuePair<string, int> a, KeyValuePair<string, int> b)
            {
                return a.Value != b.Value ? b.Value.CompareTo(a.Value) : string.Compare(a.Key, b.Key);
            });

            // total is nonzero whenever _Groups has an entry, so the percentage below never
            // divides by zero. Example: 3 of 8 customers shows 37.5%.
            int total = _BusTable.Rows.Count;
            foreach (KeyValuePair<string, int> g in _Groups)
            {
                ListViewItem lvi = new ListViewItem(g.Key);
                lvi.SubItems.Add(g.Value.ToString());
                lvi.SubItems.Add((100m * g.Value / total).ToString("0.0") + "%");
                // The key, including the "(未设置)" placeholder, is what the row list and the chart
                // compare against.
                lvi.Tag = g.Key;
                lvGroup.Items.Add(lvi);
            }
            lTotal.Text = "共 " + total + " 个客户，" + _Groups.Count + " 个分组";
            // Repaints so the bars follow the new grouping.
            pChart.Invalidate();
        }

        private void DbGroupBy_SelectedIndexChanged(object sender, EventArgs e)
        {
            BuildGroups();
        }

        private void bRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Lists the customers of the selected group.
        /// </summary>
        private void lvGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            lvBus.Items.Clear();
            // Leaves lvBus empty when no group or several groups are selected.
            if (lvGroup.SelectedItems.Count != 1 || DbGroupBy.SelectedValue == null) return;
            string column = DbGroupBy.SelectedValue.ToString();
            string key = lvGroup.SelectedItems[0].Tag as string;
            lvBus.BeginUpdate();
            foreach (DataRow r in _BusTable.Rows)
            {
                string value = _BusTable.Columns.Contains(column) ? r[column].ToString() : "";
                // Empty values are mapped to "(未设置)" exactly as BuildGroups does, so a group's
                // listed rows always match its count.
                if ((value == "" ? "(未设置)" : value) != key) continue;
                ListViewItem lvi = new ListViewItem(r["item_name"].ToString());
                lvi.SubItems.Add(r["item_busph"].ToString());
                lvi.SubItems.Add(r["item_ownname"].ToString());
                // Any value that is not a DateTime, such as DBNull, shows as blank.
                lvi.SubItems.Add(r["item_logdate"] is DateTime ? ((DateTime)r["item_logdate"]).ToString("yyyy-MM-dd HH:mm") : "");
                // The id kept here is what a double-click passes to FormItemBus.
                lvi.Tag = r["item_id"].ToString();
                lvBus.Items.Add(lvi);
            }
            lvBus.EndUpdate();
            // Repaints so the bar of the newly selected group changes colour.
            pChart.Invalidate();
        }

        private void lvBus_DoubleClick(object sender, EventArgs e)
        {
            if (lvBus.SelectedItems.Count != 1) return;
            FormItemBus formItemBus = new FormItemBus(lvBus.SelectedItems[0].Tag as string);
            formItemBus.Show(this);
        }

        /// <summary>
        /// Horizontal bars, one per group, scaled to the largest group; the selected group is
        /// drawn in a darker colour.
        /// </summary>
        private void pChart_Paint(object sender, PaintEventArgs e)
        {
            if (_Groups.Count == 0) return;
            Graphics g = e.Graphics;
            // _Groups is sorted descending, so this is the largest count. It is at least 1, so the
            // width division cannot divide by zero.
            int max = _Groups[0].Value;
            // Shares the panel height among the groups, less a 4-pixel gap, and clamps the result
            // to 6..20. Example: height 250 with 8 groups gives 240/8-4=26, clamped to 20.
            int barHeight = Math.Max(6, Math.Min(20, (pChart.Height - 10) / _Groups.Count - 4));
            int labelWidth = 110, y = 6;
            string selected = lvGroup.SelectedItems.Count == 1 ? lvGroup.SelectedItems[0].Tag as string : null;
            using (Brush barBrush = new SolidBrush(Color.FromArgb(127, 157, 185)))
            using (Brush selBrush = new SolidBrush(Color.FromArgb(0, 0, 192)))
            {
                foreach (KeyValuePair<string, int> grp in _Groups)
                {
                    // Groups that would run past the bottom edge of the panel are not drawn.
                    if (y + barHeight > pChart.Height) break;
                    // Example: a panel 400 wide leaves 400-110-50=240 pixels for the largest group
                    // and 120 for a group half its size.
                    int width = (pChart.Width - labelWidth - 50) * grp.Value / max;
                    g.DrawString(grp.Key, this.Font, Brushes.Black, new RectangleF(4, y, labelWidth - 8, barHeight + 2));
                    // Bars are at least one pixel wide so that tiny groups still show.
                    g.FillRectangle(grp.Key == selected ? selBrush : barBrush, labelWidth, y, Math.Max(width, 1), barHeight);
                    g.DrawString(grp.Value.ToString(), this.Font, Brushes.Black, labelWidth + width + 4, y);
                    y += barHeight + 4;
                }
            }
        }

        private void pChart_Resize(object sender, EventArgs e)
        {
            // Bar sizes depend on the panel dimensions, so every resize needs a repaint.
            pChart.Invalidate();
        }
    }
}
