/*
 * Shows the aop_busty rows loaded for one type in a grid, lets the user pick one, and can switch
 * into an edit mode to add, delete or change rows. Load fetches the data set, hooks default values
 * for new rows and binds the grid. The edit button keeps the mode in its Tag ("0" browse, "1"
 * edit) and saves through AppSrv.ItemDataSet when edit mode is left. OK or a double-click puts the
 * chosen row's name and id into Message and closes with DialogResult.OK.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Imaging;
using GARDAREX.Common;
using GARDAREX.Db;
using GARDAREX.Win;
using GARDAREX.Mail.Properties;

namespace GARDAREX.Mail {
    public partial class FormListBusty : MyForm {
        string _BustyID = "";
        /// <summary>
        /// Type key used for loading, for stamping new rows and for the message when nothing is
        /// selected.
        /// </summary>
        string _BustyType = "";

        public FormListBusty(string bustyID, string bustyType) {
            this.InitializeComponent();
            _BustyID = bustyID;
            _BustyType = bustyType;
        }

        private void FormListBusty_Load(object sender, EventArgs e) {
            AppDataSet = AppSrv.ItemDataGet("aop_busty", _BustyType);
            // Attached before binding so that rows the user adds in the grid get their defaults
            // here.
            AppDataSet.Tables[0].TableNewRow += new DataTableNewRowEventHandler(FormListBusty_TableNewRow);
            // Browse mode hides rows whose busty_sta is not '1'; edit mode clears this so disabled
            // rows can be seen and re-enabled.
            dgvItem.FixRowFilter = "busty_sta='1'";
            BindData();
        }


        private void FormListBusty_TableNewRow(Object sender, DataTableNewRowEventArgs e) {
            e.Row["busty_org"] = AppSrv.SessionOrgGod;
            e.Row["busty_id"] = AppSrv.NewGuid;
            e.Row["busty_name"] = "...";
            e.Row["busty_type"] = _BustyType;
            e.Row["busty_sta"] = "1";
            // The row is not yet in the table when this runs, so with 3 existing rows (hidden ones
            // included) it gets 3 * 10 + 10 = 40.
            e.Row["busty_no"] = e.Row.Table.Rows.Count * 10 + 10;
            e.Row["busty_firstuser"] = AppSrv.SessionUserID;
            e.Row["busty_firstdate"] = DateTime.Now;
            e.Row["busty_lastuser"] = AppSrv.SessionUserID;
            e.Row["busty_lastdate"] = DateTime.Now;
        }

        private void bEdit_Click(object sender, EventArgs e) {
            string strTag = bEdit.Tag.ToString();
            // The grid is unbound while filter and edit settings change, then bound again further
            // down.
            UnBindData();

            if (strTag == "0") {
                dgvItem.FixRowFilter = "";
                toolTip1.SetToolTip(bEdit, "保存");

                dgvItem.AllowUserToAddRows = true;
                dgvItem.AllowUserToDeleteRows = true;
                bOk.Enabled = false;
                dgvItem.ReadOnly = false;
                dgvItem.SelectionMode = DataGridViewSelectionMode.CellSelect;
            }
            else {
                // Saving happens only on leaving edit mode; the browse filter is set again after
                // the save.
                AppSrv.ItemDataSet("", AppDataSet);
                dgvItem.FixRowFilter = "busty_sta='1'";
                toolTip1.SetToolTip(bEdit, "编辑");

                dgvItem.AllowUserToAddRows = false;
                dgvItem.AllowUserToDeleteRows = false;
                bOk.Enabled = true;
                dgvItem.ReadOnly = true;
                dgvItem.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
            BindData();

            // The Tag flips only after the work is done; the icon then shows what the next click
            // will do.
            strTag = strTag == "0" ? "1" : "0";
            bEdit.Tag = strTag;
            bEdit.Image = strTag == "0" ? Resources._990256 : Resources._990225;
        }

        private void bSearch_Click(object sender, EventArgs e) {
            // Nothing happens when the search box is empty or the grid has no rows; matching is a
            // case-sensitive Contains on the first column.
            if (tbSearch.OneValue.ToString() == "" || dgvItem.Rows.Count <= 0) {
                return;
            }
            int n = (dgvItem.CurrentRow == null ? 0 : dgvItem.CurrentRow.Index);
            // The search wraps around. It scans from the row after the current one to the end,
            // then from the top up to the current row, which is checked last, so repeated clicks
            // step through the matches.
            for (int i = n + 1; i < dgvItem.Rows.Count; i++) {
                object o = dgvItem.Rows[i].Cells[0].Value;
                if (o != null && o.ToString().Contains(tbSearch.Text)) {
                    dgvItem.CurrentCell = dgvItem.Rows[i].Cells[0];
                    dgvItem.Rows[i].Selected = true;
                    return;
                }
            }
            for (int i = 0; i <= n; i++) {
                object o = dgvItem.Rows[i].Cells[0].Value;
                if (o != null && o.ToString().Contains(tbSearch.Text)) {
                    dgvItem.CurrentCell = dgvItem.Rows[i].Cells[0];
                    dgvItem.Rows[i].Selected = true;
                    return;
                }
            }
        }

        private void dgvItem_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // Ignored in edit mode and for header cells, whose row or column index is -1.
            if (bEdit.Tag.ToString() == "1" || e.ColumnIndex < 0 || e.RowIndex < 0) {
                return;
            }
            // Takes the first selected data row; the grid is in full-row, single-select mode
            // whenever this line runs.
            Message = new HashItem(dgvItem.SelectedDataRows[0]["busty_name"].ToString(), dgvItem.SelectedDataRows[0]["busty_id"].ToString());
            DialogResult = DialogResult.OK;
        }

        private void bOk_Click(object sender, EventArgs e) {
            // Warns and keeps the dialog open when no row is selected, naming the category type
            // from ResSrv.
            if (dgvItem.SelectedDataRows == null || dgvItem.SelectedDataRows.Count < 1) {
                MessageBoxShow("必须选定一个【" + ResSrv.GetItemTypeName(_BustyType) + "类别】", false);
                return;
            }
            Message = new HashItem(dgvItem.SelectedDataRows[0]["busty_name"].ToString(), dgvItem.SelectedDataRows[0]["busty_id"].ToString());
            DialogResult = DialogResult.OK;
        }
    }
}
