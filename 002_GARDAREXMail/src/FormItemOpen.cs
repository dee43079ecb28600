/*
 * Creates or edits one item record (first table of AppDataSet, aop_item) together with its contact
 * rows (aop_itemman) and its per-user permission rows (aov_itemown shown in the grid, aop_itemown
 * kept in step). The constructor picks the mode: an empty _ItemID means a new item under a given
 * parent. OnPostLoad calls BuildForm, which loads AppDataSet, seeds a row when new, rebuilds the
 * type-driven fields and tabs, and binds controls; rights checks then lock or unlock controls. The
 * contact and permission handlers change AppDataSet only in memory, and nothing reaches the server
 * until bOk_Click validates the name and passes the whole DataSet to AppSrv.ItemDataSet.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data;
using GARDAREX.Common;
using GARDAREX.Win;
using GARDAREX.Db;

namespace GARDAREX.Mail
{
    public partial class FormItemOpen : MyForm
    {
        /// <summary>
        /// An empty value is the new-item marker; every mode check in this class compares it with
        /// "".
        /// </summary>
        private string _ItemID = "";
        /// <summary>
        /// These three start from the second constructor and are overwritten in BuildForm, either
        /// from the loaded row or from the type's fixed parent setting.
        /// </summary>
        private string _ItemType1 = "";
        private string _ParentItem = "";
        private string _ParentNamePath = "";
        private string _DisplayItem = "";
        private string _DisplayIdPath = "";
        private string _DisplayNamePath = "";

        /// <summary>
        /// Opens an existing item; type, parent and path are read from the loaded row in BuildForm,
        /// so only the ID is needed.
        /// </summary>
        public FormItemOpen(string itemID)
        {
            InitializeComponent();

            _ItemID = itemID;
        }

        /// <summary>
        /// New-item mode: _ItemID stays empty, and parentNamePath is used for the window title and
        /// the new row's path columns.
        /// </summary>
        public FormItemOpen(string itemType1, string parentItem,string parentNamePath)
        {
            InitializeComponent();

            _ItemType1 = itemType1;
            _ParentItem = parentItem;
            _ParentNamePath = parentNamePath;
        }

        /// <summary>
        /// BuildForm runs first so the controls exist and are bound before the rights checks below
        /// change their state; the permission controls start disabled in the designer and stay so
        /// unless a management right is found.
        /// </summary>
        protected override void OnPostLoad(EventArgs e)
        {
            BuildForm();

            if (_ItemID == "")//如果是新建，比较特殊
            {
                // A new item has no rights of its own yet, so the check is made on the parent, and
                // the read-only and owner locks below are not applied.
                if (AppSrv.ItemRightGet(_ParentItem, "7"))//如果有父项目的管理权限，则显示权限控件
                {
                    bItemOwnAdd.Enabled = true;
                    bItemOwnDel.Enabled = true;
                    panelItemOwn.Enabled = true;
                    bItemOwnList.Enabled = true;
                    cbItemOwnReset.Enabled = true;
                    cbItemRightReset.Enabled = true;
                    tsMenuTypeSet.Enabled = true;
                }
            }
            else
            {
                if (!AppSrv.ItemRightGet(_ItemID, "3"))//我不可以修改
                {
                    // Every control returned by GetICommonControls is set read-only; anything not
                    // in that list keeps its state.
                    ICommonControl[] mIControls = AppSrv.GetICommonControls(this);
                    foreach (ICommonControl iO in mIControls)
                    {
                        iO.SetReadOnly(true);
                    }
                }
                if (!AppSrv.ItemRightGet(_ItemID, "4"))//我不可以修改上级
                {
                    DbItemOwnName.Enabled = false;
                }

                if (AppSrv.ItemRightGet(_ItemID, "7"))//如果有管理权限，则显示权限控件
                {
                    bItemOwnAdd.Enabled = true;
                    bItemOwnDel.Enabled = true;
                    panelItemOwn.Enabled = true;
                    bItemOwnList.Enabled = true;
                    cbItemOwnReset.Enabled = true;
                    cbItemRightReset.Enabled = true;
                    tsMenuTypeSet.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Also called again after the type settings dialog, so it first unbinds and removes the
        /// tabs it added before, making a rebuild replace them instead of duplicating them.
        /// AppDataSet is reloaded from the server, so unsaved in-memory edits are discarded on a
        /// rebuild.
        /// </summary>
        public void BuildForm()
        {
            this.UnBindData();
            // The handlers below also rely on this DataSet holding the aop_itemman, aov_itemown
            // and aop_itemown tables.
            this.AppDataSet = AppSrv.ItemDataGet("aop_item", _ItemID, "B15");
            DataRow mrow;
            DataTable mTable;
            if (_ItemID == "")
            {
                // Accepting first means the row added below is the only one in Added state, so the
                // save treats it as an insert.
                this.AppDataSet.AcceptChanges();
                mrow = this.AppDataSet.Tables[0].NewRow();
                mrow["item_id"] = AppSrv.NewGuid;
                mrow["item_org"] = AppSrv.SessionOrgGod;
                mrow["item_type"] = _ItemType1;
                mrow["item_name"] = "";
                mrow["item_parent"] = _ParentItem;
                mrow["item_read"] = "0";
                mrow["item_sta"] = "1";
                mrow["item_del"] = "0";
                mrow["item_link"] = "0";
                // Matches the designer default of DbItemNo, whose spinner steps by 10.
                mrow["item_no"] = 10;
                mrow["item_imp"] = "2";
                mrow["item_own"] = AppSrv.SessionUserID;
                mrow["item_ownname"] = AppSrv.SessionUserName;
                mrow["item_firstuser"] = AppSrv.SessionUserName;
                mrow["item_firstdate"] = DateTime.Now;
                mrow["item_loguser"] = AppSrv.SessionUserName;
                mrow["item_logdate"] = DateTime.Now;
                // The path ends in a placeholder until the item is saved: a parent path "A\B"
                // gives "A\B\......".
                mrow["item_path2"] = _ParentNamePath + "\\......";
                mrow["item_rootpath2"] = _ParentNamePath + "\\......";
                AppDataSet.Tables[0].Rows.Add(mrow);

                //获取【新建项目时的设置】
                mTable = AppSrv.ItemTypeCacheGet(_ItemType1);
                // When the type's settings exist, their name, image and default body text are
                // copied into the new row.
                if (mTable != null
                    && mTable.Rows.Count > 0)
                {
                    mrow["type1_name"] = mTable.Rows[0]["type1_name"].ToString();
                    mrow["type1_imag"] = mTable.Rows[0]["type1_imag"].ToString();
                    mrow["item_body"] = mTable.Rows[0]["type1_doc"].ToString();
                    // A non-empty type1_item makes the type force its own parent, replacing the
                    // one given to the constructor; item_path2 then gets the bare type path with
                    // no placeholder suffix.
                    if (!string.IsNullOrEmpty(mTable.Rows[0]["type1_item"].ToString()))
                    {
                        _ParentItem = mTable.Rows[0]["type1_item"].ToString();
                        _ParentNamePath = mTable.Rows[0]["type1_path"].ToString();
                        mrow["item_parent"] = _ParentItem;
                        mrow["item_path2"] = _ParentNamePath;
                    }
                }
                // Uses _ParentNamePath after any replacement above, so the title shows the forced
                // parent when there is one.
                this.Text = _ParentNamePath + "\\......";
            }
            else
            {
                // With no row for the ID, tabs and save are disabled and binding is skipped;
                // OnPostLoad still runs its rights checks afterwards.
                if (this.AppDataSet.Tables.Count == 0 || this.AppDataSet.Tables[0].Rows.Count == 0)
                {
                    this.tabMain.Enabled = false;
                    this.tsMenuSave.Enabled = false;
                    return;
                }
                // Refreshed from the stored row so the name check, import and refresh calls use
                // the saved parent and type.
                _ItemType1 = this.AppDataSet.Tables[0].Rows[0]["item_type"].ToString();
                _ParentItem = this.AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();
                _ParentNamePath = this.AppDataSet.Tables[0].Rows[0]["item_path2"].ToString();
                this.Text = this.AppDataSet.Tables[0].Rows[0]["item_path2"].ToString();
            }

            // Row 0 exists in both modes here, because the missing-row case has already returned.
            string mimagKey = this.AppDataSet.Tables[0].Rows[0]["type1_imag"].ToString();
            string mTitleName = this.AppDataSet.Tables[0].Rows[0]["type1_name"].ToString();
            this.tsMenuTypeSet.Image = ResSrv.GetImageFromKey(mimagKey);
            this.tsMenuTypeSet.Text = mTitleName + "...";

            // A type name "X" gives the label "X名称：", so the fixed labels follow the item type.
            this.lDbItemName.Text = mTitleName + "名称：";
            this.lDbItemCode.Text = mTitleName + "代码：";
            this.lDbItemDesc.Text = mTitleName + "备注：";

            //1.清除动态增加的Tab
            int mCount = this.tabMain.TabPages.Count;
            string mTabName;
            TabPage mCurPage;
            // Walking backwards keeps the indexes of unvisited pages stable while pages are
            // removed, and each removed page is disposed with its controls.
            for (int i = mCount - 1; i >= 0; i--)
            {
                mCurPage = this.tabMain.TabPages[i];
                mTabName = mCurPage.Tag as string;
                if (mTabName == "******")//动态Tab
                {
                    tabMain.TabPages.Remove(mCurPage);
                    mCurPage.Dispose();
                }
            }

            // Columns with an empty tab ID go into panelBody1 above the tabs; the designer limits
            // that panel to between 28 and 150 pixels high and lets it scroll.
            mTable = AppSrv.ItemTypeColCacheGet(_ItemType1, "");
            ResSrv.BuildTypeColForm(mTable, panelBody1, 2, 33, 3, 76, 347, false);

            //2.动态构建
            DataTable mTableTab = AppSrv.ItemTypeTabCacheGet(_ItemType1);
            // Starts at 1 for the first insert, so dynamic tabs land after the contacts tab in row
            // order; with two type tabs they take positions 1 and 2 and the extended text tab
            // moves to 3.
            int mTabPageCount = 0;
            string mTypeTabID, mTabPageName, mTabPageKind;
            TabPage mTabPage;
            foreach (DataRow mTabpageRow in mTableTab.Rows)
            {
                mTabPageCount += 1;
                mTypeTabID = mTabpageRow["typetab_id"].ToString();
                mTabPageName = mTabpageRow["typetab_name"].ToString();
                mTabPageKind = mTabpageRow["typetab_kind"].ToString();
                mTabPage = new TabPage(mTabPageName);
                mTabPage.Name = mTypeTabID;
                // This tag is the marker the removal loop above looks for on the next rebuild.
                mTabPage.Tag = "******";
                mTabPage.BackColor = Color.FromArgb(227, 239, 255);

                tabMain.TabPages.Insert(mTabPageCount, mTabPage);
                // Kind "2" builds a browser page; any other kind builds a field page from the
                // columns tied to this tab ID.
                if (mTabPageKind == "2")//如果是网站则构建网站页
                {
                    string mDoc = mTabpageRow["typetab_doc"].ToString();
                    WebBrowser mWebBrower = new WebBrowser();	//容器控件 
                    mWebBrower.Dock = DockStyle.Fill;
                    try
                    {
                        if (!mDoc.StartsWith("http://") && !mDoc.StartsWith("https://"))
                        {
                            mDoc = "http://" + mDoc;
                        }
                        mWebBrower.Url = new System.Uri(mDoc);
                    }
                    catch { }
                    mTabPage.Controls.Add(mWebBrower);	//在其上显示网页 
                    continue;
                }
                else //如果是字段，则构建字段页
                {
                    //构建字段
                    mTable = AppSrv.ItemTypeColCacheGet(_ItemType1, mTypeTabID);

                    ResSrv.BuildTypeColForm(mTable, mTabPage, 2, 33, 8, 76, 347, false);
                }
            }

            // The body is set directly rather than through binding, and bOk_Click copies it back
            // into the row.
            this.DbItemBody.BodyHtml = this.AppDataSet.Tables[0].Rows[0]["item_body"].ToString();

            // Binding comes after the dynamic fields are built, so they already exist when
            // BindData runs; the contact list is bound on its own to the aop_itemman table.
            this.BindData();
            DbChildMan.UnBindData();
            DbChildMan.BindData(AppDataSet.Tables["aop_itemman"], "", "");
            DbItemName.Focus();
        }

        private void bItemTypeSet_Click(object sender, EventArgs e)
        {
            //项目配置
            FormSetType mForm;
            mForm = new FormSetType(_ItemType1);
            // Only an OK result rebuilds the form with the changed type settings.
            if (mForm.ShowDialog() == DialogResult.OK)
            {
                BuildForm();
            }
        }

        /// <summary>
        /// The return value is the text the option box shows: the chosen name, null when the dialog
        /// is cancelled or returns no entries, and "" for any other sender. Only the first chosen
        /// entry is used, and its ID and name are written straight into row 0.
        /// </summary>
        private object DbItemOwnName_PopOptionBox(object sender, PopOptionBoxEventArgs e)
        {
            if (sender == this.DbItemOwnName)//弹出框
            {
                FormListGod mForm = new FormListGod(false);
                if (mForm.ShowDialog() == DialogResult.OK)
                {
                    List<HashItem> mList;
                    HashItem mItem;
                    mList = mForm.Message as List<HashItem>;
                    if (mList == null || mList.Count < 1) { return null; }

                    mItem = mList[0];
                    AppDataSet.Tables[0].Rows[0]["item_own"] = mItem.Value;
                    AppDataSet.Tables[0].Rows[0]["item_ownname"] = mItem.Text;
                    return mItem.Text;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return "";
            }
        }

        private void tsMenuImport_Click(object sender, EventArgs e)
        {
            // The form closes before the import dialog opens; the tree is refreshed only when the
            // import reports "True" and this form's Parent is a FormItem.
            this.Close();

            FormImport mForm = new FormImport("B15", _ParentItem,_ParentNamePath);
            mForm.ShowDialog();
            if (mForm.Message != null
                && mForm.Message.ToString() == "True")
            {
                FormItem mItem = this.Parent as FormItem;
                if (mItem != null)
                {
                    mItem.OpenItemDetail(_ParentItem, false);
                }
            }
        }

        /// <summary>
        /// The new contact is built in Clone(), which copies the schema but no rows, so a cancelled
        /// card dialog leaves AppDataSet unchanged; on OK the edited copy is merged back.
        /// </summary>
        private void bManAdd_Click(object sender, EventArgs e)
        {
            string mID;
            mID = AppDataSet.Tables[0].Rows[0]["item_ID"].ToString();

            //构建新空的DataSet
            DataSet mDataset = AppDataSet.Clone();

            DataRow mRow = mDataset.Tables["aop_itemman"].NewRow();
            mRow["itemman_org"] = AppSrv.SessionOrgGod;
            mRow["itemman_item"] = mID;
            mRow["itemman_id"] = AppSrv.NewGuid;
            mRow["itemman_name"] = "";
            mRow["itemman_tel"] = "";
            mRow["itemman_mobi"] = "";
            mRow["itemman_fax"] = "";
            mRow["itemman_mail"] = "";
            mRow["itemman_msn"] = "";
            mRow["itemman_qq"] = "";
            mRow["itemman_ali"] = "";
            mRow["itemman_desc"] = "";
            // With two contact rows already in the table this gives 30; the count includes rows
            // marked deleted but not yet saved.
            mRow["itemman_no"] = (AppDataSet.Tables["aop_itemman"].Rows.Count + 1) * 10;
            mRow["itemman_firstuser"] = AppSrv.SessionUserName;
            mRow["itemman_firstdate"] = DateTime.Now;
            mRow["itemman_lastuser"] = AppSrv.SessionUserName;
            mRow["itemman_lastdate"] = DateTime.Now;
            mDataset.Tables["aop_itemman"].Rows.Add(mRow);

            FormItemCard mForm = new FormItemCard(mDataset);
            if (mForm.ShowDialog() == DialogResult.OK)//我就把修改到的数据再拷过来
            {
                mDataset = mForm.Message as DataSet;
                AppDataSet.Merge(mDataset);

                // Flags the form as changed so bOk_Click stamps the last-user fields, then rebinds
                // so the list shows the merged row.
                AppIsEditing = true;
                DbChildMan.UnBindData();
                DbChildMan.BindData(AppDataSet.Tables["aop_itemman"], "", "");
            }
        }

        /// <summary>
        /// The first pass only finds out whether any selected card carries a DataRow, so the
        /// confirmation appears only when something will be deleted.
        /// </summary>
        private void bManDel_Click(object sender, EventArgs e)
        {
            //找是否有选择的行
            bool mHasChoice = false;
            PageChildMan mPage;
            DataRow mRow;
            foreach (Control mC in DbChildMan.Items)
            {
                mPage = mC as PageChildMan;
                if (mPage == null) { continue; }
                if (mPage.Selected)
                {
                    mRow = mPage.Tag as DataRow;
                    if (mRow == null) { continue; }
                    mHasChoice = true;
                    break;
                }
            }

            if (mHasChoice
                && MessageBoxShow("确定删除当前选定的【联系方式】?", true) == DialogResult.OK)
            {
                //把选中的加入
                foreach (Control mC in DbChildMan.Items)
                {
                    mPage = mC as PageChildMan;
                    if (mPage == null) { continue; }
                    if (mPage.Selected)
                    {
                        mRow = mPage.Tag as DataRow;
                        if (mRow == null) { continue; }

                        // Delete marks a stored row for deletion at save time and removes a row
                        // added since loading outright.
                        mRow.Delete();
                    }
                }
                DbChildMan.UnBindData();
                DbChildMan.BindData(AppDataSet.Tables["aop_itemman"], "", "");
            }
        }

        /// <summary>
        /// Builds one contact card per aop_itemman row, using the item name currently typed in
        /// DbItemName; the handlers here read the card's Tag as its DataRow.
        /// </summary>
        private Control DbChildMan_RowDataBound(object sender, RowDataBounEventArgs e)
        {
            string mName, mTel, mMobi, mFax, mMail, mMsn, mQQ, mDesc;
            mName = e.DataRow["itemman_name"].ToString();
            mTel = e.DataRow["itemman_tel"].ToString();
            mMobi = e.DataRow["itemman_mobi"].ToString();
            mFax = e.DataRow["itemman_fax"].ToString();
            mMail = e.DataRow["itemman_mail"].ToString();
            mMsn = e.DataRow["itemman_msn"].ToString();
            mQQ = e.DataRow["itemman_qq"].ToString();
            mDesc = e.DataRow["itemman_desc"].ToString();

            PageChildMan mPage = new PageChildMan(mName, DbItemName.Text,
                mTel, mMobi, mFax, mMail, mMsn, mQQ, mDesc, "");
            mPage.ItemClicked += pageChildMan_ItemClicked;
            return mPage;
        }

        /// <summary>
        /// Edits a copy: ImportRow puts the row into an empty clone, the card dialog works on that,
        /// and only an OK result merges the changes back and marks the form as changed.
        /// </summary>
        private void pageChildMan_ItemClicked(object sender, EventArgs e)
        {
            PageChildMan mPage = sender as PageChildMan;
            if (mPage != null && mPage.Tag is DataRow)
            {
                DataRow mRow = mPage.Tag as DataRow;

                //构建新空的DataSet
                DataSet mDataset = AppDataSet.Clone();
                mDataset.Tables["aop_itemman"].ImportRow(mRow);

                FormItemCard mForm = new FormItemCard(mDataset);
                if (mForm.ShowDialog() == DialogResult.OK)//我就把修改到的数据再拷过来
                {
                    mDataset = mForm.Message as DataSet;
                    AppDataSet.Merge(mDataset);

                    AppIsEditing = true;
                    DbChildMan.UnBindData();
                    DbChildMan.BindData(AppDataSet.Tables["aop_itemman"], "", "");
                }
            }
        }

        /// <summary>
        /// Each chosen user or department gets a row in the view table shown in the grid and a
        /// matching row in aop_itemown, both with the same default flags.
        /// </summary>
        private void bRightAdd_Click(object sender, EventArgs e)
        {
            FormListGod mForm = new FormListGod(true);
            if (mForm.ShowDialog() == DialogResult.OK)
            {
                List<HashItem> mList = mForm.Message as List<HashItem>;
                if (mList == null) { return; }

                string mLastItem = "";
                string mItemID = AppDataSet.Tables[0].Rows[0]["item_id"].ToString();
                foreach (HashItem iO in mList)
                {
                    mLastItem = iO.Value;
                    //查找如果该名称已存在，则不允许增加
                    if (AppDataSet.Tables["aov_itemown"].Select("itemown_item = '" + mItemID + "' AND itemown_own = '" + mLastItem + "'").Length == 0)
                    {
                        AppDataSet.Tables["aov_itemown"].Rows.Add(AppSrv.SessionOrgGod, mItemID, mLastItem,
                            "2", "1", "0", "0", "0", "0", "0", "0", iO.Text, '0');
                        AppDataSet.Tables["aop_itemown"].Rows.Add(AppSrv.SessionOrgGod, mItemID, mLastItem,
                              '2', '1', '0', '0', '0', '0', '0', '0');
                    }
                }
                // mLastItem holds the last chosen ID even when that entry was skipped as a
                // duplicate, so the grid selects its existing row.
                if (mLastItem != "")
                {
                    dgvItemOwn.SelectRow(mItemID, mLastItem);
                }
            }
        }

        /// <summary>
        /// The grid allows one selected row, so only the first is handled. Inherited rows are
        /// refused; otherwise the view row is deleted and the matching aop_itemown rows are deleted
        /// by item ID and owner ID, keeping both tables in step.
        /// </summary>
        private void bRightDel_Click(object sender, EventArgs e)
        {
            List<DataRow> mList;
            mList = this.dgvItemOwn.SelectedDataRows;
            if (mList != null && mList.Count > 0)
            {
                if (mList[0]["itemown_inherit"].ToString() == "1")
                {
                    MessageBoxShow("继承权限不能删除！", "继承自祖先的权限不能删除，可以选择拒绝", false);
                    return;
                }

                string mLastOwn = mList[0]["itemown_own"].ToString();
                mList[0].Delete();
                DataTableSrv tSrv = new DataTableSrv(AppDataSet.Tables["aop_itemown"]);
                tSrv.Delete("itemown_item = '" + AppDataSet.Tables[0].Rows[0]["item_id"].ToString() + "' AND itemown_own = '" + mLastOwn + "'");
            }
        }

        private void bItemOwnList_Click(object sender, EventArgs e)
        {
            // For a new item _ItemID is still empty when this list is opened.
            FormListRight mForm = new FormListRight(_ItemID);
            mForm.ShowDialog();
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            //开始检查
            try
            {
                // Ends any edit in progress so values still being typed in controls reach the
                // DataSet before they are read below.
                this.AppEndEdit();

                this.Cursor = Cursors.WaitCursor;
                
                string mName = DbItemName.Text.Trim();
                //名称
                if (mName == "")
                {
                    this.MessageBoxShow("【名称】不能为空", false);
                    this.Cursor = Cursors.Default;
                    return;
                }
                string mErrInfo = "";
                // DataTable column lookup ignores case when only one column matches, so "item_ID"
                // finds item_id.
                var mID = AppDataSet.Tables[0].Rows[0]["item_ID"].ToString();
                var mResult = AppSrv.ItemNameCheck(mName, this._ItemType1, this._ParentItem,mID, out mErrInfo);
                // The name check gives -1 to reject a duplicate outright, 0 to ask the user for
                // confirmation, and any other value to go on.
                if (mResult == -1)
                {
                    this.MessageBoxShow("【" + mName + "】已存在,不允许重名！", mErrInfo, false);
                    this.Cursor = Cursors.Default;
                    return;
                }
                else if (mResult == 0)
                {
                    if (this.MessageBoxShow("【" + mName + "名称】已存在,确认继续？", mErrInfo, true) == DialogResult.Cancel)
                    {
                        this.Cursor = Cursors.Default;
                        return;
                    }
                }

                // The body is written only when it differs, so an unchanged body does not mark the
                // row as modified.
                if (DbItemBody.BodyHtml != AppDataSet.Tables[0].Rows[0]["item_body"].ToString())
                {
                    AppDataSet.Tables[0].Rows[0]["item_body"] = this.DbItemBody.BodyHtml;
                }

                if (this.AppIsEditing)
                {
                    AppDataSet.Tables[0].Rows[0]["item_lastuser"] = AppSrv.SessionUserName;
                    AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                    AppDataSet.Tables[0].Rows[0]["item_readuser"] = AppSrv.SessionUserName;
                    AppDataSet.Tables[0].Rows[0]["item_readdate"] = DateTime.Now;
                }

                // The two reset check boxes are passed as "1" or "0" flags to the save.
                var result1 = cbItemRightReset.Checked ? "1" : "0";
                var result2 = cbItemOwnReset.Checked ? "1" : "0";
                AppSrv.ItemDataSet("B15", AppDataSet, result1, result2);

                // On success the dirty flag is cleared, the item is refreshed in the app frame
                // under its parent, and the form closes with OK; any exception leaves the form
                // open with its data kept and shows the error.
                this.AppIsEditing = false;
                this.Cursor = Cursors.Default;
                AppSrv.AppFrame.RefreshItem(mID, "B15", _ParentItem);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }
    }
}
