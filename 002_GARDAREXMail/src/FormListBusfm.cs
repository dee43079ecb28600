/*
 * Shows the customer-source entries of one type and lets the user pick one. Load fills AppDataSet
 * from ItemDataGet for aop_busfm and binds it to the grid. New, edit and delete each change
 * AppDataSet and save it at once through ItemDataSet. If that save throws, RejectChanges undoes
 * the in-memory changes. OK, or a double-click on a cell, returns the chosen name in Message.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 客户来源列表(新增/修改/删除并选定)
    /// </summary>
    public partial class FormListBusfm : GARDAREX.Win.MyForm
    {
        /// <summary>
        /// The type key filters the load and is written into every new row, so the row shows in
        /// this list again.
        /// </summary>
        private string _BusfmType = "";

        public FormListBusfm(string busfmType)
        {
            InitializeComponent();
            _BusfmType = busfmType;
        }

        private void FormListBusfm_Load(object sender, EventArgs e)
        {
            try
            {
                AppDataSet = AppSrv.ItemDataGet("aop_busfm", new object[] { _BusfmType });
                BindData();
            }
            catch (Exception ex) { MessageBoxShow(ex.Message, false); }
        }
        private void tsMenuNew_Click(object sender, EventArgs e)
        {
            // The suggested sequence is ten per existing row plus ten, so with 3 rows the dialog
            // starts at 40.
            FormItemBusfm form = new FormItemBusfm("", (AppDataSet.Tables[0].Rows.Count + 1) * 10);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // 编辑框返回名称及序号(文本)
                object[] bm = form.Message as object[];
                DataRow NewRow = AppDataSet.Tables[0].NewRow();
                NewRow["busfm_org"] = AppSrv.SessionOrgGod;
                // Each new row gets a fresh ID; the org comes from the session.
                NewRow["busfm_id"] = AppSrv.NewGuid;
                NewRow["busfm_type"] = _BusfmType;
                NewRow["busfm_name"] = bm[0].ToString();
                NewRow["busfm_sta"] = "1";
                // Stored as an int, matching the (int) cast in tsMenuEdit_Click.
                NewRow["busfm_no"] = int.Parse(bm[1].ToString());
                AppDataSet.Tables[0].Rows.Add(NewRow);
                // RejectChanges rolls back every pending change in the whole dataset, so the
                // unsaved new row leaves the grid.
                try { AppSrv.ItemDataSet("", AppDataSet); }
                catch (Exception ex) { AppDataSet.RejectChanges(); MessageBoxShow(ex.Message, false); }
            }
        }
        private void tsMenuEdit_Click(object sender, EventArgs e)
        {
            if (dgvItem.SelectedRows.Count == 0) { this.MessageBoxShow("请先选定要修改的客户来源", false); return; }
            DataRow Row = dgvItem.SelectedDataRows[0];
            // The cast needs busfm_no to hold an int; a DBNull value throws here.
            FormItemBusfm form = new FormItemBusfm(Row["busfm_name"].ToString(), (int)Row["busfm_no"]);
            if (form.ShowDialog() == DialogResult.OK)
            {
                object[] bm = form.Message as object[];
                Row["busfm_name"] = bm[0].ToString();
                Row["busfm_no"] = int.Parse(bm[1].ToString());
                // On failure the name and number return to their last accepted values.
                try { AppSrv.ItemDataSet("", AppDataSet); }
                catch (Exception ex) { AppDataSet.RejectChanges(); MessageBoxShow(ex.Message, false); }
            }
        }
        private void tsMenuDel_Click(object sender, EventArgs e)
        {
            if (dgvItem.SelectedRows.Count == 0) { this.MessageBoxShow("请先选定要删除的客户来源", false); return; }
            DataRow Row = dgvItem.SelectedDataRows[0];
            if (this.MessageBoxShow("确定删除客户来源【" + Row["busfm_name"].ToString() + "】", true) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // The delete goes through the grid's selected row. If the save throws,
                    // RejectChanges undoes it in the dataset.
                    dgvItem.DeleteRow();
                    AppSrv.ItemDataSet("", AppDataSet);
                }
                catch (Exception ex) { AppDataSet.RejectChanges(); MessageBoxShow(ex.Message, false); }
            }
        }

        private void dgvItem_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1. Ignoring them keeps a header double-click from
            // confirming a choice.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) { return; }
            this.bOk_Click(sender, new EventArgs());
        }
        private void bOk_Click(object sender, EventArgs e)
        {
            // MultiSelect is off in the grid, so SelectedDataRows[0] is the single chosen row.
            if (dgvItem.SelectedRows.Count == 0) { this.MessageBoxShow("必须选定客户来源", false); return; }
            // 返回名称(存入 item_busfm)
            this.Message = dgvItem.SelectedDataRows[0]["busfm_name"].ToString();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
