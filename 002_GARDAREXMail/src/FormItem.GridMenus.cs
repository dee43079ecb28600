/*
 * Handles the mail form's item grid and its menus: clicks, cell formatting, grouping, selection
 * changes and keyboard shortcuts on dgvItem, plus the toolbar, batch and context-menu commands.
 * Most handlers read the selected rows from dgvItem.SelectedDataRows, join their item_id values
 * into a "|"- or ","-separated list and pass it to helpers such as ItemDelete, ItemUndo or AppSrv
 * calls. Which menu entries are enabled depends on each row's type1_type code and on the HashItem
 * currently selected in DbPath. Entering a row starts a short background delay, then marshals back
 * to the UI thread with Invoke to load the item body, and _LastSelectionItemID ensures that only
 * the latest selection is opened. Batch owner, type, import and export commands check a right code
 * with AppSrv.ItemRightGet before showing their dialogs.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using GARDAREX.Common;
using GARDAREX.Win;
using GARDAREX.Db;
using System.Threading;
using GARDAREX.Mail.Properties;

namespace GARDAREX.Mail
{
    public partial class FormItem : MyForm, ISheetItem
    {
        #region dgvItem
        /// <summary>
        /// Opens the first selected row when a data cell is double-clicked; clicks on headers (row
        /// or column index -1) and clicks with no selected row are ignored.
        /// </summary>
        private void dgvItem_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1) return;
            if (dgvItem.SelectedRows.Count == 0) return;
            DataRow dr = dgvItem.SelectedDataRows[0];
            string itemID = dr["item_id"].ToString();
            string itemType = dr["type1_type"].ToString();
            string itemLink = dr["item_link"].ToString();
            // A row with item_link "1" is a link, so the id in item_root is opened instead of the
            // row's own id.
            if (itemLink == "1") itemID = dr["item_root"].ToString();
            // Double-clicking item_count1 on a row whose type starts with "B1" opens the detail
            // view and passes path2 before path1; every other case goes to ItemOpen with path1
            // then path2.
            if (dgvItem.Columns[e.ColumnIndex].Name == "item_count1" && itemType.StartsWith("B1"))
                OpenItemDetail(itemID, dr["item_path2"].ToString(), dr["item_path1"].ToString(), itemType);
            else ItemOpen(itemType, itemID, new string[] { dr["item_path1"].ToString(), dr["item_path2"].ToString() });
        }

        /// <summary>
        /// Returns the value to display in place of the raw cell value; columns and cases not
        /// handled below get the value back unchanged.
        /// </summary>
        private object dgvItem_PreCellFormatting(DataRowView dataRowView, string dataColumnName, object value)
        {
            if (dataColumnName == "item_size")
            {
                // The value is cast straight to int, so item_size must hold an int here; any other
                // boxed type makes the cast throw.
                return CommonSrv.FormatSizeToKB((int)value);
            }
            else if (dataColumnName == "type1_imag")
            {
                string d1 = dataRowView["type1_type"].ToString();
                // Rows whose type starts with "E09" show the system small icon for their file
                // name, looked up for each row from item_name.
                if (d1.StartsWith("E09"))
                {
                    string name = dataRowView["item_name"].ToString();
                    var item = CommonSrv.GetFileSmallIcon(name);
                    return item.ToBitmap();
                }
                string flow = dataRowView["item_flow"].ToString();
                string root = dataRowView["item_root"].ToString();
                // Only rows that have both item_flow and item_root get one of the three resource
                // images; other rows fall through and keep their original value.
                if ((!string.IsNullOrEmpty(flow)) && (!string.IsNullOrEmpty(root)))
                {
                    string firstUser = dataRowView["item_firstuser"].ToString();
                    string rs = dataRowView["item_rs"].ToString();
                    // An item_rs of "R" takes priority over the first-user check below.
                    if (rs == "R") return Resources._990386;

                    // The second image needs both conditions: the session user is the item's first
                    // user and the row is itself the root item. Any other flow row gets the third
                    // image.
                    if (firstUser == AppSrv.SessionUserName && dataRowView["item_id"].ToString() == root) return Resources._990385;
                    else return Resources._990387;
                }
            }
            else if (dataColumnName == "item_count1")
            {
                int count = (int)value;
                string link = dataRowView["item_link"].ToString();
                // Returns a string key, not an image. Non-link rows choose between two keys
                // depending on whether the count is zero, and link rows always get a third key.
                if (link != "1") return (count == 0 ? "990339" : "990338");
                else return "990342";
            }
            else if (dataColumnName == "item_count3")
            {
                int count = (int)value;
                // A positive item_count3 is shown as an image; zero or negative counts keep the
                // number.
                if (count > 0)
                {
                    return Resources._990325;
                }
            }
            return value;
        }

        /// <summary>
        /// Updates the status text with the selected count and works out which toolbar buttons
        /// apply to the whole selection.
        /// </summary>
        private void dgvItem_SelectionChanged(object sender, EventArgs e)
        {

            // The base page note is kept in lPageNote.Tag and the count is appended to it each
            // time, so the label text does not grow on repeated selection changes.
            string note = lPageNote.Tag as string;
            if (string.IsNullOrEmpty(note)) note = "";
            lPageNote.Text = note + " ，已选定：" + dgvItem.SelectedRows.Count.ToString() + " 项";
            // All three buttons start enabled and a row can only disable them, so a single
            // ineligible row disables a button for the whole selection. An empty selection leaves
            // all three enabled.
            tsbDelete.Enabled = true;
            tsbReply.Enabled = true;
            tsbTrans.Enabled = true;
            foreach (DataRow dr in dgvItem.SelectedDataRows)
            {
                // Mono lists a row already leaving the view as null.
                if (dr == null) continue;
                string itemType = dr["type1_type"].ToString();
                // Once a button is disabled its check is skipped. Example: selecting an E01 row
                // and a Ba0 row disables delete because of Ba0, disables reply because Ba0 is not
                // E01, and disables transfer because Ba0 does not start with E0.
                if (tsbDelete.Enabled)  //删除
                {
                    if (itemType == "Ba0" || //公共盘,个人盘
                        itemType == "Ba1" || //公共盘,个人盘
                        itemType.StartsWith("B0") //数据盘
                        ) tsbDelete.Enabled = false;
                }
                // Reply stays enabled only if every selected row has exactly the type E01.
                if (tsbReply.Enabled) if (itemType != "E01") tsbReply.Enabled = false;//{收件箱}
                // Transfer needs the type of every selected row to start with E0.
                if (tsbTrans.Enabled) if (!itemType.StartsWith("E0")) tsbTrans.Enabled = false; // 邮件大类
            }
        }
        /// <summary>
        /// Loads the body preview only when exactly one row is selected and that row has a
        /// type1_type; otherwise nothing is loaded.
        /// </summary>
        private void dgvItem_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            List<DataRow> drs = dgvItem.SelectedDataRows;
            if (drs.Count == 1)
            {
                System.Data.DataRow dr = drs[0];
                if (dr != null)
                {
                    string itemID = dr["item_id"].ToString();
                    string itemType = dr["type1_type"].ToString();
                    if (string.IsNullOrEmpty(itemType)) return;
                    string itemLink = dr["item_link"].ToString();
                    if (itemLink == "1") itemID = dr["item_root"].ToString();

                    // Stores the latest selection. A delayed thread started for an earlier row
                    // compares its id against this value and skips the load if the user has since
                    // moved on.
                    _LastSelectionItemID = itemID;

                    // The 300 ms wait runs on a new thread so the grid stays responsive, and each
                    // row entry starts its own thread. Example: entering row A and then row B
                    // within 300 ms starts two threads, but when A's thread invokes,
                    // _LastSelectionItemID already holds B, so only B's body is opened.
                    Thread ts = new Thread(new ThreadStart(() =>
                        {
                            // An exception from the sleep is captured here and rethrown on the UI
                            // thread as a RemoteException, so it reaches the message box there.
                            Exception threadException = null;
                            try
                            {
                                Thread.Sleep(300);
                            }
                            catch (Exception e1)
                            { threadException = e1; }
                            // The one-element array supplies the single Action<object> argument,
                            // which the delegate does not use.
                            object[] args = new object[1];
                            try
                            {
                            // Invoke runs the delegate synchronously on the UI thread, so the id
                            // comparison and the body load happen there. If the form is disposed
                            // or its handle is gone by then, Invoke throws ObjectDisposedException
                            // or InvalidOperationException, and both are dropped below.
                            Invoke(new Action<object>((arg) =>
                                {
                                    try
                                    {
                                        if (threadException != null) throw new RemoteException(threadException.Message, threadException.ToString());
                                        if (_LastSelectionItemID == itemID)
                                        {
                                            OpenItemBody(itemType, itemID, pBodyItem);
                                            // The item is marked read only after its body has been
                                            // opened without an exception.
                                            MailSetRead(true, true);
                                        }
                                    }
                                    catch (Exception e1)
                                    {
                                        MessageBoxShow(e1.Message, e1.ToString());
                                    }
                                }), args);
                            }
                            catch (ObjectDisposedException) { }
                            catch (InvalidOperationException) { }
                        }));
                    ts.Start();
                }
            }
        }

        /// <summary>
        /// Maps key combinations to context-menu commands by calling cmsMail_ItemClicked with a
        /// synthetic click on the matching item, so the keys and the menu share one code path.
        /// </summary>
        private void dgvItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                cmsMail_ItemClicked(cmsdgvItem, new ToolStripItemClickedEventArgs(tsmMailCopy));
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                cmsMail_ItemClicked(cmsdgvItem, new ToolStripItemClickedEventArgs(tsmMailCut));
            }
            else if (e.Control && e.KeyCode == Keys.V)
            {
                cmsMail_ItemClicked(cmsdgvItem, new ToolStripItemClickedEventArgs(tsmMailPaste));
            }
            else if (e.Control && e.KeyCode == Keys.A)
            {
                // Ctrl+A selects the rows one by one by setting Selected on each.
                foreach (DataGridViewRow dr in dgvItem.Rows)
                {
                    dr.Selected = true;
                }
            }
            else if (e.Shift && e.KeyCode == Keys.Delete)
            {
                // This branch comes before plain Delete because Shift+Delete also has KeyCode
                // Delete; with the two branches swapped, Shift+Delete would reach the delete
                // command.
                MessageBoxShow("亲,当前功能还没实现耶！请删除后,手工到回收站清空");
            }
            else if (e.KeyCode == Keys.Delete)
            {
                cmsMail_ItemClicked(cmsdgvItem, new ToolStripItemClickedEventArgs(tsmMailDel));
            }

        }
        #endregion

        #region groupby
        /// <summary>
        /// Returns the group header text and may replace groupByValue with a sort key. For cases
        /// not handled here it returns null and leaves groupByValue as passed.
        /// </summary>
        private object dgvItem_PreGroupBy(DataRow dataRow, string groupByColumn, ref object groupByValue)
        {
            if (groupByColumn == "item_no")
            {
                // An item_no below 10 marks a top group. Its key "" sorts before "1", so that
                // group comes ahead of the all-items group. Example: item_no 3 gets key "", while
                // item_no 25 gets key "1". The value must be a boxed int.
                if ((int)groupByValue < 10)
                {
                    groupByValue = "";
                    return "置顶";
                }
                else
                {
                    groupByValue = "1";
                    return "全部";
                }
            }
            else if (dataRow.Table.Columns.Contains("item_no") && (int)dataRow["item_no"] < 10)
            {
                //如果置顶的显示放在全部前面
                groupByValue = "";
                // When grouping by any other column, rows of a table that has an item_no column
                // below 10 still go into the top group, and this check runs before the
                // column-specific branches below. item_no must hold an int.
                return "置顶";
            }
            else if (groupByColumn == "item_size")
            {
                // Groups by the formatted size text, so sizes that format to the same text share
                // one group.
                groupByValue = CommonSrv.FormatSizeToKB((int)groupByValue);
                return groupByValue;
            }
            else if (groupByColumn == "item_busph")
            {
                // Values that are empty, or not strings, are grouped under the unknown header with
                // a fixed key. Non-empty strings fall through and return null.
                if (string.IsNullOrEmpty(groupByValue as string))
                {
                    groupByValue = "中中中中中中中中中有";
                    return "未知";
                }
            }
            else if (groupByColumn == "item_logdate")
            {
                //按日志分组都按顺序 [当天-本周-上周-两周以前-上个月-其它]
                string str = CommonSrv.ConvertDateToName(((DateTime)groupByValue).Date);
                // The name returned by ConvertDateToName is matched against fixed texts and mapped
                // to keys "1" to "6", so the groups sort in that sequence instead of by header
                // text. Any name that is not matched gets "6".
                if (str == "日期：当天") groupByValue = "1";
                else if (str == "日期：本周") groupByValue = "2";
                else if (str == "日期：上周") groupByValue = "3";
                else if (str == "日期：两周以前") groupByValue = "4";
                else if (str == "日期：上个月") groupByValue = "5";
                else groupByValue = "6";
                return str;
            }
            return null;
        }
        #endregion

        #region tsMenu
        /// <summary>
        /// Enables entries in either New drop-down according to the selected DbPath item. An entry
        /// whose Tag starts with "Ba" is enabled only under a Ba-type item, and any other tagged
        /// entry only under a non-Ba item. Example: with hi.Type "Ba1", an entry tagged "B11" is
        /// disabled and one tagged "Ba0" is enabled.
        /// </summary>
        private void tsbNew_DropDownOpening(object sender, EventArgs e)
        {
            HashItem hi = DbPath.SelectedItem as HashItem;
            if (hi == null) return;
            if (sender == tsMenuNew)
            {
                foreach (ToolStripItem tsi1 in tsMenuNew.DropDownItems)
                {
                    var ts = tsi1 as ToolStripMenuItem;
                    if (ts != null)
                    {
                        // Entries with no Tag or an empty Tag keep their current Enabled state.
                        // The same rule is then applied one level down, to each submenu entry.
                        if (ts.Tag != null && ts.Tag.ToString() != "")
                        {
                            string tag =ts.Tag.ToString();
                            ts.Enabled = ((tag.StartsWith("Ba") && hi.Type.StartsWith("Ba")) || (!tag.StartsWith("Ba") && !hi.Type.StartsWith("Ba")));
                        }
                        foreach (ToolStripItem tsi2 in ts.DropDownItems)
                        {
                            if (tsi2 == null) continue;
                            if (tsi2.Tag == null || tsi2.Tag.ToString() == "") continue;
                            string tag =tsi2.Tag.ToString();
                            tsi2.Enabled = ((tag.StartsWith("Ba") && hi.Type.StartsWith("Ba")) || (!tag.StartsWith("Ba") && !hi.Type.StartsWith("Ba")));
                        }
                    }
                }
            }
            else if (sender == tsmMailNew)
            {
                // Same rule as the toolbar branch above, applied to the context-menu New item.
                foreach (ToolStripItem tsi1 in tsmMailNew.DropDownItems)
                {
                    var ts = tsi1 as ToolStripMenuItem;
                    if (ts != null)
                    {
                        if (ts.Tag != null && ts.Tag.ToString() != "")
                        {
                            string tag =ts.Tag.ToString();
                            ts.Enabled = ((tag.StartsWith("Ba") && hi.Type.StartsWith("Ba")) || (!tag.StartsWith("Ba") && !hi.Type.StartsWith("Ba")));
                        }
                        foreach (ToolStripItem tsi2 in ts.DropDownItems)
                        {
                            if (tsi2 == null) continue;
                            if (tsi2.Tag == null || tsi2.Tag.ToString() == "") continue;
                            string tag =tsi2.Tag.ToString();
                            tsi2.Enabled = ((tag.StartsWith("Ba") && hi.Type.StartsWith("Ba")) || (!tag.StartsWith("Ba") && !hi.Type.StartsWith("Ba")));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Handles the main toolbar buttons: delete, move and undo work on the selected rows, and
        /// destroy works on the current DbPath item.
        /// </summary>
        private void tsMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == tsbDelete)
            {
                if (dgvItem.SelectedRows.Count == 0) return;
                string ds = "";
                foreach (DataRow dr in dgvItem.SelectedDataRows)
                {
                    // Rows with an empty item_type are skipped. Ids are joined with "|", so ids 12
                    // and 15 give "12|15", and if no row qualifies ItemDelete receives an empty
                    // string.
                    if (!string.IsNullOrEmpty(dr["item_type"].ToString()))
                    {
                        string id = dr["item_id"].ToString();
                        ds += (ds == "" ? "" : "|") + id;
                    }
                }
                ItemDelete(ds);
            }
            else if (e.ClickedItem == tsbMove)
            {
                if (dgvItem.SelectedRows.Count == 0) return;
                string ds1 = "", ds2 = "";
                foreach (DataRow dr in dgvItem.SelectedDataRows)
                {
                    string id = dr["item_id"].ToString();
                    // Ids whose item_type starts with "B" are comma-joined into ds1 and the rest
                    // into ds2; ds1 is the list handed to FormListBox.
                    if (dr["item_type"].ToString().StartsWith("B")) ds1 += (ds1 == "" ? "" : ",") + id;
                    else ds2 += (ds2 == "" ? "" : ",") + id;
                }

                FormListBox dialog = new FormListBox(ds1);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string msg = dialog.Message.ToString();
                }
            }
            else if (e.ClickedItem == tsbReply)
            {
                // Reply and transfer both go through MailReply and differ only in the mode string
                // they pass.
                MailReply("2");
            }
            else if (e.ClickedItem == tsbTrans)
            {
                MailReply("4");
            }
            else if (e.ClickedItem == tsbDestroy)
            {
                HashItem hi = DbPath.SelectedItem as HashItem;
                if (hi != null)
                {
                    // Destroy acts only when the selected DbPath item has type B06, and then
                    // passes "*" to ItemDelete; otherwise the click does nothing.
                    if (hi.Type == "B06")
                    {
                        ItemDelete("*");
                    }
                }
            }
            else if (e.ClickedItem == tsbUndo)
            {
                if (dgvItem.SelectedRows.Count == 0) return;
                string ds = "";
                foreach (DataRow dr in dgvItem.SelectedDataRows)
                {
                    if (!string.IsNullOrEmpty(dr["item_type"].ToString()))
                    {
                        string id = dr["item_id"].ToString();
                        ds += (ds == "" ? "" : "|") + id;
                    }
                }
                // Undo builds the same "|"-joined id list as delete, skipping rows without an
                // item_type.
                ItemUndo(ds);
            }
        }

        #endregion
        #region tsbbatch

        /// <summary>
        /// Batch commands. Each one checks a right code with AppSrv.ItemRightGet before opening its
        /// dialog, and returns after showing a message when the right is missing.
        /// </summary>
        private void tsbBatch_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            //批量管理
            if (e.ClickedItem == tsbBatchOwn)
            {
                if (dgvItem.SelectedRows.Count == 0) return;
                string ds = "";
                foreach (DataRow dr in dgvItem.SelectedDataRows)
                {
                    if (!string.IsNullOrEmpty(dr["item_type"].ToString()))
                    {
                        string id = dr["item_id"].ToString();
                        ds += (ds == "" ? "" : "|") + id;
                    }
                }
                // An empty id list stops here. Right "4" is required to change the owner, while
                // right "7" is only passed to the owner dialog as a flag.
                if (ds == "") return;
                if (!AppSrv.ItemRightGet(ds, "4"))
                {
                    MessageBox.Show("您没有足够的权限(转移权)修改当前项目【所有者】");
                    return;
                }
                bool ts = AppSrv.ItemRightGet(ds, "7");

                FormListGod1 dg = new FormListGod1(ts);
                if (dg.ShowDialog() == DialogResult.OK)
                {
                    string[] xMsg = dg.Message as string[];
                    // The dialog must return exactly three strings. Indexes 0 and 2 go to the
                    // itemown_set command, and index 1 is written into item_ownname of the
                    // selected rows, so the grid shows the new owner without reloading.
                    if (xMsg != null && xMsg.Length == 3)
                    {
                        OpenWaitBar("正在更改所有者,请稍候...", 1000);
                        AppSrv.ItemDataExe("itemown_set", ds, xMsg[0], xMsg[2]);
                        foreach (DataRow dr in dgvItem.SelectedDataRows)
                        {
                            dr["item_ownname"] = xMsg[1];
                        }
                        CloseWaitBar();
                    }
                }
            }
            else if (e.ClickedItem == tsbBatchType)
            {
                if (dgvItem.SelectedRows.Count == 0) return;
                string dsid = "";
                string type = "";
                foreach (DataRow dr in dgvItem.SelectedDataRows)
                {
                    string itemType = dr["item_type"].ToString();
                    if (!string.IsNullOrEmpty(itemType))
                    {
                        // The first row with an item_type sets the reference type1_type. A later
                        // row with a different type1_type stops the whole batch before any right
                        // check. Example: with E01, E01, E02 the loop stops at the third row.
                        if (string.IsNullOrEmpty(type)) type = dr["type1_type"].ToString();
                        if (dr["type1_type"].ToString() != type)
                        {
                            MessageBox.Show("项目类型的修改只能针对大类相同的项目");
                            return;
                        }
                        string id = dr["item_id"].ToString();
                        dsid += (dsid == "" ? "" : "|") + id;
                    }
                }
                if (dsid == "") return;
                if (!AppSrv.ItemRightGet(dsid, "3"))
                {
                    MessageBox.Show("您没有足够的权限(修改权)修改当前【项目类型】");
                    return;
                }

                FormListType dialog = new FormListType(type);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string[] xMsg = dialog.Message as string[];
                    // The dialog must return two strings, and only the first is sent with the
                    // itemtype_set command.
                    if (xMsg != null && xMsg.Length == 2)
                    {
                        OpenWaitBar("正在更改项目类型,请稍候...", 1000);
                        AppSrv.ItemDataExe("itemtype_set", dsid, xMsg[0]);
                        CloseWaitBar();
                    }
                }
            }
            else if (e.ClickedItem == tsbBatchBus)
            {
                HashItem hi = DbPath.SelectedItem as HashItem;
                if (hi != null)
                {
                    // Importing into the selected DbPath item needs right "2". The detail view is
                    // reloaded only when the dialog's Message turns into the text "True".
                    if (!AppSrv.ItemRightGet(hi.Value, "2"))
                    {
                        MessageBox.Show("您没有足够的权限(写入权)导入【客户资料】");
                        return;
                    }

                    FormImport dialog = new FormImport("B11", hi.Value, hi.Text);
                    dialog.ShowDialog();
                    if (dialog.Message != null && dialog.Message.ToString() == "True")
                    {
                        OpenItemDetail(DbPath.Text, false);
                    }
                }
            }
            else if (e.ClickedItem == tsbBatchExport1)//按照表单导出
            {
                try
                {
                    HashItem hashItem = DbPath.SelectedItem as HashItem;
                    if (hashItem != null)
                    {
                        if (!AppSrv.ItemRightGet(hashItem.Value, "8"))
                        {
                            MessageBox.Show("您没有足够的权限(机密权)导出【客户资料】");
                            return;
                        }
                        // With AddPageRows at 1000 or more the user is asked to confirm first, and
                        // Cancel stops before the save dialog appears.
                        if (dgvItem.BindTable != null && new DataTableSrv(dgvItem.BindTable).AddPageRows >= 1000)
                        {
                            if (MessageBoxShow("要导出得数据大于" + new DataTableSrv(dgvItem.BindTable).AddPageRows + "条,这可能要花几分钟或几十分钟,确认继续？", true) == DialogResult.Cancel) return;
                        }
                        SaveFileDialog saveFile = new SaveFileDialog();
                        saveFile.Filter = @"xls文件 (*.*)|*.xls";
                        saveFile.FilterIndex = 1;
                        saveFile.RestoreDirectory = true;
                        if (saveFile.ShowDialog() == DialogResult.OK)
                        {
                            OpenWaitBar("数据导出中,请稍候...", 500);

                            // The fetch runs on a new thread and needs hashItem[6] to parse as an
                            // int. The Excel write then runs on the UI thread through Invoke,
                            // which closes the wait bar on both success and failure.
                            ThreadStart ts = new ThreadStart(() =>
                            {
                                DataSet dataSet = null;
                                try
                                {
                                    dataSet = AppSrv.ItemSubDetailGet(hashItem.Value, hashItem[0].ToString(), hashItem[1].ToString(), hashItem[2].ToString(), hashItem[3].ToString(), hashItem[4].ToString(), 0, int.Parse(hashItem[6].ToString()));
                                }
                                catch (Exception)
                                {

                                }
                                Invoke(new Action<object>((arg) =>
                                    {
                                        try
                                        {
                                            CommonSrv.DataSetToExcel(dataSet, saveFile.FileName);
                                            CloseWaitBar();
                                            MessageBoxShow("导出Excel成功！");
                                        }
                                        catch (Exception e1)
                                        {
                                            CloseWaitBar();
                                            MessageBoxShow(e1.Message, e1.ToString());
                                        }
                                    }), new object[1]);
                            });
                            Thread ts1 = new Thread(ts);
                            ts1.Start();
                        }
                    }
                }
                catch (Exception e1)
                {
                    MessageBoxShow(e1.Message, e1.ToString());
                }
            }
            else if (e.ClickedItem == tsbBatchExport2)//导出选中的记录
            {
                try
                {
                    HashItem hashItem = DbPath.SelectedItem as HashItem;
                    if (hashItem != null)
                    {
                        if (!AppSrv.ItemRightGet(hashItem.Value, "8"))
                        {
                            MessageBox.Show("您没有足够的权限(机密权)导出【客户资料】");
                            return;
                        }
                        SaveFileDialog saveFile = new SaveFileDialog();
                        saveFile.Filter = @"xls文件 (*.*)|*.xls";
                        saveFile.FilterIndex = 1;
                        saveFile.RestoreDirectory = true;
                        if (saveFile.ShowDialog() == DialogResult.OK)
                        {
                            // Clone copies the DataSet's schema without rows. Only selected rows
                            // with a non-empty item_type are imported into Tables[0] and exported,
                            // so the columns line up only when BindTable is that DataSet's first
                            // table.
                            DataSet ds = dgvItem.BindTable.DataSet.Clone();
                            List<DataRow> drs = dgvItem.SelectedDataRows;
                            foreach (DataRow dr in drs)
                            {
                                if (dr["item_type"].ToString() == "") continue;
                                ds.Tables[0].ImportRow(dr);
                            }
                            CommonSrv.DataSetToExcel(ds, saveFile.FileName);
                            MessageBoxShow("导出Excel成功！");
                        }
                    }
                }
                catch (Exception e2)
                {
                    MessageBoxShow("导出Excel失败：" + e2.Message, e2.ToString());
                }
            }
        }
        #endregion    
        #region cmsdgvItem

        /// <summary>
        /// Rebuilds the grid context menu each time it opens, and cancels the opening when DbPath
        /// has no selected HashItem.
        /// </summary>
        private void cmsMail_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            HashItem hashItem = DbPath.SelectedItem as HashItem;
            if (hashItem == null)
            {
                e.Cancel = true;
                return;
            }
            // Everything is hidden first, then only New, Group, Refresh, Paste, ShortCut and two
            // separators are shown. This base menu remains when nothing is selected or the first
            // row has no type.
            foreach (ToolStripItem item in cmsdgvItem.Items)
            {
                item.Visible = false;
                item.Enabled = true;
            }
            tsmMailNew.Visible = true;
            tsmMailGroup.Visible = true;
            tsmMailRefresh.Visible = true;
            tsmMailPaste.Visible = true;
            tsmMailShortCut.Visible = true;
            tsmMailPaste.Enabled = false;
            tsmMailShortCut.Enabled = false;
            toolStripSeparator14.Visible = true;
            toolStripSeparator6.Visible = true;
            int count = dgvItem.SelectedRows.Count;
            if (count > 0)
            {
                // Only the first selected row's type drives the menu, even when the selected rows
                // have different types.
                DataRow drSelected = dgvItem.SelectedDataRows[0];
                string itemType = drSelected["type1_type"].ToString();
                if (!string.IsNullOrEmpty(itemType))
                {
                    foreach (ToolStripItem item in cmsdgvItem.Items)
                    {
                        item.Visible = true;
                        item.Enabled = true;
                    }

                    tsmMailSafe.Enabled = (itemType == "E01");
                    tsmMailReply.Visible = (itemType.StartsWith("E"));
                    tsmMailReplyAll.Visible = (itemType.StartsWith("E"));
                    // Reply and reply-all are shown for every E type, but enabled only when
                    // exactly one row is selected and its type is E01.
                    tsmMailReply.Enabled = (itemType == "E01" && count == 1);
                    tsmMailReplyAll.Enabled = (itemType == "E01" && count == 1);
                    tsmMailTrans.Visible = (itemType.StartsWith("E"));
                    tsmMailSendMail.Visible = (!itemType.StartsWith("E"));
                    tsmMailSendIm.Visible = (!itemType.StartsWith("E"));
                    tsmMailSendFax.Visible = (!itemType.StartsWith("E"));
                    tsmMailSendSms.Visible = (!itemType.StartsWith("E"));

                    tsmMailSendFax.Enabled = false;
                    // A session user type of "9" disables the IM send entry.
                    tsmMailSendIm.Enabled = (AppSrv.SessionUserType != "9"); ;
                    // Delete, cut and copy follow the same type rule as the toolbar delete button
                    // in dgvItem_SelectionChanged.
                    tsmMailDel.Enabled = (itemType != "Ba0" && itemType != "Ba1" && !itemType.StartsWith("B0"));
                    tsmMailCut.Enabled = tsmMailDel.Enabled;
                    tsmMailCopy.Enabled = tsmMailDel.Enabled;
                }
            }

            // Paste and shortcut are reset here because the show-all loop above made them visible
            // and enabled. They are re-enabled below only when there is something to paste.
            tsmMailPaste.Visible = true;
            tsmMailShortCut.Visible = true;
            tsmMailPaste.Enabled = false;
            tsmMailShortCut.Enabled = false;
            if (Clipboard.ContainsFileDropList() || AppSrv.AppFrame.ClipboardText.StartsWith("@"))
            {
                tsmMailPaste.Enabled = true;
                tsmMailShortCut.Enabled = true;
                //如果目录是剪切过来的,则不能移动到相关目录中去
                if (!Clipboard.ContainsFileDropList())
                {
                    string path = hashItem.Tag;
                    // Text from the internal clipboard starts with "@"; its first three characters
                    // are dropped and the rest is split on "|" into ids. Paste is disabled if any
                    // id is a dot-delimited segment of the selected folder's Tag path. Example:
                    // with path "1.5.9" and id "5", ".1.5.9." contains ".5.", so paste is disabled
                    // while shortcut stays enabled.
                    string[] ids = AppSrv.AppFrame.ClipboardText.Substring(3).Split(new[] { "|" }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string id in ids)
                    {
                        if (("." + path + ".").Contains("." + id + "."))
                        {
                            tsmMailPaste.Enabled = false;
                            return;
                        }
                    }
                }
            }
        }

        #endregion

    }
}
