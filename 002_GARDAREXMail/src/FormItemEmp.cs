/*
 * Edits one employee item and its contact card in a dialog with two modes, chosen by the
 * constructor: an empty item id builds new rows, and any other id loads the stored row and applies
 * the item's rights. Load fetches the data set once, fills in defaults or applies rights, makes
 * sure the aop_itemman card row exists, then binds the controls. Every later handler reads and
 * writes Rows[0] of the item table and of aop_itemman. The mail box links the item to a registered
 * account through a lookup that returns an id and a name. Owner grants are kept in aov_itemown for
 * the grid and in aop_itemown, and the code always changes both together. OK validates the input,
 * checks the name, stamps the edit, passes the whole set to the save call and then refreshes the
 * frame.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using GARDAREX.Common;
using GARDAREX.Win;

namespace GARDAREX.Mail {
    /// <summary>
    /// 员工-属性(新建或修改员工Ba2/主管Ba5,关联员工在OQ中注册的账号)
    /// </summary>
    public partial class FormItemEmp : MyForm {
        /// <summary>
        /// Empty until the edit constructor sets it or LoadItem gives a new item a fresh id; its
        /// emptiness at load is what selects new mode.
        /// </summary>
        private string _ItemID = "";
        private string _ItemType = "";
        /// <summary>
        /// Base type passed to the save and refresh calls; it stays Ba2 unless the loaded row's
        /// type1_type holds another value.
        /// </summary>
        private string _BaseType = "Ba2";
        /// <summary>
        /// Parent id used by the name check and the frame refresh; set by the new constructor or
        /// read back from the loaded row.
        /// </summary>
        private string _ParentItem = "";
        private string _ParentNamePath = "";

        /// <summary>
        /// 员工属性(修改)
        /// </summary>
        /// <param name="itemID">item_id</param>
        public FormItemEmp(string itemID) {
            InitializeComponent();
            _ItemID = itemID;
        }

        /// <summary>
        /// 员工属性(新增)
        /// </summary>
        /// <param name="itemType">类型ID(type1_id)</param>
        /// <param name="parentItem">上级ID(部门)</param>
        /// <param name="parentNamePath">上级路径</param>
        public FormItemEmp(string itemType, string parentItem, string parentNamePath) {
            InitializeComponent();
            _ItemType = itemType;
            _ParentItem = parentItem;
            _ParentNamePath = parentNamePath;
        }

        /// <summary>
        /// Any load failure leaves the form open but disables the tabs and OK, so a half-loaded
        /// item cannot be saved.
        /// </summary>
        private void FormItemEmp_Load(object sender, EventArgs e) {
            try {
                LoadItem();
            } catch (Exception ex) {
                MessageBoxShow(ex.Message, ex.ToString(), false);
                tabMain.Enabled = false;
                bOk.Enabled = false;
            }
        }

        private void LoadItem() {
            // Called while _ItemID still holds the caller's value, so in new mode the id passed is
            // empty and the new row is added to Tables[0] of the set that comes back.
            AppDataSet = AppSrv.ItemDataGet("aop_item", _ItemID, "Ba2");

            if (_ItemID == "") {
                //新建
                DataRow drItem = AppDataSet.Tables[0].NewRow();
                // The fresh id is taken here, before the card row below is built, because that
                // row's itemman_item copies it.
                _ItemID = AppSrv.NewGuid;
                drItem["item_id"] = _ItemID;
                drItem["item_org"] = AppSrv.SessionOrgGod;
                drItem["item_type"] = _ItemType;
                drItem["item_name"] = "";
                drItem["item_read"] = "0";
                drItem["item_parent"] = _ParentItem;
                drItem["item_sta"] = "1";
                drItem["item_del"] = "0";
                drItem["item_link"] = "0";
                drItem["item_no"] = 10;
                drItem["item_imp"] = "2";
                drItem["item_ca"] = "1";
                drItem["item_sex"] = "1";
                drItem["item_day"] = DateTime.Parse("1900-01-01");
                drItem["item_god"] = "";
                drItem["item_own"] = AppSrv.SessionUserID;
                drItem["item_ownname"] = AppSrv.SessionUserName;
                drItem["item_firstuser"] = AppSrv.SessionUserName;
                drItem["item_firstdate"] = DateTime.Now;
                drItem["item_loguser"] = AppSrv.SessionUserName;
                drItem["item_logdate"] = DateTime.Now;
                // The type name is copied only when the type cache has a row; otherwise type1_name
                // stays unset.
                DataTable type1 = AppSrv.ItemTypeCacheGet(_ItemType);
                if (type1.Rows.Count > 0) drItem["type1_name"] = type1.Rows[0]["type1_name"];
                AppDataSet.Tables[0].Rows.Add(drItem);
                Text = _ParentNamePath + "\\新建员工......";
            } else if (AppDataSet.Tables[0].Rows.Count > 0) {
                //修改
                if (!AppSrv.ItemRightGet(_ItemID, "3")) {
                    // Without right 3 every common control becomes read-only; right 4 alone
                    // governs the owner picker, and right 7 enables the owner grant controls,
                    // which are otherwise left unchanged.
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
                DataRow drItem = AppDataSet.Tables[0].Rows[0];
                // Type and parent are taken from the stored row, so the name check, save and
                // refresh use saved values rather than the empty constructor fields.
                _ItemType = drItem["item_type"].ToString();
                _ParentItem = drItem["item_parent"].ToString();
                // A manager (Ba5) is edited here too and saved under its own base type.
                if (drItem["type1_type"].ToString() != "") _BaseType = drItem["type1_type"].ToString();

                // The linked account cannot be changed once the employee exists.
                DbItemMail.Enabled = false;
                Text = drItem["item_path2"].ToString() + "......";
            }

            // Reached in both modes; a missing row in edit mode ends here with the form disabled,
            // and the card and binding steps are skipped.
            if (AppDataSet.Tables[0].Rows.Count == 0) {
                tabMain.Enabled = false;
                bOk.Enabled = false;
                return;
            }
            // The employee's contact card, added when the employee has none yet; later code
            // always reads Rows[0] of aop_itemman.
            if (AppDataSet.Tables["aop_itemman"].Rows.Count == 0) {
                DataRow drItemMan = AppDataSet.Tables["aop_itemman"].NewRow();
                drItemMan["itemman_org"] = AppSrv.SessionOrgGod;
                drItemMan["itemman_item"] = _ItemID;
                drItemMan["itemman_id"] = AppSrv.NewGuid;
                drItemMan["itemman_name"] = "";
                drItemMan["itemman_tel"] = "";
                drItemMan["itemman_mobi"] = "";
                drItemMan["itemman_fax"] = "";
                drItemMan["itemman_mail"] = "";
                drItemMan["itemman_msn"] = "";
                drItemMan["itemman_qq"] = "";
                drItemMan["itemman_ali"] = "";
                drItemMan["itemman_desc"] = "";
                drItemMan["itemman_no"] = 10;
                drItemMan["itemman_firstuser"] = AppSrv.SessionUserName;
                drItemMan["itemman_firstdate"] = DateTime.Now;
                drItemMan["itemman_lastuser"] = AppSrv.SessionUserName;
                drItemMan["itemman_lastdate"] = DateTime.Now;
                AppDataSet.Tables["aop_itemman"].Rows.Add(drItemMan);
            }
            // A disabled mail box cannot be typed in, so it shows the mail stored on the card
            // instead.
            if (!DbItemMail.Enabled) DbItemMail.Text = AppDataSet.Tables["aop_itemman"].Rows[0]["itemman_mail"].ToString();

            // Called after both rows are in place, so the controls see the defaults filled in
            // above.
            BindData();
        }

        protected override void OnPostLoad(EventArgs e) {
            // Focus goes to the mail box while it can still be edited, else to the name box.
            if (DbItemMail.Enabled) DbItemMail.Focus();
            else DbItemName.Focus();
        }

        /// <summary>
        /// The account is looked up by its mail; the reply "id|name" links the account to the item.
        /// </summary>
        private void DbItemMail_ItemChanged(object sender, System.ComponentModel.CancelEventArgs e) {
            if (!DbItemMail.Enabled) return;
            // An invalid address keeps focus in the box and skips the lookup. A reply that does
            // not split into exactly two parts changes nothing and shows no message; an empty
            // reply, for example, splits into one part.
            string mail = DbItemMail.Text.Trim();
            if (!CommonSrv.IsMailAddr(mail)) {
                DbItemMail.Focus();
                MessageBoxShow("请输入有效地邮件地址!", false);
                return;
            }
            try {
                string[] ss = AppSrv.GodManGet(mail).Split('|');
                if (ss.Length == 2) {
                    // Written to the rows and the boxes, so no value waits in a box never left.
                    AppDataSet.Tables[0].Rows[0]["item_god"] = ss[0];
                    AppDataSet.Tables[0].Rows[0]["item_name"] = ss[1];
                    AppDataSet.Tables[0].Rows[0]["item_code"] = ss[1];
                    AppDataSet.Tables["aop_itemman"].Rows[0]["itemman_mail"] = mail;
                    DbItemName.Text = ss[1];
                    DbItemCode.Text = ss[1];
                    DbItemManMail.Text = mail;
                }
            } catch (Exception e1) {
                MessageBoxShow(e1.Message, false);
            }
        }

        /// <summary>
        /// 所有者选择
        /// </summary>
        private object DbItemOwnName_PopOptionBox(object sender, PopOptionBoxEventArgs e) {
            // Single-selection list; only the first chosen entry is used, and null is returned
            // when nothing is chosen.
            FormListGod f = new FormListGod(false);
            if (f.ShowDialog() == DialogResult.OK) {
                List<HashItem> itemList = f.Message as List<HashItem>;
                if (itemList == null || itemList.Count < 1) {
                    return null;
                }
                HashItem v = itemList[0];
                AppDataSet.Tables[0].Rows[0]["item_own"] = v.Value;
                AppDataSet.Tables[0].Rows[0]["item_ownname"] = v.Text;
                return v.Text;
            }
            return null;
        }

        private void bRightAdd_Click(object sender, EventArgs e) {
            // Multi-selection list; each chosen owner not already granted on this item is added
            // once to both tables, so choosing an existing owner adds nothing. Both Rows.Add calls
            // pass values in the column order of their table, so a column change in either table
            // must be mirrored here.
            FormListGod f = new FormListGod(true);
            if (f.ShowDialog() == DialogResult.OK) {
                List<HashItem> itemList = f.Message as List<HashItem>;
                if (itemList == null) {
                    return;
                }
                string selectRowKey = "";
                foreach (HashItem h in itemList) {
                    selectRowKey = h.Value;
                    if (AppDataSet.Tables["aov_itemown"].Select("itemown_item = '" + _ItemID + "' AND itemown_own = '" + selectRowKey + "'").Length == 0) {
                        AppDataSet.Tables["aov_itemown"].Rows.Add(AppSrv.SessionOrgGod, _ItemID, selectRowKey, "2", "1", "0", "0", "0", "0", "0", "0", h.Text, '0');
                        AppDataSet.Tables["aop_itemown"].Rows.Add(AppSrv.SessionOrgGod, _ItemID, selectRowKey, '2', '1', '0', '0', '0', '0', '0', '0');
                    }
                }
                // selectRowKey holds the last chosen owner, which is selected in the grid even
                // when it was already granted; an empty choice leaves it empty and skips this.
                if (selectRowKey != "") {
                    dgvItemOwn.SelectRow(_ItemID, selectRowKey);
                }
            }
        }

        private void bRightDel_Click(object sender, EventArgs e) {
            // Only the first selected row is removed, and inherited rows are refused. The grid row
            // is deleted from aov_itemown and the matching aop_itemown row by item and owner,
            // keeping the two tables in step.
            List<DataRow> selRows = dgvItemOwn.SelectedDataRows;
            if (selRows != null && selRows.Count > 0) {
                if (selRows[0]["itemown_inherit"].ToString() == "1") {
                    MessageBoxShow("继承权限不能删除！", "继承自祖先的权限不能删除，可以选择拒绝", false);
                    return;
                }
                // The owner is read before Delete, because a deleted DataRow's current values can
                // no longer be read.
                string owner = selRows[0]["itemown_own"].ToString();
                selRows[0].Delete();
                new DataTableSrv(AppDataSet.Tables["aop_itemown"]).Delete("itemown_item = '" + _ItemID + "' AND itemown_own = '" + owner + "'");
            }
        }

        private void bItemOwnList_Click(object sender, EventArgs e) {
            FormListRight f = new FormListRight(_ItemID);
            f.ShowDialog();
        }

        private void FormItemEmp_FormClosing(object sender, FormClosingEventArgs e) {
            // Pending edits are ended before AppIsEditing is read, so a value still in a box
            // counts as a change; after a successful save AppCanClose skips the question.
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
            // A new employee must be a registered account, so its mail must resolve; an existing
            // one keeps the account it was linked to.
            string mail = DbItemMail.Text.Trim();
            // Only an enabled mail box needs a valid address here.
            if (DbItemMail.Enabled && !CommonSrv.IsMailAddr(mail)) {
                DbItemMail.Focus();
                MessageBoxShow("请输入有效地邮件地址!", false);
                return;
            }
            string itemName = DbItemName.Text.Trim();
            if (itemName == "") {
                MessageBoxShow("【姓名】不能为空", false);
                DbItemName.Focus();
                return;
            }
            if (!CommonSrv.IsValidName(itemName)) {
                MessageBoxShow("【姓名】不能包含非法字符: [ ] 【 】 \\ 等等", false);
                DbItemName.Focus();
                return;
            }
            Cursor = Cursors.WaitCursor;
            try {
                if (DbItemMail.Enabled) {
                    // The account id is looked up again at save, because the box may have changed
                    // without its change handler writing item_god; a reply not of two parts keeps
                    // the earlier id.
                    string[] ss = AppSrv.GodManGet(mail).Split('|');
                    if (ss.Length == 2) AppDataSet.Tables[0].Rows[0]["item_god"] = ss[0];
                }

                string parentPath = "";
                // ItemNameCheck returns -1 to block the name and 0 to ask the user; any other
                // value goes on. parentPath is shown as the message detail.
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

                // Edits are ended again after the name-check dialogs, then the trimmed name
                // overwrites the bound value.
                AppEndEdit();
                DataRow drItem = AppDataSet.Tables[0].Rows[0];
                drItem["item_name"] = itemName;
                // The card's name is kept equal to the item name.
                AppDataSet.Tables["aop_itemman"].Rows[0]["itemman_name"] = itemName;
                // Last-change stamps on the item and the card are written only when AppIsEditing
                // reports a change.
                if (AppIsEditing) {
                    drItem["item_lastuser"] = AppSrv.SessionUserName;
                    drItem["item_lastdate"] = DateTime.Now;
                    AppDataSet.Tables["aop_itemman"].Rows[0]["itemman_lastuser"] = AppSrv.SessionUserName;
                    AppDataSet.Tables["aop_itemman"].Rows[0]["itemman_lastdate"] = DateTime.Now;
                }
                // The two check boxes are passed as "1" or "0" flags together with the whole data
                // set, so the item, the card and both owner tables go in one call.
                AppSrv.ItemDataSet(_BaseType, AppDataSet, cbItemRightReset.Checked ? "1" : "0", cbItemOwnReset.Checked ? "1" : "0");
                AppIsEditing = false;
                // Saved: closing must not ask to discard changes.
                AppCanClose = true;
                Cursor = Cursors.Default;

                // The refresh runs after the save, so the frame shows the stored item.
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
