/*
 * Shows the customer-grade entries of one type and lets the user pick one. Load fills AppDataSet
 * from ItemDataGet for aop_busgr and binds it to the grid. Adding, editing and deleting each
 * change AppDataSet and save it immediately through ItemDataSet. If the save throws, RejectChanges
 * undoes the in-memory changes. OK, or a double-click on a cell, returns the chosen grade name in
 * Message.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 客户等级列表(新增/修改/删除并选定)
    /// </summary>
    public partial class FormListBusgr : GARDAREX.Win.MyForm
    {
        /// <summary>
        /// The type key filters the load and is stamped on every new row, so added grades stay in
        /// this list.
        /// </summary>
        private string _BusgrType = "";

        public FormListBusgr(string busgrType)
        {
            InitializeComponent();
            _BusgrType = busgrType;
        }

        private void FormListBusgr_Load(object sender, EventArgs e)
        {
            try
            {
                AppDataSet = AppSrv.ItemDataGet("aop_busgr", new object[] { _BusgrType });
                BindData();
            }
            catch (Exception ex) { MessageBoxShow(ex.Message, false); }
        }
        private void tsMenuNew_Click(object sender, EventArgs e)
        {
            // The proposed number is (row count + 1) * 10, so 5 existing grades suggest 60.
            FormItemBusgr form = new FormItemBusgr("", (AppDataSet.Tables[0].Rows.Count + 1) * 10);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // 编辑框返回名称及序号(文本)
                object[] bm = form.Message as object[];
                DataRow NewRow = AppDataSet.Tables[0].NewRow();
                NewRow["busgr_org"] = AppSrv.SessionOrgGod;
                // Each new row gets a fresh ID; the org is the session's.
                NewRow["busgr_id"] = AppSrv.NewGuid;
                NewRow["busgr_type"] = _BusgrType;
                NewRow["busgr_name"] = bm[0].ToString();
                NewRow["busgr_sta"] = "1";
                // Kept as an int so the (int) cast in tsMenuEdit_Click holds for new rows.
                NewRow["busgr_no"] = int.Parse(bm[1].ToString());
                AppDataSet.Tables[0].Rows.Add(NewRow);
                // RejectChanges discards all pending changes in the dataset, which removes the
                // unsaved new row from the grid.
                try { AppSrv.ItemDataSet("", AppDataSet); }
                catch (Exception ex) { AppDataSet.RejectChanges(); MessageBoxShow(ex.Message, false); }
            }
        }
        private void tsMenuEdit_Click(object sender, EventArgs e)
        {
            if (dgvItem.SelectedRows.Count == 0) { this.MessageBoxShow("请先选定要修改的客户等级", false); return; }
            DataRow Row = dgvItem.SelectedDataRows[0];
            // The cast needs busgr_no to be an int; DBNull throws an InvalidCastException.
            FormItemBusgr form = new FormItemBusgr(Row["busgr_name"].ToString(), (int)Row["busgr_no"]);
            if (form.ShowDialog() == DialogResult.OK)
            {
                object[] bm = form.Message as object[];
                Row["busgr_name"] = bm[0].ToString();
                Row["busgr_no"] = int.Parse(bm[1].ToString());
                // A failed save restores the row's last accepted name and number.
                try { AppSrv.ItemDataSet("", AppDataSet); }
                catch (Exception ex) { AppDataSet.RejectChanges(); MessageBoxShow(ex.Message, false); }
            }
        }
        private void tsMenuDel_Click(object sender, EventArgs e)
        {
            if (dgvItem.SelectedRows.Count == 0) { this.MessageBoxShow("请先选定要删除的客户等级", false); return; }
            DataRow Row = dgvItem.SelectedDataRows[0];
            if (this.MessageBoxShow("确定删除客户等级【" + Row["busgr_name"].ToString() + "】", true) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // The grid removes its selected row before the save. A failed save undoes that
                    // removal through RejectChanges.
                    dgvItem.DeleteRow();
                    AppSrv.ItemDataSet("", AppDataSet);
                }
                catch (Exception ex) { AppDataSet.RejectChanges(); MessageBoxShow(ex.Message, false); }
            }
        }

        private void dgvItem_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells carry index -1. Skipping them means only a double-click on a data cell
            // confirms.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) { return; }
            this.bOk_Click(sender, new EventArgs());
        }
        private void bOk_Click(object sender, EventArgs e)
        {
            // The grid has MultiSelect off, so SelectedDataRows[0] is the one chosen grade.
            if (dgvItem.SelectedRows.Count == 0) { this.MessageBoxShow("必须选定客户等级", false); return; }
            // 返回名称(存入 item_busgr)
            this.Message = dgvItem.SelectedDataRows[0]["busgr_name"].ToString();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
