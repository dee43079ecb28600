/*
 * Loads the junk-mail filter level and the table of safe and blocked senders from AppSrv when the
 * form opens, lets the user add, edit and delete entries in two grids, and saves both back when OK
 * is clicked. AppDataSet is the shared state: the load handler fills it, the button handlers
 * change its aop_emsl table in memory, and bOk_Click hands it to MailSafeSave with the chosen
 * level. Both pages share the same handlers, and GridOf works out from the clicked button which
 * grid and which list type apply. Entries whose emsl_god is empty hold for the whole company, and
 * only the organisation account may edit or delete them. If loading fails, the tabs and the OK
 * button are disabled so nothing can be saved.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using GARDAREX.Win;

namespace GARDAREX.Mail {
    /// <summary>
    /// 垃圾邮件选项(过滤级别god_safe,安全发件人/阻止发件人名单aop_emsl)
    /// </summary>
    public partial class FormMailSafe : MyForm {
        /// <summary>
        /// 垃圾邮件选项
        /// </summary>
        public FormMailSafe() {
            InitializeComponent();
        }

        private void FormMailSafe_Load(object sender, EventArgs e) {
            try {
                // god_safe: "0" no filtering, "1" blocked senders to the junk box, "2" safe senders only.
                string godSafe;
                AppDataSet = AppSrv.MailSafeGet(out godSafe);
                rbSafe0.Checked = godSafe == "0";
                rbSafe2.Checked = godSafe == "2";
                // Any other value, including null, falls back to level 1.
                rbSafe1.Checked = !rbSafe0.Checked && !rbSafe2.Checked;
                BindData();
            } catch (Exception ex) {
                MessageBoxShow(ex.Message, ex.ToString(), false);
                tabMain.Enabled = false;
                bOk.Enabled = false;
            }
        }

        /// <summary>
        /// Only the organisation account may change entries that hold for the whole company
        /// (emsl_god ""), as in FormMailSafe1.
        /// </summary>
        private bool IsOrgAdmin {
            get { return AppSrv.SessionUserID == AppSrv.SessionUserOrg; }
        }

        private object dgvSafe_PreCellFormatting(DataRowView dataRowView, string dataColumnName, object value) {
            if (dataColumnName == "emsl_god" && dataRowView != null) {
                // An empty or null owner shows as 公共 and any other owner as 个人. Other columns pass
                // through unchanged.
                return value == null || value.ToString() == "" ? "公共" : "个人";
            }
            return value;
        }

        /// <summary>
        /// The list of the clicked button's page and its list type ("1" safe, "0" blocked).
        /// </summary>
        private MyDataGridView GridOf(object sender, out string emslType) {
            // Every other sender, including each blocked-list button, maps to the blocked grid and
            // type "0".
            bool white = sender == bWhiteAdd || sender == bWhiteEdit || sender == bWhiteDel;
            emslType = white ? "1" : "0";
            return white ? dgvWhite : dgvBlack;
        }

        /// <summary>
        /// Adds an entry, or moves an existing one of the same owner and address to this list.
        /// </summary>
        private void AddEntry(string emslAddr, string emslGod, string emslType, MyDataGridView grid) {
            DataTable emsl = AppDataSet.Tables["aop_emsl"];
            // The two-value Find needs the table's primary key to be owner and then address, in
            // that order.
            DataRow row = emsl.Rows.Find(new object[] { emslGod, emslAddr });
            if (row == null) {
                row = emsl.NewRow();
                row["emsl_org"] = AppSrv.SessionOrgGod;
                row["emsl_god"] = emslGod;
                row["emsl_addr"] = emslAddr;
                row["emsl_firstdate"] = DateTime.Now;
                row["emsl_type"] = emslType;
                emsl.Rows.Add(row);
            } else {
                // An existing row keeps its first date and only changes list, so an address moves
                // from the blocked list to the safe list instead of being duplicated.
                row["emsl_type"] = emslType;
            }
            grid.SelectRow(emslGod, emslAddr);
        }

        private void bSafeAdd_Click(object sender, EventArgs e) {
            string emslType;
            MyDataGridView grid = GridOf(sender, out emslType);
            FormMailSafe1 f = new FormMailSafe1("", false);
            if (f.ShowDialog() == DialogResult.OK) {
                AddEntry(f.Messages[0].ToString().ToLower(), f.Messages[1].ToString(), emslType, grid);
            }
        }

        private void bSafeEdit_Click(object sender, EventArgs e) {
            string emslType;
            MyDataGridView grid = GridOf(sender, out emslType);
            List<DataRow> rows = grid.SelectedDataRows;
            // Only the first selected row is edited.
            if (rows.Count == 0 || rows[0] == null) return;
            DataRow row = rows[0];
            string emslGod = row["emsl_god"].ToString();
            if (emslGod == "" && !IsOrgAdmin) {
                MessageBoxShow("公共地址只有管理员才能修改！", false);
                return;
            }
            FormMailSafe1 f = new FormMailSafe1(row["emsl_addr"].ToString(), emslGod == "");
            if (f.ShowDialog() == DialogResult.OK) {
                string newAddr = f.Messages[0].ToString().ToLower();
                string newGod = f.Messages[1].ToString();
                // The address and owner are the row's key, so a changed entry replaces the row.
                if (newAddr != row["emsl_addr"].ToString() || newGod != emslGod) {
                    // Deleting before adding lets AddEntry create the row under the new key. If
                    // the dialog returns the same address after lowercasing and the same owner,
                    // nothing changes.
                    row.Delete();
                    AddEntry(newAddr, newGod, emslType, grid);
                }
            }
        }

        private void bSafeDel_Click(object sender, EventArgs e) {
            string emslType;
            MyDataGridView grid = GridOf(sender, out emslType);
            List<DataRow> rows = grid.SelectedDataRows;
            if (rows.Count == 0 || rows[0] == null) return;
            if (rows[0]["emsl_god"].ToString() == "" && !IsOrgAdmin) {
                MessageBoxShow("公共地址只有管理员才能删除！", false);
                return;
            }
            // This only marks the row in memory; the server sees it when bOk_Click saves.
            rows[0].Delete();
        }

        private void dgvSafe_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // A header double-click has RowIndex -1 and is ignored. The grid is swapped for its
            // page's edit button so that GridOf picks the right list.
            if (e.RowIndex < 0) return;
            bSafeEdit_Click(sender == dgvWhite ? bWhiteEdit : bBlackEdit, e);
        }

        private void bOk_Click(object sender, EventArgs e) {
            try {
                string godSafe = rbSafe0.Checked ? "0" : (rbSafe2.Checked ? "2" : "1");
                AppSrv.MailSafeSave(AppDataSet, godSafe);
                // The form closes only after a successful save; on an exception it stays open with
                // the edits kept.
                DialogResult = DialogResult.OK;
            } catch (Exception ex) {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }
    }
}
