/*
 * Lets the signed-in user set one reminder time and text for several items at once, or clear it.
 * Load fetches the user's reminders for the whole list into AppDataSet and fills the controls from
 * the first active one. OK updates or adds one row per item and saves the set in one call. Clear
 * calls the clear service once per item. Both close with DialogResult.OK, with Message set to 1 or
 * 0.
 */
using System;
using System.Data;
using System.Windows.Forms;

using GARDAREX.Win;

namespace GARDAREX.Mail {
    /// <summary>
    /// 添加提醒(为选定项目设置本人的提醒时间和内容;Message返回各项目的提醒数)
    /// </summary>
    public partial class FormItemWarn : MyForm {
        /// <summary>
        /// Parsed IDs; they drive the count label and both per-item loops.
        /// </summary>
        private string[] _ItemIDs = null;
        /// <summary>
        /// The raw list, passed unchanged to MailWarnGet.
        /// </summary>
        private string _ItemList = "";

        /// <summary>
        /// 添加提醒
        /// </summary>
        /// <param name="itemIDs">项目ID列表,以|分隔</param>
        public FormItemWarn(string itemIDs) {
            InitializeComponent();
            _ItemList = itemIDs;
            // RemoveEmptyEntries drops blanks: "a||b|" gives two IDs, and an empty string gives
            // none, so the loops below then do nothing.
            _ItemIDs = itemIDs.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
        }

        private void FormItemWarn_Load(object sender, EventArgs e) {
            lItemCount.Text = "为选定的 " + _ItemIDs.Length + " 个项目添加提醒";
            // The default is one hour ahead, so opening at 14:20 gives 15:20. An active reminder
            // found below replaces it.
            DbWarnDate.Value = DateTime.Now.AddHours(1);
            try {
                // The caller's reminders on these items: aop_itemwarn, one row an item.
                AppDataSet = AppSrv.MailWarnGet(_ItemList);
                // Only rows with warn_sta '1' count, and the first one found fills the shared
                // fields for every item.
                DataRow[] rows = AppDataSet.Tables[0].Select("warn_sta = '1'");
                if (rows.Length > 0) {
                    // An existing reminder is shown so that it can be changed or cleared.
                    if (rows[0]["warn_date"] != DBNull.Value) DbWarnDate.Value = (DateTime)rows[0]["warn_date"];
                    DbWarnText.Text = rows[0]["warn_text"].ToString();
                    bClear.Enabled = true;
                }
            } catch (Exception ex) {
                MessageBoxShow(ex.Message, ex.ToString(), false);
                // Without the loaded table bOk_Click has nothing to update, so saving is blocked.
                bOk.Enabled = false;
            }
        }

        private void bOk_Click(object sender, EventArgs e) {
            try {
                DataTable warn = AppDataSet.Tables[0];
                foreach (string itemID in _ItemIDs) {
                    // Find needs a primary key of item and user on the table. A miss means this
                    // user has no reminder row for the item yet, so one is added.
                    DataRow row = warn.Rows.Find(new object[] { itemID, AppSrv.SessionUserID });
                    if (row == null) {
                        row = warn.NewRow();
                        row["warn_org"] = AppSrv.SessionOrgGod;
                        row["warn_item"] = itemID;
                        row["warn_god"] = AppSrv.SessionUserID;
                        warn.Rows.Add(row);
                    }
                    row["warn_date"] = DbWarnDate.Value;
                    row["warn_text"] = DbWarnText.Text.Trim();
                    // Status '1' marks the reminder active, the same filter Load uses.
                    row["warn_sta"] = "1";
                }
                AppSrv.MailWarnSave(AppDataSet);
                // Each item now holds one reminder of the caller.
                Message = 1;
                DialogResult = DialogResult.OK;
            } catch (Exception ex) {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        private void bClear_Click(object sender, EventArgs e) {
            try {
                foreach (string itemID in _ItemIDs) {
                    // One call per item; an exception stops the loop and leaves items already
                    // cleared as they are.
                    AppSrv.MailWarnClear(itemID);
                }
                Message = 0;
                DialogResult = DialogResult.OK;
            } catch (Exception ex) {
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }
    }
}
