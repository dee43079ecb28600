/*
 * Edits one contact record held in a DataSet loaded and saved through AppSrv with the code "B13".
 * Table 0 (aop_item) is the main row, aop_itemman holds contact details, and
 * aov_itemown/aop_itemown hold the permission rows. On load, the form builds one editor per custom
 * column of the item type on the second tab. It then creates fresh rows for a new contact, or
 * applies the user's rights to the controls for an existing one. The permission handlers keep
 * aov_itemown and aop_itemown in step by adding or removing matching rows in both tables. The OK
 * handler checks the mail address, the name and name uniqueness, writes the audit columns, and
 * saves with the data unbound, rebinding it if the save throws.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using GARDAREX.Win;
using GARDAREX.Common;

namespace GARDAREX.Mail {
    public partial class FormItemMan: MyForm {

        /// <summary>
        /// An empty id means a new contact. FormItemMan_Load replaces it with a new GUID once the
        /// row exists, so later handlers always see a real id.
        /// </summary>
        private string _ItemID = "";
        /// <summary>
        /// When editing, these three are overwritten in Load from the loaded row. For a new contact
        /// they come from the constructor, but the type's default parent can replace the parent and
        /// path.
        /// </summary>
        private string _ItemType = "";
        private string _ParentItem = "";
        private string _ParentNamePath = "";

        /// <summary>
        /// Edit mode: only the id is known here. Type, parent and path are read from the record in
        /// Load.
        /// </summary>
        public FormItemMan(string itemID) {
            InitializeComponent();
            _ItemID = itemID;
        }

        /// <summary>
        /// New mode: _ItemID stays empty, which is what Load tests to take the create branch.
        /// </summary>
        public FormItemMan(string itemType, string parentItem, string parentNamePath) {
            InitializeComponent();
            _ItemType = itemType;
            _ParentItem = parentItem;
            _ParentNamePath = parentNamePath;
        }

        private void FormItemMan_Load(object sender, EventArgs e) {

            // In new mode the id passed is empty. Rows are added below to the tables this call
            // returns.
            this.AppDataSet = AppSrv.ItemDataGet("aop_item", _ItemID, "B13");

            // Only an existing record overrides the type and parent. This has to happen before the
            // type's column definitions are fetched by _ItemType.
            if (_ItemID != "" && this.AppDataSet.Tables[0].Rows.Count > 0) {
                _ItemType = this.AppDataSet.Tables[0].Rows[0]["item_type"].ToString();
                _ParentItem = this.AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();
                _ParentNamePath = this.AppDataSet.Tables[0].Rows[0]["item_path2"].ToString();
            }

            // Y position of the next custom field. It starts at 14 and each field adds 28, so the
            // third field sits at 14 + 2*28 = 70.
            int tabTop = 14;
            // One definition row per custom column of this item type. Each row becomes a caption
            // label plus one bound editor on tabPage2.
            DataSet ds = AppSrv.ItemDataGet("aop_typecol", _ItemType);
            if (ds.Tables[0].Rows.Count > 0) {
                // The placeholder message is removed only when there is at least one field. With
                // none, tabPage2 keeps the "no custom fields" label.
                this.tabPage2.Controls.Clear();
            }
            foreach (DataRow dr in ds.Tables[0].Rows) {
                string dbType = dr["typecol_dbtype"].ToString();
                string name = dr["typecol_name"].ToString();
                string column = dr["typecol_column"].ToString();
                string defaultValue = dr["typecol_default"].ToString();
                string format = dr["typecol_format"].ToString();
                string box = dr["typecol_box"].ToString();
                string list = dr["typecol_list"].ToString(); 
                if (!string.IsNullOrEmpty(list)) {
                    // Maps ASCII comma, semicolon and space, and the full-width comma, semicolon
                    // and enumeration comma, all to "|". For example "A,B；C" becomes "A|B|C", the
                    // delimiter DefaultItemList uses (compare "男=1|女=0" in the designer).
                    list = list.Replace(",", "|").Replace(";", "|").Replace(" ", "|").Replace("，", "|").Replace("；", "|").Replace("、", "|");
                }
                list = new HashItemSrv(list, false).Join();
                
                MyLabel lName = new MyLabel();
                lName.Text = name + "：";
                lName.AutoSize = true;
                lName.Location = new System.Drawing.Point(14, tabTop);
                tabPage2.Controls.Add(lName);

                // Editor choice: dbType "4" takes precedence over the box setting. Otherwise box
                // "2" gives a combo box filled from list, "3" gives a read-only option box with a
                // picker dialog, and anything else gives a text box. Each editor is bound to its
                // column of aop_item and registered with FormLoad(this).
                if (dbType == "4") {        //日期类型
                    MyDateTimePicker box4 = new MyDateTimePicker();
                    box4.Width = 350;
                    box4.Location = new System.Drawing.Point(94, tabTop);
                    tabPage2.Controls.Add(box4);
                    tabTop = tabTop + 28;
                    box4.BindTableName = "aop_item";
                    box4.BindColumnName = column;
                    box4.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
                    box4.FormLoad(this);
                } else if (box == "2") {    //选择框
                    MyComboBox box2 = new MyComboBox();
                    box2.Width = 350;
                    box2.Location = new System.Drawing.Point(95, tabTop);
                    box2.DropDownStyle = ComboBoxStyle.DropDownList;
                    tabPage2.Controls.Add(box2);
                    tabTop = tabTop + 28;
                    box2.BindTableName = "aop_item";
                    box2.BindColumnName = column;
                    box2.DefaultItemList = list;
                    box2.FormLoad(this);
                    box2.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
                }
                else if (box == "3") {      //下拉选择框
                    MyOptionBox box3 = new MyOptionBox();
                    box3.Width = 350;
                    box3.Location = new System.Drawing.Point(95, tabTop);
                    box3.ReadOnly = true;
                    tabPage2.Controls.Add(box3);
                    tabTop = tabTop + 28;
                    box3.BindTableName = "aop_item";
                    box3.BindColumnName = column;
                    box3.FormLoad(this);
                    // The field caption is kept in Tag so myOpteionBox_PopOptionBox can use it as
                    // the dialog title.
                    box3.Tag = name;
                    box3.PopOptionBox += new PopOptionBoxEventHandler(myOpteionBox_PopOptionBox);
                    box3.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;

                } else {
                    MyTextBox box1 = new MyTextBox();
                    box1.Width = 350;
                    box1.Location = new System.Drawing.Point(94, tabTop);
                    tabPage2.Controls.Add(box1);
                    tabTop = tabTop + 28;
                    box1.BindTableName = "aop_item";
                    box1.BindColumnName = column;
                    box1.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
                    box1.FormLoad(this);
                }

                // The display format is attached to the matching column of table 0 through
                // DataColumnSrv.
                if (!string.IsNullOrEmpty(format)) {
                    new DataColumnSrv(this.AppDataSet.Tables[0].Columns[column]).DataFormat = format;
                }

                // Date columns default to now, and an explicit default replaces that. These
                // defaults are set before NewRow below, so a new contact starts with them. Any
                // exception here, such as a column not found in table 0 or a default the column
                // type can't take, is swallowed and the field loads without that default.
                try {
                    if (dbType == "4") {
                        this.AppDataSet.Tables[0].Columns[column].DefaultValue = DateTime.Now;
                    }

                    if (!string.IsNullOrEmpty(defaultValue)) {
                        this.AppDataSet.Tables[0].Columns[column].DefaultValue = defaultValue;
                    }
                } catch { }

            }

            //新建
            if (_ItemID == "") {
                // The custom column defaults set in the loop above are picked up by this row.
                DataRow drItem = this.AppDataSet.Tables[0].NewRow();
                // From here on _ItemID is the new GUID. The permission filters, ItemNameCheck and
                // the final refresh all use it.
                _ItemID = AppSrv.NewGuid;
                drItem["item_id"] = _ItemID;
                drItem["item_org"] = AppSrv.SessionOrgGod;
                drItem["item_type"] = _ItemType;
                drItem["item_name"] = "";
                drItem["item_id"] = _ItemID;
                drItem["item_read"] = "0";
                drItem["item_parent"] = _ParentItem;
                drItem["item_sta"] = "1";
                drItem["item_del"] = "0";
                drItem["item_link"] = "0";
                drItem["item_no"] = 10;
                drItem["item_imp"] = "2";
                drItem["item_ca"] = "1";
                drItem["item_sex"] = "1";
                // The birthday starts at 1900-01-01, not at today.
                drItem["item_day"] = DateTime.Parse("1900-01-01");
                drItem["item_god"] = "";
                drItem["item_own"] = AppSrv.SessionUserID;
                drItem["item_ownname"] = AppSrv.SessionUserName;
                drItem["item_firstuser"] = AppSrv.SessionUserName;
                drItem["item_firstdate"] = DateTime.Now;
                drItem["item_loguser"] = AppSrv.SessionUserName;
                drItem["item_logdate"] = DateTime.Now;
                this.AppDataSet.Tables[0].Rows.Add(drItem);
                // The detail row is linked to the item by itemman_item. bOk_Click writes
                // itemman_name into row 0 of this table.
                DataRow drItemMan = this.AppDataSet.Tables["aop_itemman"].NewRow();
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
                this.AppDataSet.Tables["aop_itemman"].Rows.Add(drItemMan);

                // Type defaults apply only when all five extended properties are present. Name,
                // image and template body are copied into the row. If path1 is non-empty, the
                // contact is placed under that parent instead of the one passed to the
                // constructor, and the title uses the new path.
                if (ds.Tables[0].ExtendedProperties.ContainsKey("__gardarex_type1name")
                    && ds.Tables[0].ExtendedProperties.ContainsKey("__gardarex_type1imag")
                    && ds.Tables[0].ExtendedProperties.ContainsKey("__gardarex_type1doc")
                    && ds.Tables[0].ExtendedProperties.ContainsKey("__gardarex_type1path1")
                    && ds.Tables[0].ExtendedProperties.ContainsKey("__gardarex_type1item1")) {

                    drItem["type1_name"] = ds.Tables[0].ExtendedProperties["__gardarex_type1name"].ToString();
                    drItem["type1_imag"] = ds.Tables[0].ExtendedProperties["__gardarex_type1imag"].ToString();
                    drItem["item_body"] = ds.Tables[0].ExtendedProperties["__gardarex_type1doc"].ToString();

                    if (!string.IsNullOrEmpty(ds.Tables[0].ExtendedProperties["__gardarex_type1path1"].ToString())) {
                        _ParentItem = ds.Tables[0].ExtendedProperties["__gardarex_type1path1"].ToString();
                        _ParentNamePath = ds.Tables[0].ExtendedProperties["__gardarex_type1item1"].ToString();

                        drItem["item_parent"] = _ParentItem;
                        drItem["item_path2"] = _ParentNamePath;
                    }
                }

                this.Text = _ParentNamePath + "\\新建联系人......";

                //编辑
            } else {

                // Rights are checked per item with codes "3", "4" and "7". Without "3", every
                // common control becomes read-only. Without "4", the owner picker is disabled.
                // With "7", the permission controls that the designer leaves disabled are enabled.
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

                // The mail box has no column binding, so it is filled by hand from itemman_mail.
                // In edit mode it is locked, which means the lookup in DbItemMail_ItemChanged
                // can't change an existing contact's identity.
                this.DbItemMail.Enabled = false;
                if (this.AppDataSet.Tables["aop_itemman"].Rows.Count > 0) {
                    this.DbItemMail.Text = this.AppDataSet.Tables["aop_itemman"].Rows[0]["itemman_mail"].ToString();
                }

                if (this.AppDataSet.Tables[0].Rows.Count > 0) {
                    this.Text = this.AppDataSet.Tables[0].Rows[0]["item_path2"].ToString() + "......";
                }
            }

            // No table or no row leaves the form visible but inert: the tabs and OK are disabled
            // and nothing is bound.
            if (this.AppDataSet.Tables.Count == 0 || this.AppDataSet.Tables[0].Rows.Count == 0) {
                tabMain.Enabled = false;
                bOk.Enabled = false;
                return;
            }

            // The HTML editor is filled by hand rather than through binding. bOk_Click copies it
            // back into item_body.
            this.DbItemBody.BodyHtml = this.AppDataSet.Tables[0].Rows[0]["item_body"].ToString();

            // Show runs before Focus because a control can't take focus while its form is not yet
            // visible.
            this.BindData();
            this.Show();
            this.DbItemName.Focus();

        }

        /// <summary>
        /// Picker for the custom option boxes. Outside an action click it returns null. Otherwise
        /// it opens FormListBusCol for this type and column and returns the chosen text, writing it
        /// to the row only if it differs. On cancel it returns the unchanged value. It returns ""
        /// when the sender is not a MyOptionBox.
        /// </summary>
        private object myOpteionBox_PopOptionBox(object sender, PopOptionBoxEventArgs e) {

            MyOptionBox obox = sender as MyOptionBox;
            if (obox != null) {

                if (!e.IsActionClick) {
                    return null;
                }

                string srcVal = e.DataRow[obox.BindColumnName].ToString();
                FormListBusCol f = new FormListBusCol(_ItemType, obox.BindColumnName);
                f.Text = obox.Tag as string;
                if (f.ShowDialog() == DialogResult.OK) {
                    string dest = f.Message as string;
                    if (dest != null && dest != srcVal) {
                        e.DataRow[obox.BindColumnName] = dest;
                        srcVal = dest;
                    }
                }

                obox.Focus();
                return srcVal;
            }

            return "";
        }

        /// <summary>
        /// Single-select owner picker. The first entry chosen is used: its Value goes to item_own
        /// and its Text to item_ownname, and the Text is returned for display. Cancel or an empty
        /// selection returns null and leaves the row unchanged.
        /// </summary>
        private object DbItemOwnName_PopOptionBox(object sender, PopOptionBoxEventArgs e) {

            FormListGod f = new FormListGod(false);
            if (f.ShowDialog() == DialogResult.OK) {
                List<HashItem> itemList = f.Message as List<HashItem>;
                if (itemList == null || itemList.Count < 1) {
                    return null;
                }

                HashItem v = itemList[0];
                this.AppDataSet.Tables[0].Rows[0]["item_own"] = v.Value;
                this.AppDataSet.Tables[0].Rows[0]["item_ownname"] = v.Text;
                return v.Text;
            }

            return null;
        }

        /// <summary>
        /// Multi-select grant. Each user or department not yet in aov_itemown for this item gets a
        /// row in the view table (display name, inherit "0") and a parallel row in aop_itemown.
        /// These positional value lists must follow each table's column order. Duplicates are
        /// skipped, but the last key picked is still selected in the grid.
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
                    if (this.AppDataSet.Tables["aov_itemown"].Select("itemown_item = '" + _ItemID + "' AND itemown_own = '" + selectRowKey + "'").Length == 0) {
                        this.AppDataSet.Tables["aov_itemown"].Rows.Add(
                            AppSrv.SessionOrgGod,
                            _ItemID,
                            selectRowKey,
                            "2",
                            "1",
                            "0",
                            "0",
                            "0",
                            "0",
                            "0",
                            "0",
                            h.Text,
                            '0'
                            );

                        this.AppDataSet.Tables["aop_itemown"].Rows.Add(
                            AppSrv.SessionOrgGod,
                            _ItemID,
                            selectRowKey,
                            '2',
                            '1',
                            '0',
                            '0',
                            '0',
                            '0',
                            '0',
                            '0'
                        );
                    }
                }

                if (selectRowKey != "") {
                    this.dgvItemOwn.SelectRow(_ItemID, selectRowKey);
                }
            }
        }

        /// <summary>
        /// Acts only on the first selected row. Rows inherited from an ancestor are refused.
        /// Otherwise the grid row is deleted (DataRow.Delete marks stored rows for deletion and
        /// drops rows added since the last accept), and the matching aop_itemown rows are removed
        /// by item and owner.
        /// </summary>
        private void bRightDel_Click(object sender, EventArgs e) {
            List<DataRow> selRows = this.dgvItemOwn.SelectedDataRows;
            if (selRows != null && selRows.Count > 0) {
                
                if (selRows[0]["itemown_inherit"].ToString() == "1") {
                    MessageBoxShow("继承权限不能删除！", "继承自祖先的权限不能删除，可以选择拒绝", false);
                    return;
                }

                string owner = selRows[0]["itemown_own"].ToString();
                selRows[0].Delete();
                new DataTableSrv(this.AppDataSet.Tables["aop_itemown"]).Delete("itemown_item = '" + _ItemID + "' AND itemown_own = '" + owner + "'");
            }
        }

        private void bItemSetAdd_Click(object sender, EventArgs e) {
            FormListGod f = new FormListGod(true);
            if (f.ShowDialog() == DialogResult.OK) {
                List<HashItem> itemList = f.Message as List<HashItem>;
                if (itemList == null) {
                    return;
                }

                string selectRowKey = "";
                foreach (HashItem h in itemList) {
                    selectRowKey = h.Value;
                    if (this.AppDataSet.Tables["aop_itemset"].Select("itemset_item = '" + _ItemID + "' AND itemset_own = '" + selectRowKey + "'").Length == 0) {
                        this.AppDataSet.Tables["aop_itemset"].Rows.Add(AppSrv.SessionOrgGod, _ItemID
                            , selectRowKey, h.Text);
                    }
                }
            }
        }

        private void bItemSetDel_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Shows the per-user rights list for this item as a modal dialog. Nothing is read back
        /// from it.
        /// </summary>
        private void bItemOwnList_Click(object sender, EventArgs e) {
            FormListRight f = new FormListRight(_ItemID);
            f.ShowDialog();
        }

        /// <summary>
        /// Validates the entered address, then asks GodManGet for a result of the form "id|name".
        /// For example, "A1|Name" splits into "A1", written to item_god, and "Name", copied to
        /// item_name, item_code and their text boxes. The address goes to itemman_mail. A result
        /// without exactly one bar changes nothing, and any exception is only shown.
        /// </summary>
        private void DbItemMail_ItemChanged(object sender, System.ComponentModel.CancelEventArgs e) {
            string mail = DbItemMail.Text.Trim();
            if (!CommonSrv.IsMailAddr(mail)) {
                DbItemMail.Focus();
                MessageBoxShow("请输入有效地邮件地址!", false);
                return;
            }

            try {
                string god = AppSrv.GodManGet(mail);

                string[] ss = god.Split('|');
                if (ss != null && ss.Length == 2) {
                    this.AppDataSet.Tables[0].Rows[0]["item_god"] = ss[0];
                    this.AppDataSet.Tables[0].Rows[0]["item_name"] = DbItemName.Text = ss[1];
                    this.AppDataSet.Tables[0].Rows[0]["item_code"] = DbItemCode.Text = ss[1];
                    this.AppDataSet.Tables["aop_itemman"].Rows[0]["itemman_mail"] = DbItemManMail.Text = mail;
                }

            } catch(Exception e1){
                MessageBoxShow(e1.Message, false);
            }
        }


        /// <summary>
        /// AppEndEdit runs first so pending control edits count toward AppIsEditing. The discard
        /// prompt appears only when AppCanClose is false and there are edits, and answering Cancel
        /// keeps the form open.
        /// </summary>
        private void FormItemEmp_FormClosing(object sender, FormClosingEventArgs e) {
            this.AppEndEdit();
            if (!this.AppCanClose && this.AppIsEditing && this.MessageBoxShow("【" + DbItemName.Text + "】资料已发生改变，确认放弃？", true) == DialogResult.Cancel) {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The cursor is reset in case a failed save left the wait cursor showing.
        /// </summary>
        private void bCancel_Click(object sender, EventArgs e) {
            this.Cursor = Cursors.Default;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Checks run in this order: address format, GodManGet not throwing (its result is ignored
        /// here), a non-empty name, valid characters, then uniqueness. Each failure returns early,
        /// and once the wait cursor is set each return restores it.
        /// </summary>
        private void bOk_Click(object sender, EventArgs e){
            string mail = DbItemMail.Text.Trim();
            if (!CommonSrv.IsMailAddr(mail)) {
                DbItemMail.Focus();
                MessageBoxShow("请输入有效地邮件地址!", false);
                return;
            }

            try {
                AppSrv.GodManGet(mail);
            } catch (Exception e1) {
                MessageBoxShow(e1.Message, false);
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            string itemName = DbItemName.Text.Trim();
            if (itemName == "") {
                MessageBoxShow("【名称】不能为空", false);
                this.Cursor = Cursors.Default;
                return;
            }

            if (!CommonSrv.IsValidName(DbItemName.Text)) {
                MessageBoxShow("【注册名称】不能包含非法字符: [ ] 【 】 \\ 等等", false);
                this.Cursor = Cursors.Default;
                return;
            }

            string parentPath = "";
            // A result of -1 blocks a duplicate name and 0 asks the user to confirm. Any other
            // value proceeds. parentPath is the out value shown as detail in both messages.
            int i = AppSrv.ItemNameCheck(itemName, _ItemType, _ParentItem, _ItemID, out parentPath);

            if (i == -1) {
                MessageBoxShow("【" + itemName + "】已存在,不允许重名！", parentPath, false);
                this.Cursor = Cursors.Default;
                return;
            } 
            
            if(i == 0 && MessageBoxShow("【" + itemName + "名称】已存在,确认继续？", parentPath, true) == DialogResult.Cancel) {
                this.Cursor = Cursors.Default;
                return;
                
            }

            // The trimmed name is mirrored into the detail row so both tables carry the same name.
            this.AppDataSet.Tables["aop_itemman"].Rows[0]["itemman_name"] = itemName;

            // The body is written only when it differs, so an unchanged editor leaves item_body
            // untouched.
            if (this.DbItemBody.BodyHtml != this.AppDataSet.Tables[0].Rows[0]["item_body"].ToString()) {
                this.AppDataSet.Tables[0].Rows[0]["item_body"] = this.DbItemBody.BodyHtml;
            }

            // The last-change and last-read audit columns are stamped only when AppIsEditing is
            // set.
            if (AppIsEditing) {
                this.AppDataSet.Tables[0].Rows[0]["item_lastuser"] = AppSrv.SessionUserName;
                this.AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                this.AppDataSet.Tables[0].Rows[0]["item_readuser"] = AppSrv.SessionUserName;
                this.AppDataSet.Tables[0].Rows[0]["item_readdate"] = DateTime.Now;
            }

            try {
                // Data is unbound for the save. The two reset checkboxes are sent as "1"/"0"
                // flags. If the save throws, the catch rebinds so the user can correct the data
                // and retry.
                this.UnBindData();
                AppSrv.ItemDataSet("B13", this.AppDataSet, cbItemRightReset.Checked ? "1" : "0", cbItemOwnReset.Checked ? "1" : "0");
                this.AppIsEditing = false;
                this.Cursor = Cursors.Default;

                // The frame refreshes this item under its parent before the dialog closes with OK.
                AppSrv.AppFrame.RefreshItem(this._ItemID, "B13", _ParentItem);
                this.DialogResult = DialogResult.OK;
                this.Close();

            } catch (Exception e1) {
                this.BindData();
                this.Cursor = Cursors.Default;
                MessageBoxShow(e1.Message, e1.ToString(), false);
            }
        }
    }
}
