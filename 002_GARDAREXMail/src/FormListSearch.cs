/*
 * Lets the user build an advanced item search, save it as a named search scheme, or delete a saved
 * scheme. Picking an entry in DbItemSeos loads that scheme's aop_itemseo data set, including its
 * aop_itemview rows, into AppDataSet and binds it to the condition, column and grouping controls.
 * Saving and deleting write AppDataSet back through AppSrv.ItemDataSet, rebuild the
 * "Text=Value|..." list behind DbItemSeos, and refresh the frame's search menu. The selection
 * handler is detached while that list is rebuilt, so that rebuilding does not reload data.
 * bOk_Click turns the controls into pipe-delimited strings and hands them to the owning FormItem's
 * OpenItemDetail.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

using GARDAREX.Common;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 高级搜索
    /// </summary>
    public partial class FormListSearch : MyForm
    {
        #region 属性定义
        /// <summary>
        /// 搜索方案
        /// </summary>
        private string _ItemSeo = "";
        /// <summary>
        /// 搜索类型
        /// </summary>
        private string _SearchType = "";
        /// <summary>
        /// 默认搜索路径
        /// </summary>
        private string _DefaultItem = "";
        /// <summary>
        /// 默认搜索路径备注
        /// </summary>
        private string _DefaultItemPath = "";
        #endregion

        #region 窗体初始化
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="itemSeo">搜索方案</param>
        /// <param name="searchTypeList">搜索类型列表</param>
        /// <param name="searchType">默认搜索类型</param>
        /// <param name="defaultItemPath">默认搜索</param>
        public FormListSearch(string itemSeo, string searchTypeList, string searchType, string defaultItem, string defaultItemPath)
        {
            InitializeComponent();
            this._SearchType = searchType;
            this._ItemSeo = itemSeo;
            this._DefaultItem = defaultItem;
            this._DefaultItemPath = defaultItemPath;
            this.DbItemSeoType.DefaultItemList =searchTypeList;
            // The first entry has an empty value, and an empty selected value is how
            // DbItemSeos_SelectedIndexChanged recognises an unsaved new scheme.
            this.DbItemSeos.DefaultItemList = "新搜索方案...=|" + AppSrv.ItemDataScalar("ItemSeosGet"); //构造默认搜索方案
        }

        private void FormListSearch1_Load(object sender, EventArgs e)
        {
            FormItem Item = this.AppShareForm as FormItem;
            if (Item != null)
            {
                // Aligns this form's right edge with the owner's right edge at y = 60. For
                // example, an owner at X = 100 with Width = 800 and this Width = 475 gives X =
                // 425.
                this.Location = new Point(Item.Location.X + Item.Width - this.Width, 60);
            }
            // The selection is cleared before the handler is attached, so nothing is loaded yet.
            this.DbItemSeos.SelectedItem = null;
            // The form is shown first so that the Focus call below lands on a visible control.
            this.Show();
            if (!string.IsNullOrEmpty(_SearchType))
            {
                this.DbItemSeoType.SelectedValue = this._SearchType;//选定为当前搜索类型
            }
            this.DbItemSeoValue1.Focus();
            // The handler is attached only here, so the next assignment is the first selection
            // that loads data. An empty _ItemSeo selects the new-scheme entry and creates a fresh
            // row.
            this.DbItemSeos.SelectedIndexChanged += new EventHandler(DbItemSeos_SelectedIndexChanged);
            this.DbItemSeos.SelectedValue = this._ItemSeo;//搜索方案不为空，选定上次的搜索方案，否则选定为空
        }
        #endregion

        #region 搜索方案控制
        /// <summary>
        /// 搜索方案被修改时加载相关数据
        /// </summary>
        private void DbItemSeos_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue can be null while nothing is selected, for example during a list
            // rebuild.
            if (this.DbItemSeos.SelectedValue == null) return;
            // Controls are unbound from the previous data set before AppDataSet is replaced.
            if (this.AppDataSet != null) this.UnBindData();
            string ItemSeoID = this.DbItemSeos.SelectedValue.ToString();
            this.bItemSeoDel.Enabled = ItemSeoID == "" ? false : true; //搜索方案为空表示新建
            // The rest of this method reads Tables[0].Rows[0] and the table named aop_itemview.
            // For an empty id it adds its own row, so it relies on table 0 coming back without
            // rows in that case.
            this.AppDataSet = AppSrv.ItemDataGet("aop_itemseo", ItemSeoID, _DefaultItem);
            if (ItemSeoID == "")
            {
                DataRow drow = this.AppDataSet.Tables[0].NewRow();
                drow["itemseo_org"] = AppSrv.SessionOrgGod;
                drow["itemseo_id"] = AppSrv.NewGuid;
                drow["itemseo_name"] = "";
                drow["itemseo_type"] = this._SearchType;
                drow["itemseo_rang"] = "1";
                drow["itemseo_path"] = "";
                // The order number scales with the list size. With 4 entries, including the
                // new-scheme entry, the new scheme gets 40.
                drow["itemseo_no"] = this.DbItemSeos.Items.Count * 10;
                drow["itemseo_sta"] = "1";
                // Default condition columns are preset for the first four rows only, and the fifth
                // is left unset.
                drow["itemseo_column1"] = "item_name";
                drow["itemseo_column2"] = "item_ownname";
                drow["itemseo_column3"] = "SE001";
                drow["itemseo_column4"] = "item_fm";
                this.AppDataSet.Tables[0].Rows.Add(drow);
            }
            this.BindData();
            // Checking either radio fires its CheckedChanged handler, which overwrites
            // DbItemSeoPath.Text and ReadOnly. No event fires when the radio is already checked.
            // The stored path is therefore written back after the radio is set.
            string Path = this.AppDataSet.Tables[0].Rows[0]["itemseo_path"].ToString();
            if (string.IsNullOrEmpty(Path))
            {
                this.DbItemSeoPath0.Checked = true;
            }
            else
            {
                this.DbItemSeoPath1.Checked = true;
            }
            this.DbItemSeoPath.Text =Path;

            //--分组
            DataRow[] Rows = this.AppDataSet.Tables["aop_itemview"].Select("itemview_type = '2'");
            if (Rows.Length == 1)
            {
                string itemview_column = Rows[0]["itemview_column"].ToString();
                if (itemview_column == "item_busph")
                {
                    this.radioButton2.Checked = true;
                }
                else if (itemview_column == "item_type")
                {
                    this.radioButton3.Checked = true;
                }
                else if (itemview_column == "item_ownname")
                {
                    this.radioButton4.Checked = true;
                }
                else if (itemview_column == "item_logdate")
                {
                    this.radioButton5.Checked = true;
                }
                else
                    this.radioButton1.Checked = true;
                // The order is set after the grouping radio because radioButton_CheckedChanged
                // resets both order radios whenever a grouping radio changes. "2" means
                // descending, and any other value means ascending.
                string itemview_sort = Rows[0]["itemview_sort"].ToString();
                if (itemview_sort == "2")
                    this.rbGroupDesc.Checked = true;
                else
                    this.rbGroupAsc.Checked = true;
            }
            else
            {
                // When there is no grouping row, or more than one, the defaults are no grouping
                // and ascending order.
                this.radioButton1.Checked = true;
                this.rbGroupAsc.Checked = true;
            }

        }

        /// <summary>
        /// 系统字段行只读外观
        /// </summary>
        private void dgvItemView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // A negative index is the header row, which has no bound data.
            if (e.RowIndex < 0) return;
            DataRowView drowView = this.dgvItemView.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (drowView != null)
            {
                // Rows flagged itemview_sys = "1" get read-only, greyed display and number cells.
                // This is reapplied every time the row is painted.
                if (drowView["itemview_sys"].ToString() == "1")
                {
                    this.dgvItemView.Rows[e.RowIndex].Cells["dgvItemViewDisplay"].ReadOnly = true;
                    this.dgvItemView.Rows[e.RowIndex].Cells["dgvItemViewNo"].ReadOnly = true;
                    this.dgvItemView.Rows[e.RowIndex].Cells["dgvItemViewDisplay"].Style.BackColor = System.Drawing.SystemColors.Control;
                    this.dgvItemView.Rows[e.RowIndex].Cells["dgvItemViewNo"].Style.BackColor = System.Drawing.SystemColors.Control;
                }
            }
        }
        /// <summary>
        /// 联动分组排序选择项
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The "follow-up date" button (radioButton5) defaults to descending, and every other
            // grouping defaults to ascending. The handler also fires for the button being
            // unchecked, and each call decides from its own sender.
            this.rbGroupDesc.Checked = (sender == this.radioButton5) ? true : false;
            this.rbGroupAsc.Checked = (sender == this.radioButton5) ? false : true;
        }
        /// <summary>
        /// 固定目录
        /// </summary>
        private void DbItemSeoPath1_CheckedChanged(object sender, EventArgs e)
        {
            // Choosing a fixed directory makes the path editable and fills it with the caller's
            // default path.
            this.DbItemSeoPath.ReadOnly = false;
            this.DbItemSeoPath.Text =this._DefaultItemPath;
        }
        /// <summary>
        /// 清空
        /// </summary>
        private void DbItemSeoPath0_CheckedChanged(object sender, EventArgs e)
        {
            // An empty path is what marks the current-directory mode when the scheme is loaded
            // again.
            this.DbItemSeoPath.ReadOnly = true;
            this.DbItemSeoPath.Text = "";
        }
        #endregion

        #region 按钮响应
        /// <summary>
        /// 删除搜索方案
        /// </summary>
        private void bItemSeoDel_Click(object sender, EventArgs e)
        {
            // An empty value is the unsaved new-scheme entry, which has nothing stored to delete.
            if (this.DbItemSeos.SelectedValue == null||this.DbItemSeos.SelectedValue.ToString()=="") return;
            if (this.MessageBoxShow("确定删除搜索方案【"+this.DbItemSeos.Text +"】", true) == DialogResult.OK)
            {
                try
                {
                    // Delete is called with an empty filter on both tables, and then the data set
                    // is written back through ItemDataSet.
                    new DataTableSrv(this.AppDataSet.Tables["aop_itemseo"]).Delete("");
                    new DataTableSrv(this.AppDataSet.Tables["aop_itemview"]).Delete("");
                    AppSrv.ItemDataSet("aop_itemseo", this.AppDataSet);
                    //更新搜索方案表
                    this.DbItemSeos.SelectedIndexChanged -= new EventHandler(DbItemSeos_SelectedIndexChanged);
                    string itemseo_id = this.DbItemSeos.SelectedValue.ToString();
                    // Rebuilds the list without the deleted id. If HashItemSrv yields (新搜索方案...,
                    // ""), (A, 1) and (B, 2) and id 1 is deleted, the result is "|新搜索方案...=|B=2",
                    // because every kept item is prefixed with "|".
                    HashItemSrv hashItemSrv = new HashItemSrv(this.DbItemSeos.DefaultItemList, true);
                    string list = "";
                    foreach (HashItem hashItem in hashItemSrv.Items)
                    {
                        if (hashItem.Value != itemseo_id)
                        {
                            list = (list==""?"":list) + "|" + hashItem.Text + "=" + hashItem.Value;
                        }
                    }
                    this.DbItemSeos.DefaultItemList = list;
                    this.DbItemSeos.SelectedIndexChanged += new EventHandler(DbItemSeos_SelectedIndexChanged);
                    // The handler is attached again, so this selection loads a fresh new scheme.
                    this.DbItemSeos.SelectedValue = "";
                    // Rebuilds the frame's search menu so it matches the changed list.
                    AppSrv.AppFrame.BuildSearMenuItem();
                }
                catch (Exception ex)
                {
                    this.MessageBoxShow("删除失败:" + ex.Message, false);
                }
            }
        }
        /// <summary>
        /// 保存搜索方案
        /// </summary>
        private void bItemSeoSave_Click(object sender, EventArgs e)
        {
            //输入新方案名
            string Name = this.AppDataSet.Tables[0].Rows[0]["itemseo_name"].ToString();
            // The cast requires itemseo_no to hold a boxed int.
            int No = (int)this.AppDataSet.Tables[0].Rows[0]["itemseo_no"];
            FormListSearchName Form = new FormListSearchName(Name, No);
            if (Form.ShowDialog() == DialogResult.OK)
            {
                string[] Result = Form.Message as string[];
                // The name dialog returns its result through Message as {name, order number}, and
                // anything of another length is ignored.
                if (Result.Length == 2)
                {
                    Name = Result[0];
                    this.AppDataSet.Tables[0].Rows[0]["itemseo_name"] = Name;
                    this.AppDataSet.Tables[0].Rows[0]["itemseo_no"] = Result[1];
                    string ItemSeoID = this.AppDataSet.Tables[0].Rows[0]["itemseo_id"].ToString();
                    //构造显示和分组字段，先清除不显示的字段
                    new DataTableSrv(this.AppDataSet.Tables["aop_itemview"]).Delete("itemview_type = '1' AND itemview_display='0' ");
                    // "item_no" stands for the "none" grouping choice, matching radioButton1 when
                    // the scheme is loaded.
                    string itemview_column = "item_no";
                    if (this.radioButton1.Checked) itemview_column = "item_no";
                    else if (this.radioButton2.Checked) itemview_column = "item_busph";
                    else if (this.radioButton3.Checked) itemview_column = "item_type";
                    else if (this.radioButton4.Checked) itemview_column = "item_ownname";
                    else if (this.radioButton5.Checked) itemview_column = "item_logdate";
                    string itemview_sort = "0";
                    // The initial "0" never survives, so a saved grouping row always has sort "1"
                    // or "2".
                    if (this.rbGroupDesc.Checked) itemview_sort = "2"; else itemview_sort = "1";
                    DataRow[] Rows = this.AppDataSet.Tables["aop_itemview"].Select("itemview_type = '2'");
                    if (Rows.Length == 1)
                    {
                        Rows[0]["itemview_column"] = itemview_column;
                        Rows[0]["itemview_sort"] = itemview_sort;
                    }
                    else
                    {
                        // A scheme without exactly one grouping row gets a new one, with order
                        // number 1000, linked to the scheme through itemview_item.
                        DataRow drow2 = this.AppDataSet.Tables["aop_itemview"].NewRow();
                        drow2["itemview_org"] = AppSrv.SessionOrgGod;
                        drow2["itemview_id"] = AppSrv.NewGuid;
                        drow2["itemview_item"] = ItemSeoID;
                        drow2["itemview_type"] = "2";
                        drow2["itemview_column"] = itemview_column;
                        drow2["itemview_name"] = "";
                        drow2["itemview_sort"] = itemview_sort;
                        drow2["itemview_rang"] = "0";
                        drow2["itemview_width"] =0;
                        drow2["itemview_no"] = 1000;
                        drow2["itemview_display"] = "1";
                        drow2["itemview_sys"] = "0";
                        this.AppDataSet.Tables["aop_itemview"].Rows.Add(drow2);
                    }
                    //--保存表
                    AppSrv.ItemDataSet("aop_itemseo", this.AppDataSet);
                    //更新搜索方案表
                    this.DbItemSeos.SelectedIndexChanged -= new EventHandler(DbItemSeos_SelectedIndexChanged);
                    // A new scheme (empty selection) is appended to the list as "|Name=ID".
                    if (this.DbItemSeos.SelectedValue == null || this.DbItemSeos.SelectedValue.ToString() == "")
                    {
                        this.DbItemSeos.DefaultItemList = this.DbItemSeos.DefaultItemList + "|" + Name + "=" + ItemSeoID;
                    }
                    else
                    {
                        // A renamed scheme is rebuilt entry by entry, replacing only the text of
                        // the entry whose value matches the id.
                        if (this.DbItemSeos.Text != Name)
                        {
                            HashItemSrv hashItemSrv = new HashItemSrv(this.DbItemSeos.DefaultItemList, true);
                            string list = "";
                            foreach (HashItem hashItem in hashItemSrv.Items)
                            {
                                if (hashItem.Value == ItemSeoID)
                                {
                                    list = (list == "" ? "" : list) + "|" + Name + "=" + hashItem.Value;
                                }
                                else
                                {
                                    list = (list == "" ? "" : list) + "|" + hashItem.Text + "=" + hashItem.Value;
                                }
                            }
                            this.DbItemSeos.DefaultItemList = list;
                        }
                    }
                    // The scheme is selected while the handler is still detached, so the data just
                    // saved is not reloaded.
                    this.DbItemSeos.SelectedValue = ItemSeoID;
                    this.DbItemSeos.SelectedIndexChanged += new EventHandler(DbItemSeos_SelectedIndexChanged);
                    AppSrv.AppFrame.BuildSearMenuItem();
                }
            }
        }

        /// <summary>
        /// 关闭窗体
        /// </summary>
        private void bCancel_Click(object sender, EventArgs e)
        {
            // Closes the form without running a search.
            this.Close();
        }

        /// <summary>
        /// 生成搜索条件给搜索方法调用
        /// </summary>
        private void bOk_Click(object sender, EventArgs e)
        {
            try
            {
                //搜索范围
                string Rang = this.DbItemSeoRang.Checked ? "1" : "0";
                //搜索类型
                string Type = this.DbItemSeoType.SelectedValue as string;
                // An empty search type is sent as "%".
                if (string.IsNullOrEmpty(Type)) Type = "%";
                //搜索条件
                string Seo1 = "";
                string ShowColumns = "";
                string sortColumns = "";
                DateTime myDate = DateTime.MinValue;
                // "|" and "=" are removed from every value because they are the delimiters of the
                // condition string. The cleaned text is written back into the box.
                this.DbItemSeoValue1.Text = this.DbItemSeoValue1.Text.Trim().Replace("|", "").Replace("=", "");

                // A condition row counts only when both its column and its value are non-empty.
                // Rows are added in order 1 to 5, joined by "|".
                if (!string.IsNullOrEmpty(this.DbItemSeoColumn1.SelectedValue as string) && !string.IsNullOrEmpty(this.DbItemSeoValue1.Text.Trim()))
                {
                    // TryParse sets myDate to MinValue on failure, so reusing the variable across
                    // rows is harmless. A parsable value is sent as yyyyMMdd, and any other value
                    // is sent as typed. For example, rows (item_name, abc) and (item_fm, x) give
                    // "item_name=abc|item_fm=x".
                    DateTime.TryParse(this.DbItemSeoValue1.Text.Trim(), out myDate);
                    if (myDate == DateTime.MinValue)
                        Seo1 = (Seo1 == "" ? "" : Seo1 + "|") + this.DbItemSeoColumn1.SelectedValue.ToString() + "=" + this.DbItemSeoValue1.Text.Trim();
                    else 
                        Seo1 = (Seo1 == "" ? "" : Seo1 + "|") + this.DbItemSeoColumn1.SelectedValue.ToString() + "=" + myDate.ToString("yyyyMMdd");
                }

                this.DbItemSeoValue2.Text = this.DbItemSeoValue2.Text.Trim().Replace("|", "").Replace("=", "");
                if (!string.IsNullOrEmpty(this.DbItemSeoColumn2.SelectedValue as string) && !string.IsNullOrEmpty(this.DbItemSeoValue2.Text.Trim()))
                {
                    DateTime.TryParse(this.DbItemSeoValue2.Text.Trim(), out myDate);
                    if (myDate == DateTime.MinValue)
                        Seo1 = (Seo1 == "" ? "" : Seo1 + "|") + this.DbItemSeoColumn2.SelectedValue.ToString() + "=" + this.DbItemSeoValue2.Text.Trim();
                    else
                        Seo1 = (Seo1 == "" ? "" : Seo1 + "|") + this.DbItemSeoColumn2.SelectedValue.ToString() + "=" + myDate.ToString("yyyyMMdd");
                }

                this.DbItemSeoValue3.Text = this.DbItemSeoValue3.Text.Trim().Replace("|", "").Replace("=", "");
                if (!string.IsNullOrEmpty(this.DbItemSeoColumn3.SelectedValue as string) && !string.IsNullOrEmpty(this.DbItemSeoValue3.Text.Trim()))
                {
                    DateTime.TryParse(this.DbItemSeoValue3.Text.Trim(), out myDate);
                    if (myDate == DateTime.MinValue)
                        Seo1 = (Seo1 == "" ? "" : Seo1 + "|") + this.DbItemSeoColumn3.SelectedValue.ToString() + "=" + this.DbItemSeoValue3.Text.Trim();
                    else
                        Seo1 = (Seo1 == "" ? "" : Seo1 + "|") + this.DbItemSeoColumn3.SelectedValue.ToString() + "=" + myDate.ToString("yyyyMMdd");
                }

                this.DbItemSeoValue4.Text = this.DbItemSeoValue4.Text.Trim().Replace("|", "").Replace("=", "");
                if (!string.IsNullOrEmpty (this.DbItemSeoColumn4.SelectedValue as string) && !string.IsNullOrEmpty(this.DbItemSeoValue4.Text.Trim()))
                {
                    DateTime.TryParse(this.DbItemSeoValue4.Text.Trim(), out myDate);
                    if (myDate == DateTime.MinValue)
                        Seo1 = (Seo1 == "" ? "" : Seo1 + "|") + this.DbItemSeoColumn4.SelectedValue.ToString() + "=" + this.DbItemSeoValue4.Text.Trim();
                    else
                        Seo1 = (Seo1 == "" ? "" : Seo1 + "|") + this.DbItemSeoColumn4.SelectedValue.ToString() + "=" + myDate.ToString("yyyyMMdd");
                }

                this.DbItemSeoValue5.Text = this.DbItemSeoValue5.Text.Trim().Replace("|", "").Replace("=", "");
                if (!string.IsNullOrEmpty(this.DbItemSeoColumn5.SelectedValue as string) && !string.IsNullOrEmpty(this.DbItemSeoValue5.Text.Trim()))
                {
                    DateTime.TryParse(this.DbItemSeoValue5.Text.Trim(), out myDate);
                    if (myDate == DateTime.MinValue)
                        Seo1 = (Seo1 == "" ? "" : Seo1 + "|") + this.DbItemSeoColumn5.SelectedValue.ToString() + "=" + this.DbItemSeoValue5.Text.Trim();
                    else
                        Seo1 = (Seo1 == "" ? "" : Seo1 + "|") + this.DbItemSeoColumn5.SelectedValue.ToString() + "=" + myDate.ToString("yyyyMMdd");
                }

                //--显示字段、排序字段

                string column,name,width,sort;
                // Displayed rows are taken in itemview_no order. A row (item_name, 名称, 120, sort
                // "1") adds "item_name=名称=120" to ShowColumns and "item_name ASC" to sortColumns.
                // Sort values other than "1" or "2" add no sort term.
                foreach (DataRow row in this.AppDataSet.Tables["aop_itemview"].Select("itemview_display='1'", "itemview_no"))
                {
                    column = row["itemview_column"].ToString();
                    name = row["itemview_name"].ToString();
                    width = row["itemview_width"].ToString();
                    sort = row["itemview_sort"].ToString();
                    ShowColumns = (ShowColumns == "" ? "" : ShowColumns + "|")+ column + "=" + name+"="+width;
                    if (sort == "1" || sort == "2")
                    {
                        sortColumns = (sortColumns == "" ? "" : sortColumns + ",")
                            + column + (sort == "2" ? " DESC" : " ASC");
                    }
                }
                //--分组字段
                string itemview_column="item_no";
                // This is the same radio-to-column mapping used when saving a scheme.
                if (this.radioButton1.Checked) itemview_column = "item_no"; 
                else if (this.radioButton2.Checked) itemview_column = "item_busph"; 
                else if (this.radioButton3.Checked) itemview_column = "item_type";
                else if (this.radioButton4.Checked) itemview_column = "item_ownname";
                else if (this.radioButton5.Checked) itemview_column = "item_logdate";
                // For example, the follow-up date grouping in descending order gives "item_logdate
                // DESC".
                string groupColumn = itemview_column + " " + (rbGroupDesc.Checked ? "DESC":"ASC");

                FormItem Item = this.AppShareForm as FormItem;
                if (Item != null)
                {
                    // The path is passed only in fixed-directory mode, and otherwise it is empty.
                    // Without a FormItem owner, nothing is searched.
                    Item.OpenItemDetail(this.DbItemSeoPath1.Checked == true ? this.DbItemSeoPath.Text : "", Rang, Type, Seo1, sortColumns, ShowColumns, groupColumn);
                }
            }
            catch (Exception ex)
            {
                // Any failure while building the condition strings or opening the result is shown
                // in a message box instead of propagating.
                this.MessageBoxShow(ex.Message, false);
            }
        }
        #endregion
    }
}
