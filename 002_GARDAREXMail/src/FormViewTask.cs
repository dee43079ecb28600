/*
 * Loads every item under a node once and keeps tasks (type1_type E07) plus any item that has a
 * positive item_count3. Each kept row gets an extra task_date day, and every such day is bolded on
 * the calendar. BuildList then filters the kept rows by the calendar's selected day, and reruns on
 * each date or checkbox change. A double-click hands the row to the owning FormItem to open it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 日程任务：当前节点下的任务(E07)和设了提醒的项目，按日期在日历上查看
    /// </summary>
    public partial class FormViewTask : MyForm
    {
        private string _NodeID = "";
        /// <summary>
        /// Holds the fetched schema plus task_date, with only the kept rows. It stays null until a
        /// load succeeds.
        /// </summary>
        private DataTable _TaskTable;

        public FormViewTask(string nodeID)
        {
            InitializeComponent();
            _NodeID = nodeID;
        }

        private void FormViewTask_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// All items of the whole subtree (search_rang "1", page 0 = all rows), keeping tasks and
        /// items with reminders (item_count3 > 0). An item's day is item_todate, or item_logdate
        /// when that is empty.
        /// </summary>
        private void LoadData()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                DataSet ds = AppSrv.ItemSubDetailGet(_NodeID, "1", "", "", "item_todate ASC",
                    "item_name=主题=200|item_fm=发起人=100|item_todate=日期=120|item_ownname=负责人=80|item_count3=提醒=40",
                    0, 0);
                DataTable t = ds.Tables["aop_item"];
                _TaskTable = t.Clone();
                // The extra column is appended last, so the source row's ItemArray still fills the
                // leading columns in order.
                _TaskTable.Columns.Add("task_date", typeof(DateTime));
                List<DateTime> days = new List<DateTime>();
                foreach (DataRow r in t.Rows)
                {
                    // A reminder counts only when item_count3 is a boxed int above zero. DBNull or
                    // any other type means no reminder.
                    bool hasWarn = r["item_count3"] is int && (int)r["item_count3"] > 0;
                    if (r["type1_type"].ToString() != "E07" && !hasWarn) continue;
                    object date = r["item_todate"] is DateTime ? r["item_todate"] : r["item_logdate"];
                    // Rows with no DateTime in either column are dropped, because they can never
                    // fall on a calendar day.
                    if (!(date is DateTime)) continue;
                    DataRow n = _TaskTable.Rows.Add(r.ItemArray);
                    // Only the date part is stored, so the equality filter in BuildList matches
                    // any time of day.
                    n["task_date"] = ((DateTime)date).Date;
                    // Keeps the list distinct, so each day is bolded once.
                    if (!days.Contains(((DateTime)date).Date)) days.Add(((DateTime)date).Date);
                }
                mcDate.BoldedDates = days.ToArray();
                // This counts all kept rows, not only those shown for the selected day.
                lCount.Text = "共 " + _TaskTable.Rows.Count + " 项日程任务";
                BuildList();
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
        /// Shows the items of the selected day, or all of them from the selected day on when
        /// "显示以后全部" is checked.
        /// </summary>
        private void BuildList()
        {
            lvTask.Items.Clear();
            if (_TaskTable == null) return;
            DateTime day = mcDate.SelectionStart.Date;
            // DataTable filter expressions take date literals between # signs in month/day/year
            // order. Both branches compare against the stored date-only task_date.
            string filter = cbAll.Checked ? "task_date >= #" + day.ToString("MM/dd/yyyy") + "#"
                : "task_date = #" + day.ToString("MM/dd/yyyy") + "#";
            lvTask.BeginUpdate();
            foreach (DataRow r in _TaskTable.Select(filter, "task_date ASC, item_todate ASC"))
            {
                ListViewItem lvi = new ListViewItem(((DateTime)r["task_date"]).ToString("yyyy-MM-dd"));
                lvi.SubItems.Add(r["item_name"].ToString());
                lvi.SubItems.Add(r["type1_name"].ToString());
                lvi.SubItems.Add(r["item_fm"].ToString());
                lvi.SubItems.Add(r["item_ownname"].ToString());
                lvi.SubItems.Add(r["item_count3"] is int && (int)r["item_count3"] > 0 ? "有" : "");
                // The whole row is stored so that the double-click can read its type and id
                // directly.
                lvi.Tag = r;
                lvTask.Items.Add(lvi);
            }
            lvTask.EndUpdate();
        }

        private void mcDate_DateSelected(object sender, DateRangeEventArgs e)
        {
            BuildList();
        }

        private void cbAll_CheckedChanged(object sender, EventArgs e)
        {
            BuildList();
        }

        private void bRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// Opens the item the way the item list does.
        /// </summary>
        private void lvTask_DoubleClick(object sender, EventArgs e)
        {
            if (lvTask.SelectedItems.Count != 1) return;
            DataRow r = lvTask.SelectedItems[0].Tag as DataRow;
            // The item opens only when this form's Owner is a FormItem. Otherwise the double-click
            // does nothing.
            FormItem formItem = this.Owner as FormItem;
            if (r != null && formItem != null)
            {
                formItem.ItemOpen(r["type1_type"].ToString(), r["item_id"].ToString());
            }
        }
    }
}
