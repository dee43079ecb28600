/*
 * Shows and edits the properties of one stored item in a dialog. Load fetches the item's row by
 * its id, caches its type, type code, parent and name in fields, and fills the icon, size and
 * title. It also makes the controls read-only when the user lacks right "3", or when the type code
 * marks a fixed item. OK commits pending edits, checks a changed name for invalid characters and
 * clashes, stamps the row with user and time, saves it and asks the main frame to refresh. Closing
 * asks before discarding unsaved edits unless a save has set AppCanClose.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GARDAREX.Common;
using GARDAREX.Win;

namespace GARDAREX.Mail {
    /// <summary>
    /// 项目属性(目录、部门、员工、联系人以外的项目:名称、类型、路径、所有者、大小、日期、说明)
    /// </summary>
    public partial class FormItemProperty : MyForm {
        /// <summary>
        /// Id given to the constructor; the other fields are filled from the loaded row and stay
        /// empty if no row is found.
        /// </summary>
        private string _ItemID = "";
        private string _ItemType = "";
        private string _TypeCode = "";
        private string _ParentItem = "";
        private string _ItemName = "";

        /// <summary>
        /// 项目属性
        /// </summary>
        /// <param name="itemID">item_id</param>
        public FormItemProperty(string itemID) {
            InitializeComponent();
            _ItemID = itemID;
        }

        private void FormItemProperty_Load(object sender, EventArgs e) {
            try {
                AppDataSet = AppSrv.ItemDataGet("aop_item", _ItemID);
                // No row for the id: the tabs and OK are disabled, so bOk_Click never reads
                // Rows[0] of an empty table.
                if (AppDataSet.Tables[0].Rows.Count == 0) {
                    tabMain.Enabled = false;
                    bOk.Enabled = false;
                    return;
                }
                DataRow dr = AppDataSet.Tables[0].Rows[0];
                _ItemType = dr["item_type"].ToString();
                _TypeCode = dr["type1_type"].ToString();
                _ParentItem = dr["item_parent"].ToString();
                _ItemName = dr["item_name"].ToString();

                Image image = ResSrv.GetImageFromType(_TypeCode);
                if (image != null) pImag.Image = image;
                // A DBNull size leaves the label blank instead of failing in Convert.ToInt64.
                lItemSize.Text = dr["item_size"] == DBNull.Value ? "" : CommonSrv.FormatSizeToKB(Convert.ToInt64(dr["item_size"]));
                Text = _ItemName + " 属性";

                // Without right "3" every common control goes read-only; the name lock below
                // applies only to users who hold that right.
                if (!AppSrv.ItemRightGet(_ItemID, "3")) {
                    foreach (ICommonControl con in AppSrv.GetICommonControls(this)) {
                        con.SetReadOnly(true);
                    }
                } else if (_TypeCode == "Ba0" || _TypeCode == "Ba1" || _TypeCode.StartsWith("B0")) {
                    // The boxes, the personal root and the company keep their names.
                    DbItemName.ReadOnly = true;
                }
                BindData();
            } catch (Exception ex) {
                // Any load failure leaves the dialog open but disabled, the same as the empty
                // case.
                MessageBoxShow(ex.Message, ex.ToString(), false);
                tabMain.Enabled = false;
                bOk.Enabled = false;
            }
        }

        private void FormItemProperty_FormClosing(object sender, FormClosingEventArgs e) {
            AppEndEdit();
            // AppEndEdit runs first so a pending edit counts in AppIsEditing; choosing Cancel in
            // the prompt keeps the form open.
            if (!AppCanClose && AppIsEditing && MessageBoxShow("【" + DbItemName.Text + "】资料已发生改变，确认放弃？", true) == DialogResult.Cancel) {
                e.Cancel = true;
            }
        }

        private void bCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void bOk_Click(object sender, EventArgs e) {
            // Pushes a value still being typed into the bound row.
            Validate();
            AppEndEdit();
            // Nothing changed: the dialog just closes.
            if (!AppIsEditing) {
                DialogResult = DialogResult.OK;
                Close();
                return;
            }
            string itemName = DbItemName.Text.Trim();
            if (itemName == "") {
                MessageBoxShow("【名称】不能为空", false);
                DbItemName.Focus();
                return;
            }
            // Every early return and the catch reset the cursor to Default.
            Cursor = Cursors.WaitCursor;
            try {
                // Only a new name is checked; stored names (mail subjects) may hold any character.
                if (itemName != _ItemName) {
                    if (!CommonSrv.IsValidName(itemName)) {
                        Cursor = Cursors.Default;
                        MessageBoxShow("【名称】不能包含非法字符: [ ] 【 】 \\ 等等", false);
                        return;
                    }
                    string parentPath = "";
                    // A result of -1 means the name is taken and refused; 0 means it exists but
                    // may be kept after confirmation; other values pass. parentPath is shown in
                    // the messages.
                    int i = AppSrv.ItemNameCheck(itemName, _ItemType, _ParentItem, _ItemID, out parentPath);
                    if (i == -1) {
                        Cursor = Cursors.Default;
                        MessageBoxShow("【" + itemName + "】已存在,不允许重名！", parentPath, false);
                        return;
                    }
                    if (i == 0 && MessageBoxShow("【" + itemName + "】已存在,确认继续？", parentPath, true) == DialogResult.Cancel) {
                        Cursor = Cursors.Default;
                        return;
                    }
                }
                DataRow dr = AppDataSet.Tables[0].Rows[0];
                // The new name, last user and time go into the cached row, and then the whole data
                // set is saved.
                dr["item_name"] = itemName;
                dr["item_lastuser"] = AppSrv.SessionUserName;
                dr["item_lastdate"] = DateTime.Now;
                AppSrv.ItemDataSet("", AppDataSet);
                AppIsEditing = false;
                // Saved: closing must not ask to discard changes.
                AppCanClose = true;
                Cursor = Cursors.Default;

                // Runs only after a successful save; the type code and parent come from load time.
                AppSrv.AppFrame.RefreshItem(_ItemID, _TypeCode, _ParentItem);
                DialogResult = DialogResult.OK;
                Close();
            } catch (Exception ex) {
                // A failed save keeps the dialog open with its edits, so OK can be pressed again.
                Cursor = Cursors.Default;
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }
    }
}
