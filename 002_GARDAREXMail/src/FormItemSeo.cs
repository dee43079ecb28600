/*
 * Shows the property dialog for a B09 search item. The constructor chosen picks edit mode (an item
 * ID) or new mode (optionally under a parent). Load fills AppDataSet. In new mode it adds a
 * defaulted row with a fresh ID; in edit mode it enables the authorization controls only after a
 * rights check. The owner picker and the add/delete buttons change the permission rows in
 * AppDataSet, keeping aov_itemown and aop_itemown in step. OK checks the name, saves through
 * AppSrv, returns the item's details in Message and refreshes the item in the main frame.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using GARDAREX.Common;
using GARDAREX.Win;

namespace GARDAREX.Mail {
    /// <summary>
    /// 搜索-属性
    /// </summary>
    public partial class FormItemSeo : MyForm {
        /// <summary>
        /// Empty means new mode until Load assigns a fresh GUID. From then on every permission row
        /// and the save are keyed on this value.
        /// </summary>
        string _ItemID = "";
        /// <summary>
        /// In edit mode this stays empty until Load reads item_parent from the stored row. That
        /// value is later passed to RefreshItem.
        /// </summary>
        string _ParentItem = "";
        string _ParentNamePath = "";

        /// <summary>
        /// 搜索属性(新增)
        /// </summary>
        public FormItemSeo() {
            InitializeComponent();
        }

        /// <summary>
        /// 搜索属性(修改)
        /// </summary>
        /// <param name="itemID">item_id</param>
        public FormItemSeo(string itemID)
            : this() {
            _ItemID = itemID;
        }

        /// <summary>
        /// 搜索属性(新增)
        /// </summary>
        /// <param name="parentItem">上级ID</param>
        public FormItemSeo(string parentItem, string parentNamePath)
            : this() {
            _ParentItem = parentItem;
            _ParentNamePath = parentNamePath;
        }

        private void FormItemSeo_Load(object sender, EventArgs e) {

            // The first table is used as the aop_item row. The permission handlers also look up
            // tables named aov_itemown and aop_itemown in this data set, so it must contain them.
            AppDataSet = AppSrv.ItemDataGet("aop_item", _ItemID);

            if (_ItemID == "") {
                //新增模式
                DataRow newRow = AppDataSet.Tables[0].NewRow();
                // The generated ID is kept in _ItemID, so permission rows and the save later use
                // the same key as the new row.
                _ItemID = AppSrv.NewGuid;

                newRow["item_id"] = _ItemID;
                newRow["item_org"] = AppSrv.SessionOrgGod;
                newRow["item_type"] = "B09";
                newRow["item_name"] = "";
                newRow["item_view"] = "000";
                newRow["item_read"] = "0";
                newRow["item_parent"] = _ParentItem;
                newRow["item_sta"] = "1";
                newRow["item_no"] = 10;
                newRow["item_imp"] = "2";

                /////////////////////////////权限处理////////////////////////////////
                newRow["item_own"] = AppSrv.SessionUserID;
                newRow["item_ownname"] = AppSrv.SessionUserName;
                newRow["item_firstuser"] = AppSrv.SessionUserName;
                newRow["item_firstdate"] = DateTime.Now;
                newRow["item_loguser"] = AppSrv.SessionUserName;
                newRow["item_logdate"] = DateTime.Now;
                AppDataSet.Tables[0].Rows.Add(newRow);
            }
            else {
                //修改模式，取出该ItemID的权限
                if (AppSrv.ItemRightGet(_ItemID, "7")) {
                    //有授权权限
                    bItemOwnAdd.Enabled = true;
                    bItemOwnDel.Enabled = true;
                    panelItemOwn.Enabled = true;
                    bItemOwnList.Enabled = true;
                    cbItemOwnReset.Enabled = true;
                }
            }
            // These stamps are written to Rows[0] in both modes. In new mode this relies on the
            // added row being the first row in the table.
            AppDataSet.Tables[0].Rows[0]["item_lastuser"] = AppSrv.SessionUserName;
            AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
            AppDataSet.Tables[0].Rows[0]["item_readuser"] = AppSrv.SessionUserName;
            AppDataSet.Tables[0].Rows[0]["item_readdate"] = DateTime.Now;

            // For new items this returns the constructor's parent ID. For edits it is the only
            // source of the parent ID.
            _ParentItem = AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();

            // Binding runs last so the bound controls show the finished row, including the
            // defaults and stamps set above.
            base.BindData();
        }

        protected override void OnPostLoad(EventArgs e) {
            // Focusing the name with its text selected lets typing replace it straight away.
            DbItemName.Focus();
            DbItemName.SelectAll();
        }

        private void DbItem_ItemChanged(object sender, CancelEventArgs e) {
            if (sender == DbItemName) {
                string value = DbItemName.Text.Trim();
                if (value == "") {
                    return;
                }
            }
        }

        /// <summary>
        /// 负责人选择
        /// </summary>
        private object DbItemOwnName_PopOptionBox(object sender, PopOptionBoxEventArgs e) {

            // Only the first returned entry is used. Its Value goes to item_own and its Text to
            // item_ownname, and the Text is returned to the option box. A cancel or an empty list
            // returns null and leaves the row unchanged.
            FormListGod dlg = new FormListGod(false);
            if (dlg.ShowDialog() == DialogResult.OK) {
                List<HashItem> list = dlg.Message as List<HashItem>;
                if (list == null || list.Count < 1) {
                    return null;
                }
                HashItem item = list[0];
                AppDataSet.Tables[0].Rows[0]["item_own"] = item.Value;
                AppDataSet.Tables[0].Rows[0]["item_ownname"] = item.Text;
                return item.Text;
            }
            return null;
        }

        private void bRightAdd_Click(object sender, EventArgs e) {
            FormListGod dlg = new FormListGod(true);
            if (dlg.ShowDialog() == DialogResult.OK) {
                List<HashItem> list = dlg.Message as List<HashItem>;
                if (list == null) {
                    return;
                }

                string role = "";
                foreach (HashItem item in list) {
                    // After the loop role holds the last entry's value, so the grid selects that
                    // role whether it was just added or already present. With an empty list role
                    // stays empty and nothing is selected.
                    role = item.Value;

                    //判断是否存在，避免重复加入相同角色
                    if (AppDataSet.Tables["aov_itemown"].Select("itemown_item = '" + _ItemID + "' AND itemown_own = '" + role + "'").Length == 0) {
                        //aov预览用于显示数据，不用直接取数据库aop
                        AppDataSet.Tables["aov_itemown"].Rows.Add(
                            AppSrv.SessionOrgGod, _ItemID, role, "2", "1",
                            "0", "0", "0", "0", "0", "0", item.Text, '0');

                        // This is the matching stored-table row. It has the same org, item, role
                        // and flag values, but no display name or inherit column.
                        AppDataSet.Tables["aop_itemown"].Rows.Add(
                            AppSrv.SessionOrgGod, _ItemID, role, '2', '1',
                            '0', '0', '0', '0', '0', '0');
                    }
                }
                if (role != "") {
                    dgvItemOwn.SelectRow(_ItemID, role);
                }
            }
        }

        private void bRightDel_Click(object sender, EventArgs e) {
            List<DataRow> list = dgvItemOwn.SelectedDataRows;
            if (list != null && list.Count > 0) {
                if (list[0]["itemown_inherit"].ToString() == "1") {
                    //继承自祖先的不能删除，可设置为拒绝权限
                    MessageBoxShow("继承权限不能删除！", "继承自祖先的权限不能删除，可以选择拒绝", false);
                    return;
                }

                // The role is read before Delete(), because a deleted DataRow's current values can
                // no longer be read.
                string role = list[0]["itemown_own"].ToString();
                list[0].Delete();
                // This removes the stored rows for the same item and role, mirroring the display
                // row deleted just above.
                new DataTableSrv(AppDataSet.Tables["aop_itemown"]).Delete("itemown_item = '" + _ItemID + "' AND itemown_own = '" + role + "'");
            }
        }

        private void bCancel_Click(object sender, EventArgs e) {
            Close();
        }

        private void bOk_Click(object sender, EventArgs e) {

            if (DbItemName.Text.Trim() == "") {
                MessageBoxShow("【搜索名称】不能为空", false);
                DbItemName.Select();
                return;
            }
            try {
                // With the reset box checked the item ID is passed as the third argument;
                // otherwise an empty string is passed.
                AppSrv.ItemDataSet("B09", AppDataSet, cbItemOwnReset.Checked ? _ItemID : "");

                string dbType = AppDataSet.Tables[0].Rows[0]["item_type"].ToString();
                string dbImag = AppDataSet.Tables[0].Rows[0]["item_imag"].ToString();
                // The caller receives the ID, the current name, the saved type, a fixed "000" and
                // the row's item_imag value, in that order.
                Message = new List<string>() { _ItemID, DbItemName.Text, dbType, "000", dbImag };
                AppSrv.AppFrame.RefreshItem(_ItemID, "B09", _ParentItem);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex) {
                // The dialog stays open with its data intact, so the user can correct the input
                // and press OK again.
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }
    }
}
