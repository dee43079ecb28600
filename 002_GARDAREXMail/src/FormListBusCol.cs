/*
 * Lets the user pick one name from the aop_typecol1 entries for a given item type and column, and
 * edit that list in place. Load fetches the rows into AppDataSet and binds them. Add, edit and
 * delete change AppDataSet, then pass it to AppSrv.ItemDataSet, calling RejectChanges if that
 * throws. Confirming puts the chosen typecol1_name into Message and closes with OK.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    public partial class FormListBusCol : GARDAREX.Win.MyForm
    {
        /// <summary>
        /// Filters kept from the constructor; Load fetches with them and new rows copy them, so
        /// added entries join the same list.
        /// </summary>
        private string _ItemType = "";
        private string _ItemColumn = "";

        public FormListBusCol(string itemType, string itemColumn)
        {
            InitializeComponent();
            _ItemType = itemType;
            _ItemColumn = itemColumn;
        }

        private void FormListBusCol_Load(object sender, EventArgs e)
        {
            AppDataSet = AppSrv.ItemDataGet("aop_typecol1", new object[] { _ItemType, _ItemColumn });
            BindData();
            // The prompt is built from this.Text, so a caller that sets Text before showing the
            // form names the list.
            lTitle.Text = "请选择" + this.Text + ":";
        }
        private void tsMenuNew_Click(object sender, EventArgs e)
        {
            // The suggested order number is (rows + 1) * 10, so with 3 rows the dialog opens with
            // 40.
            FormItemBusCol form = new FormItemBusCol("", (AppDataSet.Tables[0].Rows.Count + 1) * 10);
            form.Text = this.Text;
            if (form.ShowDialog() == DialogResult.OK)
            {
                // Message is read as name then order number; element 1 must parse as an int.
                object[] bm = form.Message as object[];
                DataRow NewRow = AppDataSet.Tables[0].NewRow();
                NewRow["typecol1_org"] = AppSrv.SessionOrgGod;
                NewRow["typecol1_id"] = AppSrv.NewGuid;
                NewRow["typecol1_type"] =_ItemType;
                NewRow["typecol1_column"] = _ItemColumn;
                NewRow["typecol1_name"] = bm[0].ToString();
                NewRow["typecol1_sta"] = "1";
                NewRow["typecol1_no"] = int.Parse(bm[1].ToString());
                AppDataSet.Tables[0].Rows.Add(NewRow);
                // If the save throws, RejectChanges removes the added row from AppDataSet again.
                try { AppSrv.ItemDataSet("", AppDataSet); }
                catch (Exception ex) { AppDataSet.RejectChanges(); MessageBoxShow(ex.Message, false); }
            }
        }
        private void tsMenuEdit_Click(object sender, EventArgs e)
        {
            if (dgvItem.SelectedRows.Count == 0) { this.MessageBoxShow("请先选定要修改的" + this.Text, false); return; }
            DataRow Row = dgvItem.SelectedDataRows[0];
            // The cast needs typecol1_no to hold a boxed int.
            FormItemBusCol form = new FormItemBusCol(Row["typecol1_name"].ToString(), (int)Row["typecol1_no"]);
            form.Text = this.Text;
            if (form.ShowDialog() == DialogResult.OK)
            {
                object[] bm = form.Message as object[];
                Row["typecol1_name"] = bm[0].ToString();
                Row["typecol1_no"] = int.Parse(bm[1].ToString());
                try { AppSrv.ItemDataSet("", AppDataSet); }
                catch (Exception ex) { AppDataSet.RejectChanges(); MessageBoxShow(ex.Message, false); }
            }
        }
        private void tsMenuDel_Click(object sender, EventArgs e)
        {
            if (dgvItem.SelectedRows.Count == 0) { this.MessageBoxShow("请先选定要删除的" + this.Text, false); return; }
            DataRow Row = dgvItem.SelectedDataRows[0];
            if (this.MessageBoxShow("确定删除" + this.Text + "【" + Row["typecol1_name"].ToString() + "】", true) == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // Deleting before saving puts the removal among the pending changes; on
                    // failure RejectChanges restores the row.
                    dgvItem.DeleteRow();
                    AppSrv.ItemDataSet("", AppDataSet);
                }
                catch (Exception ex) { AppDataSet.RejectChanges(); MessageBoxShow(ex.Message, false); }
            }
        }

        private void dgvItem_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report index -1 and are ignored; other cells confirm through the OK
            // handler.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) { return; }
            this.bOk_Click(sender, new EventArgs());
        }
        private void bOk_Click(object sender, EventArgs e)
        {
            if (dgvItem.SelectedDataRows == null || dgvItem.SelectedDataRows.Count <1) { this.MessageBoxShow("必须选定【" + this.Text + "】", false); return; }
            // Setting DialogResult closes the modal form; the caller reads the name from Message.
            this.Message = dgvItem.SelectedDataRows[0]["typecol1_name"].ToString();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
