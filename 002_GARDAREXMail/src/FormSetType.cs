/*
 * Edits one aop_type1 record together with its child rows in aop_typeown, aop_typeflow,
 * aop_typetab and aop_typecol, all held in the shared AppDataSet. On load the dataset is fetched
 * for the given id; an empty id gets a freshly built row with a new id before the controls are
 * bound. Child rows are edited by copying them into a schema-only clone of AppDataSet and passing
 * the clone to a child dialog. The clone is merged back only when that dialog returns OK.
 * bOk_Click validates, passes the whole dataset to ItemDataSet and returns a six-element string
 * array through Message. The flow tab stays visible only while the type value is "E01".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GARDAREX.Common;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    public partial class FormSetType : MyForm
    {
        /// <summary>
        /// Id of the record being edited; empty means a new record. FormSetFlow_Load replaces an
        /// empty value with a fresh id, which every child row added later uses as its type key.
        /// </summary>
        private string _Type1ID = "";
        public FormSetType(string type1ID)
        {
            InitializeComponent();

            _Type1ID = type1ID;
        }

        /// <summary>
        /// The type-change handler is attached last, after binding and the initial tab check. This
        /// keeps changes made while loading from reaching DbType1Type_SelectedIndexChanged, which
        /// would overwrite the loaded type1_imag and type1_docs.
        /// </summary>
        private void FormSetFlow_Load(object sender, EventArgs e)
        {
            // Everything below reads Tables[0].Rows[0], so after this block the first table must
            // be aop_type1 with at least one row.
            AppDataSet = AppSrv.ItemDataGet("aop_type1", _Type1ID);
            //
            // 构造新记录
            //
            if (_Type1ID == "")
            {
                // NewRow only takes the table's schema; the row joins the table at Rows.Add below,
                // after every column is filled.
                DataRow newRow = AppDataSet.Tables[0].NewRow();
                // The id is generated here so that type1_id and any child rows created later in
                // this session share the same key.
                _Type1ID = AppSrv.NewGuid;
                //
                newRow["type1_id"] = _Type1ID;
                newRow["type1_org"] = AppSrv.SessionOrgGod;
                newRow["type1_type"] = "B10";       // 默认类型
                newRow["type1_name"] = "";
                newRow["type1_mode"] = "1";         // 标准模式
                newRow["type1_sta"] = "1";          // 正常
                newRow["type1_default"] = "0";      // 非默认
                newRow["type1_imag"] = "990301";    // 默认图标
                newRow["type1_new"] = "1";          // 允许新增单据
                newRow["type1_docs"] = "1";         // 附件规范化
                newRow["type1_no"] = 10;
                //
                newRow["type1_firstuser"] = AppSrv.SessionUserName;
                newRow["type1_firstdate"] = DateTime.Now;
                newRow["type1_lastuser"] = AppSrv.SessionUserName;
                newRow["type1_lastdate"] = DateTime.Now;
                //
                AppDataSet.Tables[0].Rows.Add(newRow);
            }

            // DbType1Doc and DbType1Imag carry no bind column in the designer. Their values are
            // therefore copied from the row by hand here and written back in bOk_Click and the
            // icon handlers.
            BindData();
            DbType1Doc.BodyHtml = AppDataSet.Tables[0].Rows[0]["type1_doc"].ToString();
            string imageKey = AppDataSet.Tables[0].Rows[0]["type1_imag"].ToString();
            DbType1Imag.Image = ResSrv.GetImageFromKey(imageKey);

            // Show comes before Focus because focus cannot move to a control that is not yet
            // visible.
            Show();
            DbType1Name.Focus();
            string type = AppDataSet.Tables[0].Rows[0]["type1_type"].ToString();
            // A new record starts with type1_type "B10", so its flow tab (tabPage3) is removed at
            // once.
            if (type != "E01")
            {
                tabMain.TabPages.Remove(tabPage3);
            }

            DbType1Type.SelectedIndexChanged += DbType1Type_SelectedIndexChanged;
        }

        /// <summary>
        /// When a type is picked, the icon key for that type is looked up with
        /// ItemDataScalar("TypeImagGet", type) and stored in the row. type1_docs becomes "0" for
        /// any type starting with "E" and "1" otherwise: "E01" gives "0", "B10" gives "1". The flow
        /// tab is then shown or hidden.
        /// </summary>
        void DbType1Type_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (DbType1Type.SelectedValue != null)
            {
                string type = DbType1Type.SelectedValue.ToString();
                //
                DataRow row = AppDataSet.Tables["aop_type1"].Rows[0];
                string imageKey = AppSrv.ItemDataScalar("TypeImagGet", type);
                row["type1_imag"] = imageKey;
                row["type1_docs"] = (type.StartsWith("E")) ? "0" : "1";
                DbType1Imag.Image = ResSrv.GetImageFromKey(imageKey);
                //
                if (type == "E01")
                {
                    // 显示流程标签 Tab
                    if (!tabMain.TabPages.Contains(tabPage3))
                    {
                        // Index 2 restores the designer order after tabPage1 and tabPage2, which
                        // are never removed. The Contains check keeps the page from being inserted
                        // twice.
                        tabMain.TabPages.Insert(2, tabPage3);
                    }
                }
                else
                {
                    // 移除流程标签 Tab
                    tabMain.TabPages.Remove(tabPage3);
                }
            }
        }

        /// <summary>
        /// The row is fetched first, but type1_imag and the button image change only when the
        /// picker returns OK; the key comes from form.Message.
        /// </summary>
        private void DbType1Imag_Click(object sender, EventArgs e)
        {
            DataRow row = AppDataSet.Tables["aop_type1"].Rows[0];
            //
            FormListImag form = new FormListImag();
            if (form.ShowDialog() == DialogResult.OK)
            {
                string key = form.Message.ToString();
                //
                row["type1_imag"] = key;
                DbType1Imag.Image = ResSrv.GetImageFromKey(key);
            }
        }

        /// <summary>
        /// Checks run in order: name, type, then flow steps. Each failure reports, returns and
        /// leaves the dataset unsaved. Only after all pass is the HTML copied into the row and the
        /// dataset saved.
        /// </summary>
        private void bOk_Click(object sender, EventArgs e)
        {
            try
            {
                //
                // 验证
                //
                if (String.IsNullOrEmpty(DbType1Name.Text))
                {
                    DbType1Name.Focus();
                    MessageBoxShow("【项目名称】不能为空", false);
                    return;
                }

                if (DbType1Type.SelectedValue == null)
                {
                    DbType1Type.Focus();
                    MessageBoxShow("【项目类型】不能为空", false);
                    return;
                }

                //
                // 所选步骤如果存在重复，则报错
                //
                if (DbType1Flow.Checked)
                {
                    // Compute returns an object, cast here to the count of typeflow_id values.
                    // Zero steps with the workflow box checked blocks the save.
                    int rowN = (int)AppDataSet.Tables["aop_typeflow"].Compute("count(typeflow_id)", "");
                    if (rowN <= 0)
                    {
                        MessageBoxShow("如果启用工作流则必须定义至少一项【流程步骤】", false);
                        return;
                    }

                    DataTable flow = AppDataSet.Tables["aop_typeflow"];
                    // With 3 rows coded 1, 2 and 2, pass i=1 finds two rows and reports a repeat.
                    // With codes 1 and 3, pass i=1 finds none and reports that step 2 is missing.
                    for (int i = 0; i < rowN; i++)
                    {
                        // Step codes are checked from 1 upward: with N step rows, codes 1 through
                        // N must each appear exactly once. For example, 2 rows need codes 1 and
                        // 2. The message shows i+1, so code 1 is reported as step 1.
                        int found = flow.Select("typeflow_code = " + (i + 1)).Length;
                        if (found == 0)
                        {
                            MessageBoxShow("流程步骤中必须存在【第" + (i + 1) + "步】", false);
                            return;
                        }
                        if (found > 1)
                        {
                            MessageBoxShow("流程步骤【第" + (i + 1) + "步】不能重复", false);
                            return;
                        }
                    }
                }

                //
                // 完成验证，开始保存
                //
                AppDataSet.Tables[0].Rows[0]["type1_doc"] = DbType1Doc.BodyHtml;
                // The HTML is written into the row before AppEndEdit and ItemDataSet so that the
                // saved record includes the form text.
                AppEndEdit();
                AppSrv.ItemDataSet("", AppDataSet);
                // The key is read back from the row because the icon handlers write it there, not
                // to a bound control.
                string imageKey = AppDataSet.Tables[0].Rows[0]["type1_imag"].ToString();
                //
                Message = new string[]{
                    _Type1ID,
                    DbType1Type.SelectedValue.ToString(),
                    DbType1Name.Text,
                    imageKey,
                    (DbType1Default.Checked) ? "1" : "0",
                    DbType1No.Value.ToString()
                };
                // Message holds, in order: id, type value, name, icon key, "1" or "0" for the
                // default box, and the sort number. Setting DialogResult closes the modal form.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception in validation or saving is shown to the user, and the form stays
                // open with DialogResult unchanged.
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// Adds one aop_typeown row for each picked item not already present for this type. Items
        /// that are already present are skipped, so picking the same owner twice leaves one row.
        /// </summary>
        private void bTypeOwnAdd_Click(object sender, EventArgs e)
        {
            FormListGod form = new FormListGod(true);
            if (form.ShowDialog() == DialogResult.OK)
            {
                List<HashItem> items = form.Message as List<HashItem>;
                if (items == null) return;
                //
                // 添加所有权组(所有者)
                //
                string last = String.Empty;
                foreach (HashItem item in items)
                {
                    last = item.Value;
                    // Single quotes are doubled for the Select filter string, so a value a'b is
                    // matched as 'a''b'.
                    string filterType = (_Type1ID ?? "").Replace("'", "''");
                    string filterOwn = (last ?? "").Replace("'", "''");
                    if (AppDataSet.Tables["aop_typeown"].Select("typeown_type = '" + filterType + "' AND typeown_own = '" + filterOwn + "'").Length == 0)
                    {
                        // Values are given by position: org, type id, owner value, display text.
                        // They must follow the column order of aop_typeown.
                        AppDataSet.Tables["aop_typeown"].Rows.Add(
                            AppSrv.SessionOrgGod,
                            _Type1ID,
                            last,
                            item.Text
                            );
                    }
                }
                //
                // 定位到最新添加的项
                //
                if (last != String.Empty)
                {
                    // The last picked item is selected, even when it already existed and no row
                    // was added for it.
                    dgvTypeOwn.SelectRow(_Type1ID, last);
                }
            }
        }

        private void bTypeOwnDel_Click(object sender, EventArgs e)
        {
            // Unlike the flow, tab and column deletions, this removes the row without asking for
            // confirmation.
            dgvTypeOwn.DeleteRow();
        }

        private void linkTypeFlowAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Clone copies only the schema, so ds holds just the new row, and Merge later adds
            // that row to AppDataSet.
            DataSet ds = AppDataSet.Clone();
            string id = AppSrv.NewGuid;
            // With 2 existing steps, cnt is 2 and the new row gets code 3. It is raised to 4 for
            // FormSetFlow and lowered back to 3 on OK before the merge.
            int cnt = (int)AppDataSet.Tables["aop_typeflow"].Compute("count(typeflow_code)", "");
            DataRow row = ds.Tables["aop_typeflow"].NewRow();
            row["typeflow_org"] = AppSrv.SessionOrgGod;
            row["typeflow_id"] = id;
            row["typeflow_type"] = _Type1ID;
            row["typeflow_code"] = cnt + 1;
            row["typeflow_name"] = "";
            row["typeflow_desc"] = "";
            row["typeflow_kind"] = "1"; // 普通流程
            row["typeflow_to"] = "";
            row["typeflow_cc"] = "";
            row["typeflow_bcc"] = "";
            row["typeflow_asso"] = "0";
            row["typeflow_next"] = 0;   // 自动选择下级
            row["typeflow_edit"] = "0"; // 未限制
            row["typeflow_item1"] = "";
            row["typeflow_item2"] = "";
            row["typeflow_item3"] = "";
            row["typeflow_span"] = 0;
            row["typeflow_warn"] = 0;
            row["typeflow_xml"] = "";
            //
            row["typeflow_firstuser"] = AppSrv.SessionUserName;
            row["typeflow_firstdate"] = DateTime.Now;
            row["typeflow_lastuser"] = AppSrv.SessionUserName;
            row["typeflow_lastdate"] = DateTime.Now;
            //
            ds.Tables["aop_typeflow"].Rows.Add(row);
            // FormSetFlow's step list starts at 2 (第一步=2), the type's step codes at 1.
            row["typeflow_code"] = (int)row["typeflow_code"] + 1;
            //
            FormSetFlow form = new FormSetFlow();
            form.AppDataSet = ds;
            if (form.ShowDialog() == DialogResult.OK)
            {
                // On cancel the clone is dropped, so the raised code never reaches AppDataSet.
                row["typeflow_code"] = (int)row["typeflow_code"] - 1;
                AppDataSet.Merge(ds);
            }
        }

        private void dgvTypeFlow_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report -1 for the row or column and are ignored.
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            //
            DataGridView dgv = sender as DataGridView;
            // The selected row is read rather than e.RowIndex. With FullRowSelect and MultiSelect
            // off, the clicked row is normally the selected one.
            if (dgv.Columns[e.ColumnIndex].Name == "DbTypeFlowEdit")
            {
                if (dgvTypeFlow.SelectedRows.Count == 0) return;
                //
                DataSet ds = AppDataSet.Clone();
                // ImportRow copies the row with its values and state into the empty clone, so it
                // becomes Rows[0].
                ds.Tables["aop_typeflow"].ImportRow(dgvTypeFlow.SelectedDataRows[0]);
                DataRow step = ds.Tables["aop_typeflow"].Rows[0];
                step["typeflow_code"] = (int)step["typeflow_code"] + 1;
                //
                FormSetFlow form = new FormSetFlow();
                form.AppDataSet = ds;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    step["typeflow_code"] = (int)step["typeflow_code"] - 1;
                    // Merge relies on the table's primary key to update the existing step. Without
                    // a key it would append a second copy.
                    AppDataSet.Merge(ds);
                }
                return;
            }
            else if (dgv.Columns[e.ColumnIndex].Name == "DbTypeFlowDel")
            {
                // The true argument asks for a confirm dialog; the row is deleted only on OK.
                if (MessageBoxShow("确定删除当前流程步骤?", true) == DialogResult.OK)
                {
                    dgvTypeFlow.DeleteRow();
                }
                return;
            }
        }

        /// <summary>
        /// Same clone-and-merge pattern as the flow steps, without any code shifting; new tabs
        /// start with order 10.
        /// </summary>
        private void linkTypeTabAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataSet ds = AppDataSet.Clone();
            string id = AppSrv.NewGuid;
            DataRow row = ds.Tables["aop_typetab"].NewRow();
            row["typetab_org"] = AppSrv.SessionOrgGod;
            row["typetab_id"] = id;
            row["typetab_type"] = _Type1ID;
            row["typetab_name"] = "";
            row["typetab_kind"] = "1"; // URL地址
            row["typetab_conn"] = "";  // 连接定义
            row["typetab_imag"] = "";  // 图标
            row["typetab_right"] = "0";  // 权限
            row["typetab_doc"] = "";   // 备注
            row["typetab_sta"] = "1";  // 正常
            row["typetab_no"] = 10;    // 顺序
            //
            ds.Tables["aop_typetab"].Rows.Add(row);
            //
            FormSetTab form = new FormSetTab();
            form.AppDataSet = ds;
            if (form.ShowDialog() == DialogResult.OK)
            {
                AppDataSet.Merge(ds);
            }
        }

        private void dgvTypeTab_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            //
            DataGridView dgv = sender as DataGridView;
            if (dgv.Columns[e.ColumnIndex].Name == "DbTypeTabEdit")
            {
                if (dgvTypeTab.SelectedRows.Count == 0) return;
                //
                DataSet ds = AppDataSet.Clone();
                // The copied row is edited in FormSetTab and merged back over the original only on
                // OK.
                ds.Tables["aop_typetab"].ImportRow(dgvTypeTab.SelectedDataRows[0]);
                //
                FormSetTab form = new FormSetTab();
                form.AppDataSet = ds;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    AppDataSet.Merge(ds);
                }
                return;
            }
            else if (dgv.Columns[e.ColumnIndex].Name == "DbTypeTabDel")
            {
                if (MessageBoxShow("确定删除当前扩展标签?", true) == DialogResult.OK)
                {
                    dgvTypeTab.DeleteRow();
                }
                return;
            }
        }

        /// <summary>
        /// FormSetCol receives the full current AppDataSet through its constructor, and the one-row
        /// clone through its AppDataSet property.
        /// </summary>
        private void linkTypeColAdd_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataSet ds = AppDataSet.Clone();
            string id = AppSrv.NewGuid;
            DataRow row = ds.Tables["aop_typecol"].NewRow();
            row["typecol_org"] = AppSrv.SessionOrgGod;
            row["typecol_id"] = id;
            row["typecol_type"] = _Type1ID;
            row["typecol_name"] = "";
            row["typecol_dbtype"] = "1";   // 数据类型
            row["typecol_box"] = "1";   // 控件类型
            row["typecol_list"] = "";   // 下拉列表
            row["typecol_format"] = "";   // 数据格式
            row["typecol_column"] = "";   // 物理字段名
            row["typecol_rows"] = 1;     // 控件行数(多行文本框)
            row["typecol_cols"] = 1;     // 控件列数(日期)
            row["typecol_sta"] = "1";   // 正常
            row["typecol_no"] = 10;    // 顺序
            //
            ds.Tables["aop_typecol"].Rows.Add(row);
            //
            FormSetCol form = new FormSetCol(AppDataSet);
            form.AppDataSet = ds;
            if (form.ShowDialog() == DialogResult.OK)
            {
                AppDataSet.Merge(ds);
            }
        }

        private void dgvTypeCol_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            //
            DataGridView dgv = sender as DataGridView;
            if (dgv.Columns[e.ColumnIndex].Name == "DbTypeColEdit")
            {
                if (dgvTypeCol.SelectedRows.Count == 0) return;
                //
                DataSet ds = AppDataSet.Clone();
                // As with tabs, only the clone is edited, and a cancelled dialog leaves AppDataSet
                // untouched.
                ds.Tables["aop_typecol"].ImportRow(dgvTypeCol.SelectedDataRows[0]);
                //
                FormSetCol form = new FormSetCol(AppDataSet);
                form.AppDataSet = ds;
                if (form.ShowDialog() == DialogResult.OK)
                {
                    AppDataSet.Merge(ds);
                }
                return;
            }
            else if (dgv.Columns[e.ColumnIndex].Name == "DbTypeColDel")
            {
                // Deletion is confirmed first, like the flow and tab deletions.
                if (MessageBoxShow("确定删除当前扩展字段?", true) == DialogResult.OK)
                {
                    dgvTypeCol.DeleteRow();
                }
                return;
            }
        }
    }
}
