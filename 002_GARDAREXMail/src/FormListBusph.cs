/*
 * Lets the user pick one customer status name from the aop_busph rows of a given type, and
 * maintain those rows. Load fetches and binds them into AppDataSet. Add, edit and delete change
 * AppDataSet and save it whole through AppSrv.ItemDataSet, undoing all pending changes with
 * RejectChanges if that throws. Confirming returns the selected busph_name in Message with
 * DialogResult.OK.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    public partial class FormListBusph : GARDAREX.Win.MyForm
    {
        /// <summary>
        /// Type filter from the constructor, used by the fetch and stamped on new rows.
        /// </summary>
        private string _BusphType = "";

        public FormListBusph(string busphType)
        {
            InitializeComponent();
            _BusphType = busphType;
        }

        private void FormListBusph_Load(object sender, EventArgs e)
        {
            AppDataSet = AppSrv.ItemDataGet("aop_busph", new object[] { _BusphType });
            BindData();
        }
        private void tsMenuNew_Click(object sender, EventArgs e)
        {
            // Opens with an empty name, order number (rows + 1) * 10, e.g. 20 with one row, and a
            // busph_day of 0.
            FormItemBusph form = new FormItemBusph("", (AppDataSet.Tables[0].Rows.Count + 1) * 10, 0);
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Message holds name, order number and day; elements 1 and 2 must parse as ints.
                object[] bm = form.Message as object[];
                DataRow NewRow = AppDataSet.Tables[0].NewRow();
                NewRow["busph_org"] = AppSrv.SessionOrgGod;
                NewRow["busph_id"] = AppSrv.NewGuid;
                NewRow["busph_type"] = _BusphType;
                NewRow["busph_name"] = bm[0].ToString();
                NewRow["busph_sta"] = "1";
                NewRow["busph_no"] = int.Parse(bm[1].ToString());
                NewRow["busph_day"] = int.Parse(bm[2].ToString());
                AppDataSet.Tables[0].Rows.Add(NewRow);
                // On a failed save RejectChanges drops the new row.
                try { AppSrv.ItemDataSet("", AppDataSet); }
                catch (Exception ex) { AppDataSet.RejectChanges(); MessageBoxShow(ex.Message, false); }
            }
        }
        private void tsMenuEdit_Click(object sender, EventArgs e)
        {
            if (dgvItem.SelectedRows.Count == 0) { this.MessageBoxShow("请先选定要修改的客户状态", false); return; }
            DataRow Row = dgvItem.SelectedDataRows[0];
            // Both casts need busph_no and busph_day to hold boxed ints.
            FormItemBusph form = new FormItemBusph(Row["busph_name"].ToString(), (int)Row["busph_no"], (int)Row["busph_day"]);
            if (form.ShowDialog() == DialogResult.OK)
            {
                object[] bm = form.Message as object[];
                Row["busph_name"] = bm[0].ToString();
                Row["busph_no"] = int.Parse(bm[1].ToString());
                Row["busph_day"] = int.Parse(bm[2].ToString());
                try { AppSrv.ItemDataSet("", AppDataSet); }
                catch (Exception ex) { AppDataSet.RejectChanges(); MessageBoxShow(ex.Message, false); }
            }
        }
        private void tsMenuDel_Click(object sender, EventArgs e)
        {
            if (dgvItem.SelectedRows.Count == 0) { this.MessageBoxShow("请先选定要删除的客户状态", false); return; }
            DataRow Row = dgvItem.SelectedDataRows[0];
            if (this.MessageBoxShow("确定删除客户状态【" + Row["busph_name"].ToString() + "】", true) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // The deletion must be pending in AppDataSet before the save sends it;
                    // RejectChanges restores the row if saving fails.
                    dgvItem.DeleteRow();
                    AppSrv.ItemDataSet("", AppDataSet);
                }
                catch (Exception ex) { AppDataSet.RejectChanges(); MessageBoxShow(ex.Message, false); }
            }
        }

        private void dgvItem_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give index -1 and are skipped; cell double-clicks confirm like the OK
            // button.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) { return; }
            this.bOk_Click(sender, new EventArgs());
        }
        private void bOk_Click(object sender, EventArgs e)
        {
            if (dgvItem.SelectedRows.Count == 0) { this.MessageBoxShow("必须选定客户状态", false); return; }
            // Only the name is returned; setting DialogResult closes the modal form.
            this.Message = dgvItem.SelectedDataRows[0]["busph_name"].ToString();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
