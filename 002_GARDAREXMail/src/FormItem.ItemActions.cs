/*
 * Carries out the item commands of the item window: pasting dropped files or existing items under
 * a parent, opening, creating and editing items by type code, deleting, restoring, and opening a
 * listing by path or by page. ItemMove, ItemDelete and ItemUndo each check a right through
 * AppSrv.ItemRightGet and show a wait bar. They then run the server call on a new thread and come
 * back through Invoke to update the grid's bound table, the tree and the page note. Worker errors
 * are stored, rethrown as RemoteException inside the UI delegate and shown there, and the wait bar
 * is closed in a finally block. ItemNew's file case feeds ItemMove through the clipboard, and
 * every OpenItemDetail form ends in the twelve-argument one.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;
using System.IO;
using GARDAREX.Win;
using GARDAREX.Common;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 项目管理窗体
    /// </summary>
    public partial class FormItem : MyForm, ISheetItem
    {
        /// <summary>
        /// 复制|剪切|粘贴
        /// </summary>
        public void ItemMove(string itemList, string itemParent, string itemPaste)
        {
            //检测是否有父节点下的新增权限
            if (!AppSrv.ItemRightGet(itemParent, "2"))
            {
                // Without right code 2 on the target parent, neither the file upload nor the move
                // below starts, and the clipboard and itemList are never read.
                MessageBoxShow("无权在当前项目下新增,请联系您的管理员!", false);
                return;
            }

            // An empty id list together with a file drop on the clipboard selects the upload
            // branch; any other call moves or copies the existing items named in itemList.
            // ItemNew's file case calls in exactly this way.
            if (string.IsNullOrEmpty(itemList) && Clipboard.ContainsFileDropList())     //粘贴文件到当前文件柜
            {
                // The table comes from the aop_mail query with an empty key and is filled by
                // ItemClipFiles, one call per dropped path; its rows carry item_name, item_parent,
                // item_path2 and item_atta, which every later step reads.
                DataSet dataSetFile = AppSrv.ItemDataGet("aop_mail", "");
                foreach (string f in Clipboard.GetFileDropList())
                {
                    this.ItemClipFiles(dataSetFile, itemParent, f);
                }

                //检测粘贴位置是否已经包含同名文件,进行覆盖,忽略处理
                this.OpenWaitBar("检测是否存在重名项目...", 500);
                // Only rows whose item_parent is the paste target are checked for name clashes;
                // rows under another parent are not compared.
                List<string> uploadItems = new List<string>();
                foreach (DataRow row in dataSetFile.Tables[0].Rows)
                {
                    string itemName = row["item_name"].ToString();
                    string itemmyParent = row["item_parent"].ToString();

                    if (itemmyParent == itemParent) uploadItems.Add(itemName);
                }
                // The server returns one row per clash; item_right "1" marks an existing item that
                // may be replaced, and any other value is listed as 无权 in the prompt.
                DataSet itemDupSet = AppSrv.ItemDataGet("DupItemFromName", itemParent, uploadItems.ToArray());
                string dupItemList = "";
                string delItemList = "";
                foreach (DataRow row in itemDupSet.Tables[0].Rows)
                {
                    string itemRight = row["item_right"].ToString();
                    // Each clash adds one line, the first without a leading break: clashes a.txt
                    // with right 1 and b.txt with right 0 give "a.txt ( 重名 )\r\nb.txt ( 无权 )".
                    dupItemList += (dupItemList == "" ? "" : "\r\n") + row["item_name"].ToString() + (itemRight == "1" ? " ( 重名 )" : " ( 无权 )");
                }
                if (!string.IsNullOrEmpty(dupItemList))
                {
                    // Yes, No and Cancel carry the overwrite, ignore and cancel captions passed in
                    // the last argument, and the three branches below follow that mapping.
                    DialogResult result = this.MessageBoxShow("此位置下已经包含同名文件:\r\n  " + dupItemList, "此位置下已经包含同名文件:\r\n   " + dupItemList, MessageBoxIcon.Warning, MessageBoxButtons.YesNoCancel, "覆盖|忽略|取消");
                    if (result == DialogResult.Yes) // 覆盖
                    {
                        foreach (DataRow row in itemDupSet.Tables[0].Rows)
                        {
                            string itemRight = row["item_right"].ToString();

                            // On overwrite, a clash with right "0" is dropped from the upload. A
                            // clash that may be replaced stays, and its current item_id is queued
                            // so the grid can lose the old row before the new one is merged.
                            if (itemRight == "0")
                            {
                                string itemName = row["item_name"].ToString();
                                // The name is quoted for the row filter by doubling each single
                                // quote, so it's.txt becomes 'it''s.txt' inside the expression.
                                new DataTableSrv(dataSetFile.Tables[0]).Delete("item_name='" + itemName.Replace("'", "''") + "'");
                            }
                            else
                            {
                                delItemList += (delItemList == "" ? "" : "|") + row["item_id"].ToString();
                            }
                        }
                    }
                    else if (result == DialogResult.No)  // 忽略
                    {
                        // Ignore drops every clashing row from the upload, whatever its right, so
                        // only names new to the target are sent.
                        foreach (DataRow row in itemDupSet.Tables[0].Rows)
                        {
                            string itemName = row["item_name"].ToString();
                            new DataTableSrv(dataSetFile.Tables[0]).Delete("item_name='" + itemName.Replace("'", "''") + "'");
                        }
                    }
                    else // 取消
                    {
                        // Cancel closes the wait bar and returns before any thread or upload
                        // begins.
                        this.CloseWaitBar();
                        return;
                    }
                }

                this.OpenWaitBar("开始保存文件项目...", 0);
                // The upload runs on a new thread; dataSetFile, delItemList and itemList are
                // captured and used again by the UI delegate after the worker part ends.
                Thread threadEdit = new Thread(new ThreadStart(delegate()
                {
                    Exception threadException = null;
                    try
                    {
                        // Both type ids are fetched by code on the worker. Rows with item_atta 1
                        // get the E09 type, and every other row gets the B10 type.
                        string itemTypeFile = AppSrv.ItemDataScalar("TypeIDGet", "E09");
                        string itemTypeDir = AppSrv.ItemDataScalar("TypeIDGet", "B10");

                        foreach (DataRow row in dataSetFile.Tables[0].Rows)
                        {
                            string itemPath2 = row["item_path2"].ToString();
                            int itemAtta = (int)row["item_atta"];

                            if (itemAtta == 1)  // 文件
                            {
                                // The id returned by FileUploadLog for the row's item_path2 is
                                // written into the row, because the UI pass reads item_id to build
                                // the list and start transfers; other rows keep the item_id they
                                // already hold.
                                string itemID = AppSrv.FileUploadLog("11", itemPath2, "");
                                row["item_id"] = itemID;
                                row["item_type"] = itemTypeFile;
                            }
                            else
                            {
                                row["item_type"] = itemTypeDir;
                            }
                        }

                        // The whole table is saved in one call, and only after every row has its
                        // type set.
                        AppSrv.ItemDataSet("E09", dataSetFile);
                    }
                    catch (Exception ex)
                    {
                        // The exception is only stored here; the UI delegate rethrows it so the
                        // message box and the wait bar are handled on the form's thread.
                        threadException = ex;
                    }
                    // Invoke runs the delegate on the form's thread and blocks this worker until
                    // it returns; the single null fills the delegate's unused parameter.
                    this.Invoke(new Action<object>(delegate(object arg)
                    {
                        try
                        {
                            if (threadException != null) throw new RemoteException(threadException.Message, threadException.ToString());

                            foreach (DataRow row in dataSetFile.Tables[0].Rows)
                            {
                                string itemID = row["item_id"].ToString();
                                string itemParent2 = row["item_parent"].ToString();
                                // itemList is empty on entry to this branch and gathers the ids of
                                // the rows directly under the target, joined by |. For example,
                                // ids 7 and 9 give "7|9".
                                if (itemParent2 == itemParent) itemList = (itemList == "" ? itemID : itemList + "|" + itemID);

                                // Transfers start only here, after the save has succeeded and on
                                // the UI thread, and only for rows with item_atta 1.
                                if (row["item_atta"].ToString() == "1") AppSrv.FileUpDownStart(itemID);
                            }

                            HashItem selectHash = DbPath.SelectedItem as HashItem;
                            // The grid is refreshed only when the path box's selected entry is the
                            // paste target itself.
                            if (selectHash != null && selectHash.Value == itemParent)   // 粘贴到主表格
                            {
                                DataSet itemDetail = AppSrv.ItemDetailGet(itemList);
                                // The count is read before any row is removed or merged and is
                                // what RefreshPageNote receives.
                                int itemCount = ListItemCount();
                                if (!string.IsNullOrEmpty(delItemList))
                                {
                                    // Replaced items leave the grid by id before the merge so the
                                    // old row is not kept next to the new one: delItemList "3|8"
                                    // becomes the filter item_id IN ('3','8').
                                    new DataTableSrv(dgvItem.BindTable).Delete("item_id IN ('" + delItemList.Replace("|", "','") + "')");
                                }
                                dgvItem.BindTable.Merge(itemDetail.Tables[0]);
                                // AcceptChanges commits the deletions, which takes those rows out
                                // of the table, and marks the merged rows unchanged.
                                dgvItem.BindTable.AcceptChanges();
                                RefreshPageNote(itemCount);
                            }
                        }
                        catch (Exception ex)
                        {
                            this.MessageBoxShow(ex.Message, ex.ToString(), false);
                        }
                        finally
                        {
                            this.CloseWaitBar();
                        }
                        return;
                    }), new object[] { null });
                    return;
                }));
                // Start returns at once, so ItemMove ends while the upload continues; the wait bar
                // stays open until the delegate's finally block closes it.
                threadEdit.Start();
            }
            else
            {
                //检测粘贴位置是否已经包含同名文件,进行处理
                string newItemList = "";
                string delItemList = "";
                // The move needs right code 4 for the whole list before any name check, and a
                // refusal stops everything.
                if (!AppSrv.ItemRightGet(itemList, "4"))
                {
                    MessageBox.Show("存在无权转移的项目!");
                    return;
                }

                this.OpenWaitBar("检测是否存在重名项目...", 500);
                // Clashes are looked up by the ids being moved; each result row carries
                // item_oldid, the source id from itemList that is used to take that item out of
                // the move.
                DataSet itemDupSet = AppSrv.ItemDataGet("DupItemFromID", itemParent, itemList.Split(new char[] { '|' }));
                string dupItemList = "";
                foreach (DataRow row in itemDupSet.Tables[0].Rows)
                {
                    string itemRight = row["item_right"].ToString();
                    dupItemList += (dupItemList == "" ? "" : "\r\n") + row["item_name"].ToString() + (itemRight == "1" ? " ( 重名 )" : " ( 无权 )");
                }
                if (!string.IsNullOrEmpty(dupItemList))
                {
                    DialogResult result = this.MessageBoxShow("此位置下已经包含同名文件:\r\n  " + dupItemList, "此位置下已经包含同名文件:\r\n   " + dupItemList, MessageBoxIcon.Warning, MessageBoxButtons.YesNoCancel, "覆盖|忽略|取消");
                    if (result == DialogResult.Yes) // 覆盖
                    {
                        foreach (DataRow row in itemDupSet.Tables[0].Rows)
                        {
                            string itemRight = row["item_right"].ToString();

                            // On overwrite, sources whose target may be replaced stay in the list
                            // and the target's item_id is queued for removal from the grid;
                            // sources whose clash has right "0" are taken out.
                            if (itemRight == "0")
                            {
                                string itemOldID = row["item_oldid"].ToString();
                                // Appending a separator lets every id, the last one included, be
                                // matched as "id|". With "4|5" and both ids clashing, "4|5|" loses
                                // "4|" and then "5|" and ends empty, so the check below returns.
                                itemList = (itemList + "|").Replace(itemOldID + "|", "");
                            }
                            else
                            {
                                delItemList += (delItemList == "" ? "" : "|") + row["item_id"].ToString();
                            }
                        }
                    }
                    else if (result == DialogResult.No)  // 忽略
                    {
                        foreach (DataRow row in itemDupSet.Tables[0].Rows)
                        {
                            string itemOldID = row["item_oldid"].ToString();
                            itemList = (itemList + "|").Replace(itemOldID + "|", "");
                        }
                    }
                    else // 取消
                    {
                        this.CloseWaitBar();
                        return;
                    }
                }
                // This wait bar is closed here because the move reopens it in the form that takes
                // a trace id.
                this.CloseWaitBar();

                // When every item was dropped above, there is nothing left to move and no thread
                // is started.
                if (string.IsNullOrEmpty(itemList)) return;

                // One new trace id goes both to the wait bar and to AppSrv.ItemMove, which ties
                // the two to this single operation.
                string traceID = AppSrv.NewGuid;
                string[] itemSplit = itemList.Split(new char[] { '|' });
                // The count shown comes from the filtered list; itemPaste "2" is worded as a cut
                // and any other value as a copy.
                this.OpenWaitBar("共" + itemSplit.Length.ToString() + "项,正准备" + (itemPaste == "2" ? "剪切" : "复制") + ",请稍候...", traceID, true, 500);
                Thread threadEdit = new Thread(new ThreadStart(delegate()
                {
                    Exception threadException = null;
                    try
                    {
                        // newItemList is assigned here on the worker and read only inside the
                        // Invoke delegate, which runs after this assignment.
                        newItemList = AppSrv.ItemMove(itemList, traceID, itemParent, itemPaste);
                    }
                    catch (Exception ex)
                    {
                        threadException = ex;
                    }
                    this.Invoke(new Action<object>(delegate(object arg)
                    {
                        try
                        {
                            if (threadException != null) throw new RemoteException(threadException.Message, threadException.ToString());

                            // Only a cut removes the sources from the current grid and tree, after
                            // emptying the application's clipboard text; a copy leaves the view of
                            // the sources as it was.
                            if (itemPaste == "2")
                            {
                                AppSrv.AppFrame.ClipboardText = "";
                                if (dgvItem.BindTable != null)
                                {
                                    // After a cut the source ids are taken off the grid and off
                                    // the tree, under whichever root node they are.
                                    int itemCount = ListItemCount();
                                    new DataTableSrv(dgvItem.BindTable).Delete("item_id IN ('" + itemList.Replace("|", "','") + "')");
                                    dgvItem.BindTable.AcceptChanges();
                                    RefreshPageNote(itemCount);
                                }
                                if (TvItem.BindSource != null)
                                {
                                    List<MyTreeNode> childNodes = TreeItemNodes();
                                    foreach (MyTreeNode node in childNodes)
                                    {
                                        if (itemList.Contains(node.NodeID))
                                        {
                                            // NodeRow.Delete marks the bound row and Remove takes
                                            // the node off the tree; the AcceptChanges after the
                                            // loop drops the marked rows from the binding source.
                                            node.NodeRow.Delete();
                                            (node as TreeNode).Remove();
                                        }
                                    }
                                    TvItem.BindSource.AcceptChanges();
                                }
                            }

                            HashItem selectHash = DbPath.SelectedItem as HashItem;
                            // When the path box shows the target, the new items are merged into
                            // the grid; otherwise, if the tree's selected node is the target,
                            // RefreshItem reloads that node.
                            if (selectHash != null && selectHash.Value == itemParent)   // 粘贴到主表格
                            {
                                // Details are fetched for the ids returned by the server, not for
                                // the source ids still held in itemList.
                                DataSet itemDetail = AppSrv.ItemDetailGet(newItemList);
                                int itemCount = ListItemCount();
                                if (!string.IsNullOrEmpty(delItemList))
                                {
                                    new DataTableSrv(dgvItem.BindTable).Delete("item_id IN ('" + delItemList.Replace("|", "','") + "')");
                                }
                                dgvItem.BindTable.Merge(itemDetail.Tables[0]);
                                dgvItem.BindTable.AcceptChanges();
                                RefreshPageNote(itemCount);
                            }
                            else if (TvItem.SelectedNode != null && TvItem.SelectedNode is MyTreeNode
                                && itemParent == (TvItem.SelectedNode as MyTreeNode).NodeID)
                            {
                                this.RefreshItem(TvItem.SelectedNode as MyTreeNode);
                            }
                        }
                        catch (Exception ex)
                        {
                            this.MessageBoxShow(ex.Message, ex.ToString(), false);
                        }
                        finally
                        {
                            this.CloseWaitBar();
                        }
                        return;
                    }), new object[] { null });
                    return;
                }));
                threadEdit.Start();
            }
        }

        /// <summary>
        /// 打开项目
        /// </summary>
        /// <param name="itemType">项目类型</param>
        /// <param name="itemID">项目ID</param>
        /// <param name="itemArgs">附带参数</param>
        public void ItemOpen(string itemType, string itemID, params string[] itemArgs)
        {
            // Each type opens its own window, non-modal and owned by this form; E09 opens a file
            // instead, and a type matched by no branch does nothing.
            if (itemType == "E01")
            {
                FormItemMail formItemOut = new FormItemMail(itemID, "1", "");
                formItemOut.Show(this);
            }
            else if (itemType == "E03")
            {
                FormItemSms formItemOut = new FormItemSms(itemID, "1", "");
                formItemOut.Show(this);
            }
            else if (itemType == "E06")
            {
                FormItemNote formItemOut = new FormItemNote(itemID);
                formItemOut.Show(this);
            }
            else if (itemType == "E09")
            {
                // Only a result with exactly one table holding exactly one row is opened; any
                // other result returns without a message.
                DataSet fileDS = AppSrv.ItemDataGet("aop_itemres", itemID);
                if (fileDS.Tables.Count == 1 && fileDS.Tables[0].Rows.Count == 1)
                {
                    string file_id = fileDS.Tables[0].Rows[0]["res_id"].ToString();
                    string file_name = fileDS.Tables[0].Rows[0]["res_name"].ToString();
                    int file_size = (int)fileDS.Tables[0].Rows[0]["res_size"];
                    int file_pos = (int)fileDS.Tables[0].Rows[0]["res_pos"];
                    DateTime file_date = (DateTime)fileDS.Tables[0].Rows[0]["res_lastdate"];
                    // The cached copy is looked for under AppCachePath, then the resource id, then
                    // the file name: id 42 and report.pdf give AppCachePath + "42/report.pdf".
                    String localPath = AppSrv.AppCachePath + file_id + "/" + file_name;

                    // A position short of the size, for example res_pos 400 of res_size 1000,
                    // sends the user to FormFileAtta instead of opening the file.
                    if (file_pos < file_size)
                    {
                        FormFileAtta atta = new FormFileAtta(file_id, file_name, false);
                        atta.ShowDialog();
                    }
                    else if (File.Exists(localPath))
                    {
                        // A server date later than the cached file's creation time means the cache
                        // is replaced: it is deleted, downloaded again with code 22 under
                        // FormBarFile, and opened only if that dialog returns OK. Otherwise the
                        // cached file is opened directly.
                        if (file_date > (new System.IO.FileInfo(localPath)).CreationTime)
                        {
                            File.Delete(localPath);
                            string fileUrl = AppSrv.FileDownloadLog("22", file_id, file_name, "", "");
                            FormBarFile bar = new FormBarFile(file_id, file_name);
                            if (bar.ShowDialog() == DialogResult.OK) Process.Start(fileUrl);
                        }
                        else Process.Start(AppSrv.AppCachePath + file_id + "/" + file_name);
                    }
                    else
                    {
                        // Without a cached copy, the download is logged with code 21 and runs
                        // under FormBarFile before anything is started.
                        string fileUrl = AppSrv.FileDownloadLog("21", file_id, file_name, "", "");
                        FormBarFile bar = new FormBarFile(file_id, file_name);
                        if (bar.ShowDialog() == DialogResult.OK)
                        {
                            try
                            {
                                // Starting the file is tried twice, each time after a 500 ms
                                // pause, and a second failure is dropped without a message.
                                Thread.Sleep(500);
                                Process.Start(fileUrl);
                            }
                            catch
                            {
                                try
                                {
                                    Thread.Sleep(500);
                                    Process.Start(fileUrl);
                                }
                                catch { }
                            }
                        }
                    }
                }
            }
            else if(itemType.StartsWith("B11"))
            {
                FormItemBus dlg2 = new FormItemBus(itemID);
                dlg2.Show(this);
            }
            else if (itemType.StartsWith("B13"))
            {
                FormItemMan dlg2 = new FormItemMan(itemID);
                dlg2.Show(this);
            }
            else if (itemType == "Ba2")
            {
                FormItemEmp dlg2 = new FormItemEmp(itemID);
                dlg2.Show(this);
            }
            else if (itemType == "Ba1")
            {
                FormItemProperty dlg2 = new FormItemProperty(itemID);
                dlg2.Show(this);
            }
            else if (itemType == "B15")
            {
                FormItemOpen dlg2 = new FormItemOpen(itemID);
                dlg2.Show(this);
            }
            else if (itemType.StartsWith("B") || itemType.StartsWith("G"))
            {
                // This branch is reached only by B and G codes not caught above, so B11, B13, Ba2,
                // Ba1 and B15 never get here, while B10 or Ba3 open as a listing.
                string itemPath1 = "";
                string itemPath2 = "";
                // Exactly two extra arguments are taken as path1 and path2; any other count
                // triggers a server lookup. If that lookup finds no row, both paths stay empty and
                // the listing is still opened.
                if (itemArgs != null && itemArgs.Length == 2)
                {
                    itemPath1 = itemArgs[0];
                    itemPath2 = itemArgs[1];
                }
                else
                {
                    DataSet data = AppSrv.ItemPathGet(itemID);
                    if (data.Tables[0].Rows.Count >= 1)
                    {
                        itemPath1 = data.Tables[0].Rows[0]["item_path1"].ToString();
                        itemPath2 = data.Tables[0].Rows[0]["item_path2"].ToString();
                    }
                }
                // path2 goes in as the name path and path1 as the parent path.
                this.OpenItemDetail(itemID, itemPath2, itemPath1, itemType);
            }
        }

        /// <summary>
        /// 新增项目
        /// </summary>
        /// <param name="itemType">项目类型</param>
        /// <param name="itemType1">子项目类型</param>
        /// <param name="itemParent">父节点</param>
        /// <param name="itemParentPath2">父节点路径</param>
        public void ItemNew(string itemType, string itemType1, string itemParent, string itemParentPath2)
        {
            //检测是否有父节点下的新增权限
            if (!AppSrv.ItemRightGet(itemParent, "2"))
            {
                // As in ItemMove, nothing is created without right code 2 on the parent.
                MessageBox.Show("无权在当前项目下新增!");
                return;
            }
            // Dispatch is by exact type code, and each branch opens a creation window under the
            // parent. B09, E08 and E09 do not take itemType1, and an unknown code does nothing.
            if (itemType == "B10")
            {
                FormItemDir formItemDir = new FormItemDir(itemType1, itemParent, itemParentPath2);
                formItemDir.Show(this);
            }
            else if (itemType == "B11")
            {
                FormItemBus formItemBus = new FormItemBus(itemType1, itemParent, itemParentPath2);
                formItemBus.Show(this);
            }
            else if (itemType == "B09")
            {
                FormItemSeo formItemSeo = new FormItemSeo(itemParent, itemParentPath2);
                formItemSeo.Show(this);
            }
            else if (itemType == "B13")
            {
                FormItemMan dlg2 = new FormItemMan(itemType1, itemParent, itemParentPath2);
                dlg2.Show(this);
            }
            else if (itemType == "B15")
            {
                FormItemOpen dlg2 = new FormItemOpen(itemType1, itemParent, itemParentPath2);
                dlg2.Show(this);
            }
            else if (itemType == "Ba3")
            {
                FormItemDept dlg2 = new FormItemDept(itemType1, itemParent, itemParentPath2);
                dlg2.Show(this);
            }
            else if (itemType == "Ba2")
            {
                FormItemEmp dlg2 = new FormItemEmp(itemType1, itemParent, itemParentPath2);
                dlg2.Show(this);
            }
            else if (itemType == "E01")
            {
                FormItemMail formItemOut = new FormItemMail(itemType1, itemParent, itemParentPath2, "");
                formItemOut.Show(this);
            }
            else if (itemType == "E03")
            {
                FormItemSms formItemOut = new FormItemSms(itemType1, itemParent, itemParentPath2, "");
                formItemOut.Show(this);
            }
            else if (itemType == "E06")
            {
                FormItemNote formItemOut = new FormItemNote(itemType1, itemParent, itemParentPath2);
                formItemOut.Show(this);
            }
            else if (itemType == "E08")
            {
                FormItemDoc dlg2 = new FormItemDoc(itemParent, itemParentPath2);
                dlg2.Show(this);
            }
            else if (itemType == "E09")
            {
                // The chosen file is put on the clipboard as a file drop and then pasted with an
                // empty id list, so ItemMove takes its upload path. A cancelled dialog adds nothing.
                OpenFileDialog dlg = new OpenFileDialog();
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string fileName = dlg.FileName;
                    Clipboard.SetFileDropList(new StringCollection() { fileName });
                    // ItemMove checks right code 2 on the parent again before it looks at the
                    // clipboard.
                    this.ItemMove("", itemParent, "1");
                }
            }
        }

        /// <summary>
        /// 编辑项目
        /// </summary>
        /// <param name="itemType">项目类型</param>
        /// <param name="itemID">项目ID</param>
        public void ItemProperty(string itemType, string itemID)
        {
            // Dispatch is by exact type. Ba2 and Ba5 share the employee window, and every other
            // code, unknown ones included, falls back to FormItemProperty.
            if (itemType == "B10")
            {
                FormItemDir formItemDir = new FormItemDir(itemID);
                formItemDir.Show(this);
            }
            else if (itemType == "Ba3")
            {
                FormItemDept dlg2 = new FormItemDept(itemID);
                dlg2.Show(this);
            }
            else if (itemType == "Ba2" || itemType == "Ba5")
            {
                FormItemEmp dlg2 = new FormItemEmp(itemID);
                dlg2.Show(this);
            }
            else if (itemType == "B13")
            {
                FormItemMan dlg2 = new FormItemMan(itemID);
                dlg2.Show(this);
            }
            else
            {
                FormItemProperty dlg2 = new FormItemProperty(itemID);
                dlg2.Show(this);
            }

        }

        /// <summary>
        /// 删除指定项目
        /// </summary>
        /// <param name="itemList">项目ID列表</param>
        private void ItemDelete(string itemList)
        {
            // The tree's selected node decides the mode, so with no MyTreeNode selected nothing is
            // deleted, whatever itemList holds.
            MyTreeNode node = this.TvItem.SelectedNode as MyTreeNode;
            if (node == null) return;

            bool isDestroy = false;
            // Under a B06 node the action empties the items for good, as its prompt warns, instead
            // of the normal delete.
            if (node.NodeType == "B06") isDestroy = true;

            if (isDestroy)
            {
                // The clear-all list "*" skips the right check; any other list needs code 7.
                if (itemList != "*" && !AppSrv.ItemRightGet(itemList, "7"))
                {
                    MessageBox.Show("必须有管理权才能清空已删除的项目!");
                    return;
                }
                // Cancelling the confirmation ends the call before any wait bar or thread is
                // started.
                if (this.MessageBoxShow("确定要清空选定的项目？", "一经清空将不能恢复。", true) == DialogResult.Cancel) return;
            }
            else
            {
                // A normal delete needs right code 6 for the list.
                if (!AppSrv.ItemRightGet(itemList, "6"))
                {
                    MessageBox.Show("必须有删除权才能删除项目!");
                    return;
                }
                if (this.MessageBoxShow("确定删除当前文件？", "确定删除后，将删除当前项目及所有下级项目以及项目所属的邮件到【已删除邮件】。", true) == DialogResult.Cancel) return;
            }

            string traceID = AppSrv.NewGuid;
            this.OpenWaitBar("正准备" + (isDestroy ? "清空" : "删除") + "选定项目,请稍候...", traceID, true, 500);
            Thread threadEdit = new Thread(new ThreadStart(delegate()
            {
                Exception threadException = null;
                try
                {
                    // isDestroy goes to the server with the trace id, so one call covers both
                    // modes.
                    AppSrv.ItemDelete(itemList, traceID, isDestroy);
                }
                catch (Exception ex)
                {
                    threadException = ex;
                }
                this.Invoke(new Action<object>(delegate(object arg)
                {
                    try
                    {
                        if (threadException != null) throw new RemoteException(threadException.Message, threadException.ToString());

                        AppSrv.AppFrame.ClipboardText = "";
                        if (this.dgvItem.BindTable != null)
                        {
                            int itemCount = ListItemCount();
                            // The wildcards "*" and "%" pass an empty filter to
                            // DataTableSrv.Delete, and any other list becomes an item_id IN
                            // filter.
                            if (itemList == "*" || itemList == "%")
                                new DataTableSrv(dgvItem.BindTable).Delete("");
                            else
                                new DataTableSrv(dgvItem.BindTable).Delete("item_id IN ('" + itemList.Replace("|", "','") + "')");
                            this.dgvItem.BindTable.AcceptChanges();
                            RefreshPageNote(itemCount);
                        }
                        // The preview does not keep showing a deleted item, nor opens one the list
                        // selected while its rows were taken off.
                        Func<object, bool> deleted = id => itemList == "*" || itemList == "%" || ("|" + itemList + "|").Contains("|" + id + "|");
                        // The | padding keeps ids whole: with itemList "12|345" the padded text
                        // "|12|345|" contains "|12|" but not "|34|".
                        if (deleted(_LastSelectionItemID)) _LastSelectionItemID = "";
                        // The panel is cleared only when it holds exactly one control whose Tag is
                        // a deleted id, and its own Tag is reset along with it.
                        if (pBodyItem.Controls.Count == 1 && deleted(pBodyItem.Controls[0].Tag))
                        {
                            pBodyItem.Controls.Clear();
                            pBodyItem.Tag = null;
                        }
                        // Matching tree nodes are handled as after a cut: each row is marked
                        // deleted, the node is removed, and one AcceptChanges follows the loop.
                        if (TvItem.BindSource != null)
                        {
                            List<MyTreeNode> childNodes = TreeItemNodes();
                            foreach (MyTreeNode childNode in childNodes)
                            {
                                if (itemList.Contains(childNode.NodeID))
                                {
                                    childNode.NodeRow.Delete();
                                    (childNode as TreeNode).Remove();
                                }
                            }
                            TvItem.BindSource.AcceptChanges();
                        }
                    }
                    catch (Exception ex)
                    {
                        this.MessageBoxShow(ex.Message, ex.ToString(), false);
                    }
                    finally
                    {
                        this.CloseWaitBar();
                    }
                    return;
                }), new object[] { null });
                return;
            }));
            threadEdit.Start();
        }

        /// <summary>
        /// 还原删除
        /// </summary>
        /// <param name="itemList">项目ID列表</param>
        private void ItemUndo(string itemList)
        {
            // Restoring needs the same right code 6 as deleting.
            if (!AppSrv.ItemRightGet(itemList, "6"))
            {
                MessageBox.Show("必须有删除权才能还原项目!");
                return;
            }

            string traceID = AppSrv.NewGuid;
            this.OpenWaitBar("正准备还原选定项目,请稍候...", traceID, true, 500);
            Thread threadEdit = new Thread(new ThreadStart(delegate()
            {
                Exception threadException = null;
                try
                {
                    // The server restores the list under the trace id that the wait bar was opened
                    // with.
                    AppSrv.ItemUndo(itemList, traceID);
                }
                catch (Exception ex)
                {
                    threadException = ex;
                }
                this.Invoke(new Action<object>(delegate(object arg)
                {
                    try
                    {
                        if (threadException != null) throw new RemoteException(threadException.Message, threadException.ToString());
                        AppSrv.AppFrame.ClipboardText = "";
                        if (this.dgvItem.BindTable != null)
                        {
                            int itemCount = ListItemCount();
                            // Restored ids leave the current grid; unlike ItemDelete, the tree,
                            // the preview and _LastSelectionItemID are left untouched.
                            new DataTableSrv(dgvItem.BindTable).Delete("item_id IN ('" + itemList.Replace("|", "','") + "')");
                            this.dgvItem.BindTable.AcceptChanges();
                            RefreshPageNote(itemCount);
                        }
                    }
                    catch (Exception ex)
                    {
                        this.MessageBoxShow(ex.Message, ex.ToString(), false);
                    }
                    finally
                    {
                        this.CloseWaitBar();
                    }
                    return;
                }), new object[] { null });
                return;
            }));
            threadEdit.Start();
        }

        /// <summary>
        /// 打开指定项目数据集
        /// </summary>
        /// <param name="itemNamePath">项目路径</param>
        /// <param name="isSearch">返回的是搜索结果还是项目列表</param>
        public void OpenItemDetail(string itemNamePath, bool isSearch)
        {
            // The id, parent path and type are looked for first among the path box's own entries,
            // matched by exact text.
            string itemId = "";
            string itemPath1 = "";
            string itemType = "";
            foreach (HashItem sItem in this.DbPath.Items)
            {
                if (sItem != null && sItem.Text == itemNamePath)
                {
                    itemId = sItem.Value;
                    itemPath1 = sItem.Tag;
                    itemType = sItem.Type;
                    break;
                }
            }
            if (itemId == "")
            {
                // Otherwise the server resolves the path, and its item_path2 replaces the given
                // path, so the listing opens under the server's form of it.
                DataSet data = AppSrv.ItemPathGet(itemNamePath);
                if (data.Tables[0].Rows.Count >= 1)
                {
                    itemId = data.Tables[0].Rows[0]["item_id"].ToString();
                    itemType = data.Tables[0].Rows[0]["item_type"].ToString();
                    itemPath1 = data.Tables[0].Rows[0]["item_path1"].ToString();
                    itemNamePath = data.Tables[0].Rows[0]["item_path2"].ToString();
                }
            }
            // An unresolved path shows an error naming it and opens nothing.
            if (itemId == "") { MessageBoxShow("非法路径：" + itemNamePath, false); return; }
            if (isSearch)
            {
                string searchRang = this.tsbSearType.Tag.ToString();
                // The typed text is placed in an item_name= expression, so = and | are removed
                // from it first: "a=b|c" becomes "abc".
                string searchText = this.DbSearchBody.Text.Replace("=", "").Replace("|", "");
                // A search passes "1", the range from the search button's Tag and the expression
                // as the fifth to seventh arguments, where a plain opening passes "0", "%" and an
                // empty text. Both start on page 1 with a count of 0.
                this.OpenItemDetail(itemId, itemNamePath, itemPath1, itemType, "1", searchRang, "item_name=" + searchText, "", "", "", 1, 0);
            }
            else
            {
                this.OpenItemDetail(itemId, itemNamePath, itemPath1, itemType, "0", "%", "", "", "", "", 1, 0);
            }
        }

        /// <summary>
        /// 打开指定项目数据集
        /// </summary>
        /// <param name="itemNamePath">项目路径</param>
        /// <param name="searchRang">搜索范围</param>
        /// <param name="searchType">搜索方法</param>
        /// <param name="searchText">搜索PATTERN</param>
        /// <param name="searchSort">排序表达式</param>
        /// <param name="searchView">视图类型</param>
        /// <param name="searchGroup">分组条件</param>
        public void OpenItemDetail(string itemNamePath, string searchRang, string searchType, string searchText, string searchSort, string searchView, string searchGroup)
        {
            string itemId = "";
            string itemPath1 = "";
            string itemType = "";
            // An empty path means the one currently shown in the path box.
            if (itemNamePath == "") itemNamePath = DbPath.Text;
            foreach (HashItem sItem in this.DbPath.Items)
            {
                if (sItem != null && sItem.Text == itemNamePath)
                {
                    itemId = sItem.Value;
                    itemPath1 = sItem.Tag;
                    itemType = sItem.Type;
                    break;
                }
            }
            if (itemId == "")
            {
                DataSet data = AppSrv.ItemPathGet(itemNamePath);
                if (data.Tables[0].Rows.Count >= 1)
                {
                    itemId = data.Tables[0].Rows[0]["item_id"].ToString();
                    itemType = data.Tables[0].Rows[0]["item_type"].ToString();
                    itemPath1 = data.Tables[0].Rows[0]["item_path1"].ToString();
                    itemNamePath = data.Tables[0].Rows[0]["item_path2"].ToString();
                }
            }
            if (itemId == "") { MessageBoxShow("非法路径：" + itemNamePath, false); return; }

            // The seven search values go straight into the twelve-argument form, starting on page
            // 1 with a count of 0.
            this.OpenItemDetail(itemId, itemNamePath, itemPath1, itemType, searchRang, searchType, searchText, searchSort, searchView, searchGroup, 1, 0);
        }

        /// <summary>
        /// 打开指定项目数据集
        /// </summary>
        /// <param name="itemID">项目节点</param>
        /// <param name="itemNamePath">项目路径</param>
        /// <param name="itemPath">项目上级路径</param>
        /// <param name="itemType">项目类型</param>
        private void OpenItemDetail(string itemID, string itemNamePath, string itemPath, string itemType)
        {
            this.OpenItemDetail(itemID, itemNamePath, itemPath, itemType, "0", "%", "", "", "", "", 1, 0);
        }

        /// <summary>
        /// 打开当前文件下指定页面
        /// </summary>
        /// <param name="searchPages"></param>
        private void OpenItemDetail(int searchPages)
        {
            // Paging reuses the query stored on the path box's selected entry. Slots 0 to 4 are
            // passed back as the fifth to ninth arguments, slot 5 is compared as the current page,
            // and slot 6 is passed as the count.
            HashItem hashCurrent = DbPath.SelectedItem as HashItem;
            if (hashCurrent != null)
            {
                int itemPageMe = int.Parse(hashCurrent[5].ToString());
                int itemAddPage = new DataTableSrv(dgvItem.BindTable).AddPageCount;
                // -1 asks for the last page. With AddPageCount 4 and current page 2, -1 opens page
                // 4, while 0, 5 or 2 return without reloading.
                if (searchPages == -1) searchPages = itemAddPage;
                if (searchPages == 0 || searchPages > itemAddPage || itemPageMe == searchPages) return;

                int itemCountMe = int.Parse(hashCurrent[6].ToString());
                // The tenth argument is passed empty rather than taken from the entry.
                this.OpenItemDetail(hashCurrent.Value, hashCurrent.Text, hashCurrent.Tag, hashCurrent.Type, hashCurrent[0].ToString(), hashCurrent[1].ToString(), hashCurrent[2].ToString(), hashCurrent[3].ToString(), hashCurrent[4].ToString(), "", searchPages, itemCountMe);
            }
        }
    }
}
