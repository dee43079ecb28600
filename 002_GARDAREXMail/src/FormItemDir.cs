/*
 * Shows a folder item in a dialog to create or edit it, and saves it through AppSrv under
 * `_BaseType`. The constructor used sets the mode: an empty `_ItemID` means create. `LoadItem`
 * fetches the item's data set and then either adds a new row with defaults or applies the user's
 * rights to the controls, and then binds. The owner picker and the rights add and remove handlers
 * edit the loaded rows in memory, keeping `aov_itemown` and `aop_itemown` in step. OK validates
 * the name, checks for duplicates, saves, refreshes the main frame and closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using GARDAREX.Common;
using GARDAREX.Win;

namespace GARDAREX.Mail {
    /// <summary>
    /// 目录-属性(新建或修改工作目录B10)
    /// </summary>
    public partial class FormItemDir : MyForm {
        /// <summary>
        /// Empty until set. In create mode `LoadItem` replaces it with a new GUID, and every later
        /// call uses that GUID.
        /// </summary>
        private string _ItemID = "";
        private string _ItemType = "";
        private string _ParentItem = "";
        private string _ParentNamePath = "";
        /// <summary>
        /// 基本类型及其名称(FormItemDept改为部门Ba3)
        /// </summary>
        protected string _BaseType = "B10";
        protected string _BaseName = "目录";

        /// <summary>
        /// 目录属性(修改)
        /// </summary>
        /// <param name="itemID">item_id</param>
        public FormItemDir(string itemID) {
            InitializeComponent();
            _ItemID = itemID;
        }

        /// <summary>
        /// 目录属性(新增)
        /// </summary>
        /// <param name="itemType">类型ID(type1_id)</param>
        /// <param name="parentItem">上级ID</param>
        /// <param name="parentNamePath">上级路径</param>
        public FormItemDir(string itemType, string parentItem, string parentNamePath) {
            InitializeComponent();
            _ItemType = itemType;
            _ParentItem = parentItem;
            _ParentNamePath = parentNamePath;
        }

        /// <summary>
        /// A load failure keeps the form open, but with the tabs and OK disabled, so nothing can be
        /// saved.
        /// </summary>
        private void FormItemDir_Load(object sender, EventArgs e) {
            try {
                LoadItem();
            } catch (Exception ex) {
                MessageBoxShow(ex.Message, ex.ToString(), false);
                tabMain.Enabled = false;
                bOk.Enabled = false;
            }
        }

        /// <summary>
        /// Callers pass an empty id in create mode, so the GUID is assigned only after the data set
        /// is fetched.
        /// </summary>
        private void LoadItem() {
            AppDataSet = AppSrv.ItemDataGet("aop_item", _ItemID, _BaseType);
            if (_ItemID == "") {
                //新建
                DataRow dr = AppDataSet.Tables[0].NewRow();
                // The GUID is assigned before any rights row exists, so rows added by
                // `bRightAdd_Click` and the save share this id.
                _ItemID = AppSrv.NewGuid;
                dr["item_id"] = _ItemID;
                dr["item_org"] = AppSrv.SessionOrgGod;
                dr["item_type"] = _ItemType;
                dr["item_name"] = "";
                dr["item_read"] = "0";
                dr["item_parent"] = _ParentItem;
                dr["item_sta"] = "1";
                dr["item_del"] = "0";
                dr["item_link"] = "0";
                dr["item_no"] = 10;
                dr["item_imp"] = "2";
                dr["item_own"] = AppSrv.SessionUserID;
                dr["item_ownname"] = AppSrv.SessionUserName;
                dr["item_firstuser"] = AppSrv.SessionUserName;
                dr["item_firstdate"] = DateTime.Now;
                dr["item_loguser"] = AppSrv.SessionUserName;
                dr["item_logdate"] = DateTime.Now;
                // The type name shown on the form comes from the session's type cache.
                DataTable type1 = AppSrv.ItemTypeCacheGet(_ItemType);
                if (type1.Rows.Count > 0) dr["type1_name"] = type1.Rows[0]["type1_name"];
                AppDataSet.Tables[0].Rows.Add(dr);

                lItemPath.Text = _ParentNamePath;
                // A parent path of "A\B" gives the title "A\B\新建目录......".
                Text = _ParentNamePath + "\\新建" + _BaseName + "......";
            } else if (AppDataSet.Tables[0].Rows.Count > 0) {
                //修改
                if (!AppSrv.ItemRightGet(_ItemID, "3")) {
                    foreach (ICommonControl con in AppSrv.GetICommonControls(this)) {
                        con.SetReadOnly(true);
                    }
                }
                if (!AppSrv.ItemRightGet(_ItemID, "4")) {
                    DbItemOwnName.Enabled = false;
                }
                //授权
                if (AppSrv.ItemRightGet(_ItemID, "7")) {
                    bItemOwnAdd.Enabled = true;
                    bItemOwnDel.Enabled = true;
                    panelItemOwn.Enabled = true;
                    bItemOwnList.Enabled = true;
                    cbItemOwnReset.Enabled = true;
                    cbItemRightReset.Enabled = true;
                }
                DataRow dr = AppDataSet.Tables[0].Rows[0];
                // Reloaded from the row so the name check and the frame refresh use the stored
                // type and parent.
                _ItemType = dr["item_type"].ToString();
                _ParentItem = dr["item_parent"].ToString();
                // item_path2 ends with the folder's own name; the location shown is its parent's.
                string path2 = dr["item_path2"].ToString();
                // "Root\Docs\Plan" shows "Root\Docs". A path with no backslash after position 0,
                // such as "Plan" or "\Plan", is shown whole.
                lItemPath.Text = path2.LastIndexOf('\\') > 0 ? path2.Substring(0, path2.LastIndexOf('\\')) : path2;
                Text = path2 + "......";
            }

            // An item that failed to load or was deleted leaves the form open with tabs and OK off.
            if (AppDataSet.Tables[0].Rows.Count == 0) {
                tabMain.Enabled = false;
                bOk.Enabled = false;
                return;
            }

            // Reached only when a row exists.
            BindData();
        }

        /// <summary>
        /// Runs after loading and puts the cursor in the name box with its text selected, ready to
        /// overwrite.
        /// </summary>
        protected override void OnPostLoad(EventArgs e) {
            DbItemName.Focus();
            DbItemName.SelectAll();
        }

        /// <summary>
        /// 所有者选择
        /// </summary>
        private object DbItemOwnName_PopOptionBox(object sender, PopOptionBoxEventArgs e) {
            // Only the first returned entry is used. Its id and name go straight into the item
            // row, and the name is returned for display.
            FormListGod f = new FormListGod(false);
            if (f.ShowDialog() == DialogResult.OK) {
                List<HashItem> itemList = f.Message as List<HashItem>;
                if (itemList == null || itemList.Count < 1) {
                    // Cancel or an empty selection returns null without touching the row.
                    return null;
                }
                HashItem v = itemList[0];
                AppDataSet.Tables[0].Rows[0]["item_own"] = v.Value;
                AppDataSet.Tables[0].Rows[0]["item_ownname"] = v.Text;
                return v.Text;
            }
            return null;
        }

        /// <summary>
        /// Adds one rights pair for each chosen user or department that the item does not already
        /// have. Duplicates are skipped, but they still count as the last key for the grid
        /// selection.
        /// </summary>
        private void bRightAdd_Click(object sender, EventArgs e) {
            FormListGod f = new FormListGod(true);
            if (f.ShowDialog() == DialogResult.OK) {
                List<HashItem> itemList = f.Message as List<HashItem>;
                if (itemList == null) {
                    return;
                }
                string selectRowKey = "";
                foreach (HashItem h in itemList) {
                    selectRowKey = h.Value;
                    // aov_itemown feeds the grid and check boxes, aop_itemown is what is saved.
                    if (AppDataSet.Tables["aov_itemown"].Select("itemown_item = '" + _ItemID + "' AND itemown_own = '" + selectRowKey + "'").Length == 0) {
                        // Both rows carry the same org, item and owner keys, which lets
                        // `bRightDel_Click` find the saved row. Only the view row gets the display
                        // name for the grid.
                        AppDataSet.Tables["aov_itemown"].Rows.Add(AppSrv.SessionOrgGod, _ItemID, selectRowKey, "2", "1", "0", "0", "0", "0", "0", "0", h.Text, '0');
                        AppDataSet.Tables["aop_itemown"].Rows.Add(AppSrv.SessionOrgGod, _ItemID, selectRowKey, '2', '1', '0', '0', '0', '0', '0', '0');
                    }
                }
                if (selectRowKey != "") {
                    dgvItemOwn.SelectRow(_ItemID, selectRowKey);
                }
            }
        }

        /// <summary>
        /// Acts on the first selected row only. Inherited rows, marked by `itemown_inherit` "1",
        /// are refused.
        /// </summary>
        private void bRightDel_Click(object sender, EventArgs e) {
            List<DataRow> selRows = dgvItemOwn.SelectedDataRows;
            if (selRows != null && selRows.Count > 0) {
                if (selRows[0]["itemown_inherit"].ToString() == "1") {
                    MessageBoxShow("继承权限不能删除！", "继承自祖先的权限不能删除，可以选择拒绝", false);
                    return;
                }
                // Read before `Delete`, because a deleted `DataRow`'s current values can no longer
                // be read.
                string owner = selRows[0]["itemown_own"].ToString();
                selRows[0].Delete();
                // Removes the matching saved row so the removal is persisted on save.
                new DataTableSrv(AppDataSet.Tables["aop_itemown"]).Delete("itemown_item = '" + _ItemID + "' AND itemown_own = '" + owner + "'");
            }
        }

        /// <summary>
        /// Modal and read-only. The dialog result is ignored.
        /// </summary>
        private void bItemOwnList_Click(object sender, EventArgs e) {
            FormListRight f = new FormListRight(_ItemID);
            f.ShowDialog();
        }

        private void FormItemDir_FormClosing(object sender, FormClosingEventArgs e) {
            // Flushes pending edits first so `AppIsEditing` reflects them. Closing is blocked only
            // when the form is unsaved, has changes, and the user answers Cancel.
            AppEndEdit();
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
            // The name is taken from the control and trimmed, so an all-space name counts as
            // empty.
            string itemName = DbItemName.Text.Trim();
            if (itemName == "") {
                MessageBoxShow("【" + _BaseName + "名称】不能为空", false);
                DbItemName.Focus();
                return;
            }
            if (!CommonSrv.IsValidName(itemName)) {
                MessageBoxShow("【" + _BaseName + "名称】不能包含非法字符: [ ] 【 】 \\ 等等", false);
                DbItemName.Focus();
                return;
            }
            // Every early return and the catch block reset the cursor by hand.
            Cursor = Cursors.WaitCursor;
            try {
                string parentPath = "";
                // -1 forbids the duplicate name, 0 lets the user confirm it.
                int i = AppSrv.ItemNameCheck(itemName, _ItemType, _ParentItem, _ItemID, out parentPath);
                // `parentPath` from the check is shown as the message detail.
                if (i == -1) {
                    Cursor = Cursors.Default;
                    MessageBoxShow("【" + itemName + "】已存在,不允许重名！", parentPath, false);
                    return;
                }
                if (i == 0 && MessageBoxShow("【" + itemName + "】已存在,确认继续？", parentPath, true) == DialogResult.Cancel) {
                    Cursor = Cursors.Default;
                    return;
                }

                // Flushes the bound edits so `AppIsEditing` is current before the audit stamp is
                // decided.
                AppEndEdit();
                DataRow dr = AppDataSet.Tables[0].Rows[0];
                dr["item_name"] = itemName;
                // `item_lastuser` and `item_lastdate` are stamped only when something was edited.
                if (AppIsEditing) {
                    dr["item_lastuser"] = AppSrv.SessionUserName;
                    dr["item_lastdate"] = DateTime.Now;
                }
                // The two flags ask the server to give every sub-item these rights and this owner.
                AppSrv.ItemDataSet(_BaseType, AppDataSet, cbItemRightReset.Checked ? "1" : "0", cbItemOwnReset.Checked ? "1" : "0");
                AppIsEditing = false;
                // Saved: closing must not ask to discard changes.
                AppCanClose = true;
                Cursor = Cursors.Default;

                // The frame is told the item, type and parent so it can show the new or renamed
                // folder before the dialog closes.
                AppSrv.AppFrame.RefreshItem(_ItemID, _BaseType, _ParentItem);
                DialogResult = DialogResult.OK;
                Close();
            } catch (Exception ex) {
                Cursor = Cursors.Default;
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }
    }
}
