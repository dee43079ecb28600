/*
 * Loads the aop_itemview rows for one item, binds them, and maps the single grouping row
 * (itemview_type '2') onto a group-column radio button and an ascending or descending choice.
 * Checking a column button resets the direction to that column's default. On OK the choice is
 * written into exactly one grouping row. Every untouched row is then marked modified so the whole
 * view goes to the server in one save, and a failed save rolls back all edits.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 显示依据：设定文件夹列表的显示字段、排序及分组(保存为该项目的 aop_itemview)
    /// </summary>
    public partial class FormListGroup : MyForm
    {
        /// <summary>
        /// Item whose view rows are read and saved; it is also written into itemview_item of any
        /// newly created grouping row.
        /// </summary>
        private string _ItemID = "";

        public FormListGroup(string itemID)
        {
            InitializeComponent();
            _ItemID = itemID;
        }

        private void FormListGroup_Load(object sender, EventArgs e)
        {
            try
            {
                this.AppDataSet = AppSrv.ItemDataGet("aop_itemview", _ItemID);
                this.BindData();
                //--分组
                DataRow[] Rows = this.AppDataSet.Tables["aop_itemview"].Select("itemview_type = '2'");
                // Only exactly one grouping row is honoured; zero or several fall back to
                // radioButton1 and ascending, and bOk_Click then replaces them with a single row.
                if (Rows.Length == 1)
                {
                    string itemview_column = Rows[0]["itemview_column"].ToString();
                    // Any column not listed here, including item_no, selects radioButton1, the
                    // same fallback bOk_Click writes back as item_no.
                    if (itemview_column == "item_busph") this.radioButton2.Checked = true;
                    else if (itemview_column == "item_type") this.radioButton3.Checked = true;
                    else if (itemview_column == "item_ownname") this.radioButton4.Checked = true;
                    else if (itemview_column == "item_logdate") this.radioButton5.Checked = true;
                    else this.radioButton1.Checked = true;
                    // 保存的分组排序优先于分组字段的默认方向
                    if (Rows[0]["itemview_sort"].ToString() == "2")
                        this.rbGroupDesc.Checked = true;
                    else
                        this.rbGroupAsc.Checked = true;
                }
                else
                {
                    // The column is checked before the direction, so the handler's reset cannot
                    // override the direction set on the next line.
                    this.radioButton1.Checked = true;
                    this.rbGroupAsc.Checked = true;
                }
            }
            catch (Exception ex)
            {
                // Load errors are only reported; AppDataSet may then be null, which bOk_Click
                // checks for.
                this.MessageBoxShow(ex.Message, false);
            }
        }

        /// <summary>
        /// 系统字段行只读外观
        /// </summary>
        private void dgvItemView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Negative indexes are skipped so Rows[e.RowIndex] is never read out of range.
            if (e.RowIndex < 0) return;
            // The as cast yields null for rows with no bound DataRowView, and those are left
            // editable.
            DataRowView drowView = this.dgvItemView.Rows[e.RowIndex].DataBoundItem as DataRowView;
            // System rows (itemview_sys "1") get read-only, grey display and order cells; this
            // runs on every paint, so the look is reapplied after rebinding.
            if (drowView != null && drowView["itemview_sys"].ToString() == "1")
            {
                this.dgvItemView.Rows[e.RowIndex].Cells["dgvItemViewDisplay"].ReadOnly = true;
                this.dgvItemView.Rows[e.RowIndex].Cells["dgvItemViewNo"].ReadOnly = true;
                this.dgvItemView.Rows[e.RowIndex].Cells["dgvItemViewDisplay"].Style.BackColor = System.Drawing.SystemColors.Control;
                this.dgvItemView.Rows[e.RowIndex].Cells["dgvItemViewNo"].Style.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        /// <summary>
        /// 联动分组排序选择项：跟踪日期默认递减，其他递增
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for the button losing its check as well, so only the newly
            // checked one acts.
            if (!((RadioButton)sender).Checked) return;
            // Example: checking radioButton5 (item_logdate) gives descending; checking
            // radioButton3 gives ascending.
            this.rbGroupDesc.Checked = (sender == this.radioButton5) ? true : false;
            this.rbGroupAsc.Checked = (sender == this.radioButton5) ? false : true;
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // Nothing was loaded, so there is nothing to save.
            if (this.AppDataSet == null) return;
            this.AppEndEdit();
            DataTable viewTable = this.AppDataSet.Tables["aop_itemview"];
            string itemview_column = "item_no";
            if (this.radioButton2.Checked) itemview_column = "item_busph";
            else if (this.radioButton3.Checked) itemview_column = "item_type";
            else if (this.radioButton4.Checked) itemview_column = "item_ownname";
            else if (this.radioButton5.Checked) itemview_column = "item_logdate";
            // "2" stores descending and "1" ascending, the same codes the load reads back.
            string itemview_sort = this.rbGroupDesc.Checked ? "2" : "1";
            // 分组行(itemview_type '2')只保留一行
            DataRow[] Rows = viewTable.Select("itemview_type = '2'");
            // One grouping row is edited in place; with two rows both are deleted and one new row
            // added, and with none a row is simply added.
            if (Rows.Length == 1)
            {
                Rows[0]["itemview_column"] = itemview_column;
                Rows[0]["itemview_sort"] = itemview_sort;
            }
            else
            {
                foreach (DataRow row in Rows) row.Delete();
                DataRow drow2 = viewTable.NewRow();
                drow2["itemview_org"] = AppSrv.SessionOrgGod;
                drow2["itemview_id"] = AppSrv.NewGuid;
                drow2["itemview_item"] = _ItemID;
                drow2["itemview_type"] = "2";
                drow2["itemview_column"] = itemview_column;
                drow2["itemview_name"] = "";
                drow2["itemview_sort"] = itemview_sort;
                drow2["itemview_rang"] = "0";
                drow2["itemview_width"] = 0;
                drow2["itemview_no"] = 1000;
                drow2["itemview_display"] = "1";
                // "0" keeps the new grouping row from being shown read-only by the paint handler.
                drow2["itemview_sys"] = "0";
                viewTable.Rows.Add(drow2);
            }
            // 默认字段行尚未存于服务器，整个视图一并保存
            foreach (DataRow row in viewTable.Rows)
            {
                // SetModified is only allowed on Unchanged rows, hence the check; Added and
                // Deleted rows keep their state.
                if (row.RowState == DataRowState.Unchanged) row.SetModified();
            }
            try
            {
                AppSrv.ItemDataSet("", this.AppDataSet);
                // Setting DialogResult closes the modal form only after the save succeeded.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Undoes the deletions, the new grouping row and grid edits, so the table again
                // matches what was loaded.
                this.AppDataSet.RejectChanges();
                this.MessageBoxShow(ex.Message, false);
            }
        }
    }
}
