/*
 * Adds a new row to the aop_tabs table that points at the given item and name path. It shows the
 * table in the grid with the new row highlighted. The user can delete rows while moving between
 * them, and OK saves the whole data set. The constructor's values are read only in
 * FormListFav_Load, which builds the row before binding. dgvItem_RowEnter decides per row whether
 * deleting and editing are allowed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    public partial class FormListFav : MyForm
    {
        string _ItemID = "";
        string _ItemNamePath = "";
        public FormListFav(string itemID, string itemNamePath)
        {
            InitializeComponent();
            _ItemID = itemID;
            _ItemNamePath = itemNamePath;
        }

        private void FormListFav_Load(object sender, EventArgs e)
        {
            this.AppDataSet = AppSrv.ItemDataGet("aop_tabs");

            DataRow newRow = base.AppDataSet.Tables[0].NewRow();
            newRow["tabs_org"] = AppSrv.SessionOrgGod;
            newRow["tabs_id"] = AppSrv.NewGuid;
            newRow["tabs_type"] = "0";
            if (AppSrv.SessionUserOrg == AppSrv.SessionUserID) newRow["tabs_type"] = "1";
            // The name is the text after the last backslash, so "A\B\C" gives "C". With no
            // backslash, LastIndexOf returns -1 and the whole path is kept.
            newRow["tabs_name"] = _ItemNamePath.Substring(_ItemNamePath.LastIndexOf('\\') + 1);
            newRow["tabs_item"] = _ItemID;
            newRow["item_path2"] = _ItemNamePath;
            newRow["tabs_god"] = AppSrv.SessionUserID;
            newRow["tabs_sta"] = "1";
            // The row count is read before the Add, so with 3 existing rows the new row gets 40.
            newRow["tabs_no"] = (base.AppDataSet.Tables[0].Rows.Count + 1)*10;
            base.AppDataSet.Tables[0].Rows.Add(newRow);

            base.BindData();
            // This selects and paints red whatever row is last in the grid after binding.
            dgvItem.Rows[dgvItem.Rows.Count-1].Selected = true;
            dgvItem.Rows[dgvItem.Rows.Count - 1].DefaultCellStyle.BackColor = Color.Red;
        }

        private void dgvItem_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            bDel.Enabled = false;
            // State must equal exactly Displayed, Selected and Visible. Any other combination
            // returns early with delete still disabled.
            if (e.RowIndex < 0 || dgvItem.Rows[e.RowIndex].State != (DataGridViewElementStates.Displayed | DataGridViewElementStates.Selected | DataGridViewElementStates.Visible))
            {
                return;
            }
            dgvItem.Rows[e.RowIndex].ReadOnly = true;
            // When SessionOrgGod equals the user ID, every row can be deleted and edited.
            if (AppSrv.SessionOrgGod == AppSrv.SessionUserID)
            {
                bDel.Enabled = true;
                dgvItem.Rows[e.RowIndex].ReadOnly = false;
            }
            if (dgvItem.SelectedRows.Count > 0)
            {
                DataRow row = dgvItem.SelectedDataRows[0];
                string tmp = row["tabs_god"].ToString();
                // The owner check also enables delete and editing when the row's tabs_god is
                // the current user.
                if (tmp == AppSrv.SessionUserID)
                {
                    bDel.Enabled = true;
                    dgvItem.Rows[e.RowIndex].ReadOnly = false;
                }
            }
        }

        private void bDel_Click(object sender, EventArgs e)
        {
            this.dgvItem.DeleteRow();
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            try
            {
                base.AppEndEdit();
                // All pending changes in the data set are sent, including the added row. If that
                // fails, the message is shown and the dialog stays open.
                AppSrv.ItemDataSet("", base.AppDataSet);
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, false);
            }
        }

    }
}
