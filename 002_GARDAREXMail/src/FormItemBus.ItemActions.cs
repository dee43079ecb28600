/*
 * Moves or copies items and dropped files, opens items, shows properties, replies to mail, deletes
 * items, and builds the item grid and its context menu. Moves, pastes and deletes follow one
 * pattern. A rights check, and for moves a duplicate-name prompt, run on the UI thread, and the
 * server call runs on a new thread. Invoke then returns to the UI thread to rethrow any captured
 * exception as RemoteException, update the grid and close the wait bar. RefreshItemBus reloads
 * whatever _DisplayItem points to, so ItemOpen and the undo button set _DisplayItem,
 * _DisplayIdPath and _DisplayNamePath before calling it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GARDAREX.Win;
using GARDAREX.Common;
using GARDAREX.Db;
using System.Threading;
using System.IO;
using System.Xml.Serialization;
using System.Drawing.Printing;
using System.Diagnostics;

namespace GARDAREX.Mail
{
    public partial class FormItemBus : MyForm
    {
        /// <summary>
        /// 移动、复制项目
        /// </summary>
        /// <param name="itemList">要移动、复制的列表</param>
        /// <param name="itemParent">移动、复制到的父节点</param>
        /// <param name="itemPaste">1:复制;2:移动</param>
        private void ItemMove(string itemList, string itemParent, string itemPaste)
        {
            // Checked before either branch: without right "2" on the target parent nothing is
            // pasted, whether clipboard files or item ids.
            if (!AppSrv.ItemRightGet(itemParent, "2"))
            {
                MessageBoxShow("无权在当前项目下新增,请联系您的管理员!", false);
                return;
            }
            // An empty itemList with files on the system clipboard means a paste of dropped files;
            // any other call treats itemList as pipe-separated ids of existing items.
            if (String.IsNullOrEmpty(itemList) && Clipboard.ContainsFileDropList())
            {
                // Starts from ItemDataGet for "aop_mail" with an empty key; ItemClipFiles then
                // receives this DataSet, the target parent and each dropped path, and the rows of
                // its first table are what later gets checked, saved and uploaded.
                DataSet dataSetFile = AppSrv.ItemDataGet("aop_mail", "");
                foreach (String fileName in Clipboard.GetFileDropList())
                {
                    ItemClipFiles(dataSetFile, itemParent, fileName);
                }
                OpenWaitBar("检测是否存在重名项目...", 500);
                List<String> fileNameList = new List<String>();
                // Only rows whose item_parent equals the target are sent to the duplicate check,
                // so names of rows under other parents are not compared here.
                foreach (DataRow dataRow in dataSetFile.Tables[0].Rows)
                {
                    String fileName = dataRow["item_name"].ToString();
                    String oldParent = dataRow["item_parent"].ToString();
                    if (oldParent == itemParent)
                    {
                        fileNameList.Add(fileName);
                    }
                }
                // The query takes the target parent and the collected names; its rows drive the
                // prompt below and are read by item_name, item_right and item_id.
                DataSet dataSetDup = AppSrv.ItemDataGet("DupItemFromName", itemParent, fileNameList.ToArray());
                String dupFileName = "";
                String dupFileID = "";
                // Builds one line per conflict; a row with item_right "1" gets the first suffix
                // and any other value the second, so the user sees which names clash and which
                // cannot be overwritten.
                foreach (DataRow dataRow in dataSetDup.Tables[0].Rows)
                {
                    String itemRight = dataRow["item_right"].ToString();
                    dupFileName += (dupFileName == "" ? "" : "\r\n") + dataRow["item_name"].ToString() + (itemRight == "1" ? " ( 重名 )" : " ( 无权 )");
                }
                if (!String.IsNullOrEmpty(dupFileName))
                {
                    DialogResult dr;
                    dr = MessageBoxShow("此位置下已经包含同名文件:\r\n  " + dupFileName, "此位置下已经包含同名文件:\r\n   " + dupFileName, MessageBoxIcon.Warning, MessageBoxButtons.YesNoCancel, "覆盖|忽略|取消");
                    // Yes keeps conflicting rows whose item_right is not "0" and drops the others
                    // from the upload set; No drops every conflicting name; Cancel closes the wait
                    // bar and returns before anything is saved.
                    if (dr == DialogResult.Yes)
                    {
                        foreach (DataRow dataRow in dataSetDup.Tables[0].Rows)
                        {
                            String itemRight = dataRow["item_right"].ToString();
                            if (itemRight == "0")
                            {
                                String itemName = dataRow["item_name"].ToString();
                                // Rows are matched by name with single quotes doubled so the
                                // filter string stays valid, for example it's.txt becomes
                                // 'it''s.txt'.
                                new DataTableSrv(dataSetFile.Tables[0]).Delete("item_name='" + itemName.Replace("'", "''") + "'");
                            }
                            else
                            {
                                dupFileID += (dupFileID == "" ? "" : "|") + dataRow["item_id"].ToString();
                            }
                        }
                    }
                    else if (dr == DialogResult.No)
                    {
                        foreach (DataRow dataRow in dataSetDup.Tables[0].Rows)
                        {
                            String itemName = dataRow["item_name"].ToString();
                            new DataTableSrv(dataSetFile.Tables[0]).Delete("item_name='" + itemName.Replace("'", "''") + "'");
                        }
                    }
                    else
                    {
                        CloseWaitBar();
                        return;
                    }
                }
                OpenWaitBar("开始保存文件项目...", 0);
                // The type lookups, uploads and save run off the UI thread; every grid and dialog
                // call waits for the Invoke below.
                Thread th = new Thread(delegate()
                {
                    Exception threadException = null;
                    try
                    {
                        // Both type ids are fetched once before the loop and shared by all rows.
                        String itemTypeFile = AppSrv.ItemDataScalar("TypeIDGet", "E09");
                        String itemTypeDir = AppSrv.ItemDataScalar("TypeIDGet", "B10");
                        foreach (DataRow dataRow in dataSetFile.Tables[0].Rows)
                        {
                            String idPath = dataRow["item_path2"].ToString();
                            // The unboxing cast needs item_atta to hold an Int32, otherwise it
                            // throws and the error is shown through the Invoke block. Rows with 1
                            // get an upload log entry whose returned id replaces item_id plus the
                            // "E09" type id; all other rows get the "B10" type id.
                            int itemAtta = (int)dataRow["item_atta"];
                            if (itemAtta == 1)
                            {
                                String uploadID = AppSrv.FileUploadLog("11", idPath, "");
                                dataRow["item_id"] = uploadID;
                                dataRow["item_type"] = itemTypeFile;
                            }
                            else
                            {
                                dataRow["item_type"] = itemTypeDir;
                            }
                        }
                        // The whole DataSet is saved in one call after ids and types are filled
                        // in, so the ids assigned above are the ones stored.
                        AppSrv.ItemDataSet("E09", dataSetFile);
                    }
                    catch (Exception ex)
                    {
                        threadException = ex;
                    }
                    // Invoke runs the delegate on the UI thread and blocks the worker until it
                    // finishes; the captured exception is rethrown there so one catch shows it and
                    // the finally closes the wait bar in every case.
                    Invoke((Action<Object>)delegate(Object arg)
                    {
                        try
                        {
                            if (threadException != null)
                            {
                                throw new RemoteException(threadException.Message, threadException.ToString());
                            }
                            foreach (DataRow dataRow in dataSetFile.Tables[0].Rows)
                            {
                                String itemId = dataRow["item_id"].ToString();
                                String itemParentTmp = dataRow["item_parent"].ToString();
                                if (itemParentTmp == itemParent)
                                {
                                    // itemList is captured by the delegate, so ids of new rows
                                    // directly under the target are appended to that same
                                    // variable; for example "" plus ids 31 and 32 gives "31|32".
                                    itemList = itemList == "" ? itemId : itemList + "|" + itemId;
                                }
                                if (dataRow["item_atta"].ToString() == "1")
                                {
                                    // Transfers start only after the save succeeded, for each row
                                    // whose item_atta is "1".
                                    AppSrv.FileUpDownStart(itemId);
                                }
                            }
                            RefreshItemBus();
                        }
                        catch (Exception ex)
                        {
                            MessageBoxShow(ex.Message, ex.ToString(), false);
                        }
                        finally
                        {
                            CloseWaitBar();
                        }
                    }, new Object[] { null });
                });
                th.Start();
            }
            else
            {
                String newItemList = "";
                String dupItemList = "";
                // Right "4" is required on the whole id list; without it nothing is checked or
                // moved.
                if (!AppSrv.ItemRightGet(itemList, "4"))
                {
                    MessageBox.Show("存在无权转移的项目!");
                    return;
                }
                OpenWaitBar("检测是否存在重名项目...", 500);
                // Unlike the file branch, duplicates are looked up by id, and each returned row
                // carries item_oldid, the id from itemList that it conflicts with.
                DataSet dataSetDup = AppSrv.ItemDataGet("DupItemFromID", itemParent, itemList.Split('|'));
                String dupFileName = "";
                foreach (DataRow dataRow in dataSetDup.Tables[0].Rows)
                {
                    String itemRight = dataRow["item_right"].ToString();
                    dupFileName += (dupFileName == "" ? "" : "\r\n") + dataRow["item_name"].ToString() + (itemRight == "1" ? " ( 重名 )" : " ( 无权 )");
                }
                if (!String.IsNullOrEmpty(dupFileName))
                {
                    DialogResult dr;
                    dr = MessageBoxShow("此位置下已经包含同名文件:\r\n  " + dupFileName, "此位置下已经包含同名文件:\r\n   " + dupFileName, MessageBoxIcon.Warning, MessageBoxButtons.YesNoCancel, "覆盖|忽略|取消");
                    if (dr == DialogResult.Yes)
                    {
                        foreach (DataRow dataRow in dataSetDup.Tables[0].Rows)
                        {
                            String itemRight = dataRow["item_right"].ToString();
                            if (itemRight == "0")
                            {
                                String oldID = dataRow["item_oldid"].ToString();
                                // Appending "|" lets the last id match the same "id|" pattern as
                                // the others; for example itemList "7" with oldID "7" gives "7|",
                                // which becomes "", and the empty check below then ends the
                                // method.
                                itemList = (itemList + "|").Replace(oldID + "|", "");
                            }
                            else
                            {
                                dupItemList += (dupItemList == "" ? "" : "|") + dataRow["item_id"].ToString();
                            }
                        }
                    }
                    else if (dr == DialogResult.No)
                    {
                        foreach (DataRow dataRow in dataSetDup.Tables[0].Rows)
                        {
                            String oldID = dataRow["item_oldid"].ToString();
                            itemList = (itemList + "|").Replace(oldID + "|", "");
                        }
                    }
                    else
                    {
                        CloseWaitBar();
                        return;
                    }
                }
                CloseWaitBar();
                // When every selected item was skipped there is nothing to send; the wait bar is
                // already closed at this point.
                if (String.IsNullOrEmpty(itemList)) return;
                // The same traceID is given to both the wait bar and AppSrv.ItemMove; the count
                // shown is the number of pipe-separated entries left in itemList.
                String traceID = AppSrv.NewGuid;
                String[] itemArr = itemList.Split('|');
                OpenWaitBar("共" + itemArr.Length + "项,正准备" + (itemPaste == "2" ? "剪切" : "复制") + ",请稍候...", traceID, true, 500);
                Thread th = new Thread(delegate()
                {
                    Exception threadException = null;
                    try
                    {
                        newItemList = AppSrv.ItemMove(itemList, traceID, itemParent, itemPaste);
                    }
                    catch (Exception ex)
                    {
                        threadException = ex;
                    }
                    Invoke((Action<Object>)delegate(Object arg)
                    {
                        try
                        {
                            if (threadException != null)
                            {
                                throw new RemoteException(threadException.Message, threadException.ToString());
                            }
                            // Only a cut ("2") clears the application clipboard text and removes
                            // the moved ids from the bound grid table with the same IN filter as
                            // ItemDelete; a copy leaves both and relies on the refresh.
                            if (itemPaste == "2")
                            {
                                AppSrv.AppFrame.ClipboardText = "";
                                if (dgvItem.BindTable != null)
                                {
                                    new DataTableSrv(dgvItem.BindTable).Delete("item_id IN ('" + itemList.Replace("|", "','") + "')");
                                    dgvItem.BindTable.AcceptChanges();
                                }
                            }
                            RefreshItemBus();
                        }
                        catch (Exception ex)
                        {
                            MessageBoxShow(ex.Message, ex.ToString(), false);
                        }
                        finally
                        {
                            CloseWaitBar();
                        }
                    }, new Object[] { null });
                });
                th.Start();
            }
        }

        private void RefreshItemBus()
        {
            // Only the form's own item is opened with _ItemType; any other displayed item is
            // opened with type "B10".
            DataSet dataSet = AppSrv.ItemSubDetailGet(_DisplayItem, "0", "", "", "", "", 1, 0);
            if (_DisplayItem == _ItemID)
            {
                OpenItemDetail(_DisplayItem, _ItemType, dataSet);
            }
            else
            {
                OpenItemDetail(_DisplayItem, "B10", dataSet);
            }
        }

        /// <summary>
        /// Dispatches on the type code. The "B11", "Ba2" and "Ba1" checks come before the general
        /// "B"/"G" branch, so those types open their own forms instead of navigating in place. A
        /// code that matches no branch does nothing.
        /// </summary>
        public void ItemOpen(String itemType, String itemID, params String[] itemArgs)
        {
            if (itemType == "E01")
            {
                new FormItemMail(itemID, "1", "").Show(this);
            }
            else if (itemType == "E06")
            {
                if (new FormItemNote(itemID).ShowDialog() == DialogResult.OK)
                {
                    RefreshItemBus();
                }
            }
            else if (itemType == "E09")
            {
                // The resource is used only when exactly one table with exactly one row comes
                // back; otherwise nothing happens.
                DataSet dataSet = AppSrv.ItemDataGet("aop_itemres", itemID);
                if (dataSet.Tables.Count == 1 && dataSet.Tables[0].Rows.Count == 1)
                {
                    String resourceID = dataSet.Tables[0].Rows[0]["res_id"].ToString();
                    String resourceName = dataSet.Tables[0].Rows[0]["res_name"].ToString();
                    int resSize, resPos;
                    DateTime resLastDate;
                    // These unboxing casts need res_size and res_pos stored as Int32 and
                    // res_lastdate as DateTime.
                    resSize = (int)dataSet.Tables[0].Rows[0]["res_size"];
                    resPos = (int)dataSet.Tables[0].Rows[0]["res_pos"];
                    resLastDate = (DateTime)dataSet.Tables[0].Rows[0]["res_lastdate"];
                    String cacheFile = AppSrv.AppCachePath + resourceID + "/" + resourceName;
                    // A res_pos below res_size shows FormFileAtta and stops; for example res_pos
                    // 4096 with res_size 10000 takes this path, while equal values fall through to
                    // the cache check.
                    if (resPos < resSize)
                    {
                        FormFileAtta formFileAtta = new FormFileAtta(resourceID, resourceName, false);
                        formFileAtta.ShowDialog();
                        return;
                    }
                    if (System.IO.File.Exists(cacheFile))
                    {
                        // A cached copy created before res_lastdate is deleted, a download is
                        // logged with code "22", and the returned address is started once
                        // FormBarFile closes with OK; a copy created later is opened from the
                        // cache directly.
                        if (resLastDate > (new System.IO.FileInfo(cacheFile)).CreationTime)
                        {
                            System.IO.File.Delete(cacheFile);
                            String downurl = AppSrv.FileDownloadLog("22", resourceID, resourceName, "", "");
                            FormBarFile barFile = new FormBarFile(resourceID, resourceName);
                            if (barFile.ShowDialog() == DialogResult.OK)
                            {
                                System.Diagnostics.Process.Start(downurl);
                            }
                        }
                        else
                        {
                            System.Diagnostics.Process.Start(AppSrv.AppCachePath + resourceID + "/" + resourceName);
                        }
                    }
                    else
                    {
                        // Without a cache file the download is logged with code "21". After
                        // FormBarFile returns OK the address is started after a 500 ms pause and
                        // retried once after another 500 ms if it throws; a second failure is
                        // ignored.
                        String downurl = AppSrv.FileDownloadLog("21", resourceID, resourceName, "", "");
                        FormBarFile barFile = new FormBarFile(resourceID, resourceName);
                        if (barFile.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                Thread.Sleep(500);
                                System.Diagnostics.Process.Start(downurl);
                            }
                            catch
                            {
                                try
                                {
                                    Thread.Sleep(500);
                                    System.Diagnostics.Process.Start(downurl);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
            }
            else if (itemType.StartsWith("B11"))
            {
                new FormItemBus(itemID).Show(this);
            }
            else if (itemType == "Ba2")
            {
                new FormItemEmp(itemID).Show(this);
            }
            else if (itemType == "Ba1")
            {
                new FormItemProperty(itemID).Show(this);
            }
            else if (itemType.StartsWith("B") || itemType.StartsWith("G"))
            {
                // Navigates in place: itemArgs must hold the id path at index 0 and the name path
                // at index 1, or indexing throws.
                _DisplayItem = itemID;
                _DisplayIdPath = itemArgs[0];
                _DisplayNamePath = itemArgs[1];
                RefreshItemBus();
            }
        }

        /// <summary>
        /// Opens FormItemDir for "B10" and FormItemProperty for every other type; the view reloads
        /// only when the dialog returns OK.
        /// </summary>
        public void ItemProperty(String itemType, String itemID)
        {
            if (itemType == "B10")
            {
                if (new FormItemDir(itemID).ShowDialog() == DialogResult.OK)
                {
                    RefreshItemBus();
                }
            }
            else
            {
                if (new FormItemProperty(itemID).ShowDialog() == DialogResult.OK)
                {
                    RefreshItemBus();
                }
            }
        }

        /// <summary>
        /// Column settings come from the metadata of the first table, and the data bound is the
        /// table named aop_item. Every existing column is first tagged "*" as a marker. Displayed
        /// columns then get their zero-based position in Tag, and columns still tagged "*" are
        /// removed afterwards.
        /// </summary>
        private void OpenItemDetail(String itemID, String itemType, DataSet dataSet)
        {
            foreach (DataGridViewColumn column in dgvItem.Columns)
            {
                column.Tag = "*";
                column.Frozen = false;
            }
            DataColumnSrv dataColumnSrv;
            DataGridViewColumn gridColumn;
            foreach (DataColumn dataColumn in dataSet.Tables[0].Columns)
            {
                dataColumnSrv = new DataColumnSrv(dataColumn);
                // Only columns flagged for display with a DisplayIndex above 0 are kept; grid
                // columns are reused by name, and missing ones are created and bound to the data
                // column.
                if (dataColumnSrv.IsDisplay && dataColumnSrv.DisplayIndex > 0)
                {
                    gridColumn = null;
                    if (dgvItem.Columns.Contains(dataColumn.ColumnName))
                    {
                        gridColumn = dgvItem.Columns[dataColumn.ColumnName];
                    }
                    else
                    {
                        gridColumn = new DataGridViewTextBoxColumn();
                        gridColumn.Name = dataColumn.ColumnName;
                        gridColumn.DataPropertyName = dataColumn.ColumnName;
                        dgvItem.Columns.Add(gridColumn);
                    }
                    // The one-based DisplayIndex becomes zero-based; for example DisplayIndex 3 is
                    // stored as 2 and later applied as grid DisplayIndex 2.
                    gridColumn.Tag = dataColumnSrv.DisplayIndex - 1;
                    gridColumn.HeaderText = dataColumnSrv.Caption;
                    gridColumn.Width = dataColumnSrv.DisplayWidth;
                }
            }
            int colCount = dgvItem.Columns.Count;
            // Going from the last column down keeps RemoveAt from shifting columns not yet
            // visited; the boxed int in Tag is parsed back from its string form.
            for (int i = colCount - 1; i >= 0; i--)
            {
                if (dgvItem.Columns[i].Tag.ToString() == "*")
                {
                    dgvItem.Columns.RemoveAt(i);
                }
                else
                {
                    dgvItem.Columns[i].DisplayIndex = int.Parse(dgvItem.Columns[i].Tag.ToString());
                }
            }

            String groupBy = new DataTableSrv(dataSet.Tables[0]).GroupBy;
            String groupSort = new DataTableSrv(dataSet.Tables[0]).GroupSort;
            String sortBy = "";
            // The sort column follows the grouping column, except that grouping by item_type sorts
            // by type1_name and any unlisted grouping falls back to item_no.
            if (groupBy == "item_no")
            {
                sortBy = "item_no";
            }
            else if (groupBy == "item_busph")
            {
                sortBy = "item_busph";
            }
            else if (groupBy == "item_type")
            {
                sortBy = "type1_name";
            }
            else if (groupBy == "item_ownname")
            {
                sortBy = "item_ownname";
            }
            else if (groupBy == "item_logdate")
            {
                sortBy = "item_logdate";
            }
            else
            {
                sortBy = "item_no";
            }
            // Any GroupSort other than "DESC", including an empty one, sorts ascending.
            dgvItem.BindData(dataSet.Tables["aop_item"], groupBy, sortBy, groupSort == "DESC" ? SortOrder.Descending : SortOrder.Ascending);
        }

        /// <summary>
        /// Only selected rows whose type1_type starts with "E" are collected; for example ids 4 and
        /// 8 give "4|8". Other rows are skipped silently, and an empty result opens no form. The
        /// form gets this form as AppShareForm, and the view reloads on OK.
        /// </summary>
        private void MailReply(String mailAction)
        {
            List<DataRow> dataRows = dgvItem.SelectedDataRows;
            String mailListID = "";
            foreach (DataRow dataRow in dataRows)
            {
                String itemID = dataRow["item_id"].ToString();
                if (dataRow["type1_type"].ToString().StartsWith("E"))
                {
                    mailListID = (mailListID == "" ? "" : mailListID + "|") + itemID;
                }
            }
            if (mailListID == "")
            {
                return;
            }
            if (new FormItemMail("", mailAction, mailListID) { AppShareForm = this }.ShowDialog() == DialogResult.OK)
            {
                RefreshItemBus();
            }
        }

        /// <summary>
        /// Requires right "6" on the whole list and a confirmation, then runs AppSrv.ItemDelete on
        /// a worker thread; isDestroy false is passed to the server and also picks the wait-bar
        /// wording.
        /// </summary>
        private void ItemDelete(String itemList)
        {
            bool isDestroy = false;
            if (!AppSrv.ItemRightGet(itemList, "6"))
            {
                MessageBox.Show("必须有删除权才能删除项目!");
                return;
            }
            if (MessageBoxShow("确定删除当前文件？", "确定删除后，将删除当前项目及所有下级项目以及项目所属的邮件到【已删除邮件】。", true) == DialogResult.Cancel)
            {
                return;
            }
            String traceID = AppSrv.NewGuid;
            OpenWaitBar("正准备" + (isDestroy ? "清空" : "删除") + "选定项目,请稍候...", traceID, true, 500);
            Thread th = new Thread(delegate()
            {
                Exception threadException = null;
                try
                {
                    AppSrv.ItemDelete(itemList, traceID, isDestroy);
                }
                catch (Exception ex)
                {
                    threadException = ex;
                }
                Invoke((Action<Object>)delegate(Object arg)
                {
                    try
                    {
                        if (threadException != null)
                        {
                            throw new RemoteException(threadException.Message, threadException.ToString());
                        }
                        AppSrv.AppFrame.ClipboardText = "";
                        if (dgvItem.BindTable != null)
                        {
                            // A list of "*" or "%" clears every row of the bound table; otherwise
                            // the pipe list becomes an IN filter, for example "5|9" gives item_id
                            // IN ('5','9').
                            if (itemList == "*" || itemList == "%")
                            {
                                new DataTableSrv(dgvItem.BindTable).Delete("");
                            }
                            else
                            {
                                new DataTableSrv(dgvItem.BindTable).Delete("item_id IN ('" + itemList.Replace("|", "','") + "')");
                            }
                            // AcceptChanges commits the bound table's row changes after the
                            // removal.
                            dgvItem.BindTable.AcceptChanges();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBoxShow(ex.Message, ex.ToString(), false);
                    }
                    finally
                    {
                        CloseWaitBar();
                    }
                }, new Object[] { null });
            });
            th.Start();
        }

        private void tsMenuBus_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == tsbDelete)
            {
                if (dgvItem.SelectedRows.Count == 0) return;
                String itemIDList = "";
                // Rows with an empty item_type are left out of the id list passed to ItemDelete.
                foreach (DataRow dataRow in dgvItem.SelectedDataRows)
                {
                    String itemType = dataRow["item_type"].ToString();
                    if (!String.IsNullOrEmpty(itemType))
                    {
                        String itemID0 = dataRow["item_id"].ToString();
                        itemIDList = (itemIDList == "" ? "" : itemIDList + "|") + itemID0;
                    }
                }
                ItemDelete(itemIDList);
            }
            else if (e.ClickedItem == tsbReply)
            {
                MailReply("2");
            }
            else if (e.ClickedItem == tsbTrans)
            {
                MailReply("4");
            }
            else if (e.ClickedItem == tsbUndo)
            {
                // Returns the view to the form's own item; the id path comes from item_path1 of
                // the first row of AppDataSet's first table, and the name path from
                // _ParentNamePath.
                _DisplayItem = _ItemID;
                _DisplayNamePath = _ParentNamePath;
                _DisplayIdPath = AppDataSet.Tables[0].Rows[0]["item_path1"].ToString();
                RefreshItemBus();
            }
        }

        /// <summary>
        /// Rebuilds the menu on each opening. Everything is hidden and a fixed set is shown. Only
        /// when a row is selected with a non-empty type1_type are all items shown and then tuned,
        /// using the type of the first selected row only.
        /// </summary>
        private void cmsMail_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            foreach (ToolStripItem item0 in cmsdgvItem.Items)
            {
                item0.Visible = false;
                item0.Enabled = true;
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
            int selectedRows = dgvItem.SelectedRows.Count;
            if (selectedRows > 0)
            {
                DataRow dataRow = dgvItem.SelectedDataRows[0];
                String itemType = dataRow["type1_type"].ToString();     //类类型
                if (!String.IsNullOrEmpty(itemType))
                {
                    foreach (ToolStripItem item0 in cmsdgvItem.Items)
                    {
                        item0.Visible = true;
                        item0.Enabled = true;
                    }
                    // Reply and reply-all are shown for "E" types but enabled only for "E01" with
                    // exactly one row selected; the send items are shown for non-"E" types, with
                    // fax and SMS kept disabled.
                    tsmMailSafe.Enabled = itemType == "E01";
                    tsmMailReply.Visible = itemType.StartsWith("E");
                    tsmMailReplyAll.Visible = itemType.StartsWith("E");
                    tsmMailReply.Enabled = itemType == "E01" && selectedRows == 1;
                    tsmMailReplyAll.Enabled = itemType == "E01" && selectedRows == 1;
                    tsmMailTrans.Visible = itemType.StartsWith("E");
                    tsmMailSendMail.Visible = !itemType.StartsWith("E");
                    tsmMailSendIm.Visible = !itemType.StartsWith("E");
                    tsmMailSendFax.Visible = !itemType.StartsWith("E");
                    tsmMailSendSms.Visible = !itemType.StartsWith("E");
                    tsmMailSendFax.Enabled = false;
                    tsmMailSendSms.Enabled = false;
                    // Delete, cut and copy share one rule: disabled for "Ba0", "Ba1" and any type
                    // starting with "B0".
                    tsmMailDel.Enabled = itemType != "Ba0" && itemType != "Ba1" && !itemType.StartsWith("B0");
                    tsmMailCut.Enabled = tsmMailDel.Enabled;
                    tsmMailCopy.Enabled = tsmMailDel.Enabled;
                }
            }
            tsmMailPaste.Visible = true;
            tsmMailShortCut.Visible = true;
            tsmMailPaste.Enabled = false;
            tsmMailShortCut.Enabled = false;
            // Paste and shortcut are enabled for files on the system clipboard or for application
            // clipboard text starting with "@". In the second case, the ids after the first three
            // characters are checked against the displayed path.
            if (Clipboard.ContainsFileDropList() || AppSrv.AppFrame.ClipboardText.StartsWith("@"))
            {
                tsmMailPaste.Enabled = true;
                tsmMailShortCut.Enabled = true;
                if (!Clipboard.ContainsFileDropList())
                {
                    String idPath = _DisplayIdPath;
                    String[] itemIDList = AppSrv.AppFrame.ClipboardText.Substring(3).Split(new Char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (String itemID in itemIDList)
                    {
                        // A leading and trailing "." are added to both sides so that only whole path segments
                        // match. For example, ID "12" is found in path "1.12.40." but not in
                        // "1.120.". Pasting into the copied item itself or into any of its
                        // descendants is blocked.
                        if (("." + idPath + ".").Contains("." + itemID + "."))
                        {
                            tsmMailPaste.Enabled = false;
                            // Returning here disables only paste; the shortcut item stays enabled.
                            return;
                        }
                    }
                }
            }
        }
    }
}
