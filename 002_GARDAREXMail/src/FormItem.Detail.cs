/*
 * Loads a folder's item list on a worker thread, keeps a short history of opened lists in the
 * DbPath combo, rebuilds the dgvItem grid columns from the returned table's column metadata, and
 * shows a detail page chosen by item type. Each loaded DataSet is stored inside its HashItem in
 * DbPath, and at most nine history entries are kept, the rest being cleared and disposed. Batch
 * actions on the selected grid rows (flag, status, top, read) send a joined id list to AppSrv
 * first and only then copy the new value into the local rows. Read changes also adjust the unread
 * count shown on the selected tree node. The remaining handlers open dialogs or external links and
 * toggle the bottom progress panel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARDAREX.Win;
using GARDAREX.Common;
using System.Threading;

namespace GARDAREX.Mail
{
    public partial class FormItem : MyForm, ISheetItem
    {
        /// <summary>
        /// The server query runs on a new thread so the form stays responsive, and all control work
        /// is marshalled back through Invoke. The wait bar opened here is closed only in the
        /// finally of the UI delegate, so every path, including the relogin return and failures,
        /// reaches CloseWaitBar.
        /// </summary>
        private void OpenItemDetail(string itemID, string itemNamePath, string itemPath, string itemType, string searchRang, string searchType, string searchText, string searchSort, string searchView, string searchGroup, int searchPages, int searchCount)
        {
            // A "%" wildcard type is sent to the server as an empty type filter.
            if (searchType == "%")
            {
                searchType = "";
            }
            OpenWaitBar("数据读取中,请稍候...", 500);
            System.Threading.Thread curThread = new System.Threading.Thread(delegate()
            {
                // Exceptions are captured here and handled on the UI thread, because one left
                // unhandled on a worker thread would end the process.
                Exception threadException = null;
                DataSet itemDataSet = null;

                try
                {
                    itemDataSet = AppSrv.ItemSubDetailGet(itemID, searchRang, searchType, searchText, searchSort, searchView, searchPages, searchCount);
                    if (string.IsNullOrEmpty(searchGroup) == false)
                    {
                        // searchGroup is read as a column and an order separated by spaces, e.g.
                        // "item_type DESC" gives GroupBy "item_type" and GroupSort "DESC". Any
                        // other number of parts leaves the table's grouping as returned.
                        string[] groups = searchGroup.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                        if (groups != null && groups.Length == 2)
                        {
                            // The detail overload reads GroupBy and GroupSort back through fresh
                            // wrappers on the same table, which is where these settings take
                            // effect.
                            new DataTableSrv(itemDataSet.Tables[0]).GroupBy = groups[0];
                            new DataTableSrv(itemDataSet.Tables[0]).GroupSort = groups[1];
                        }
                    }
                }
                catch (Exception _error)
                {
                    threadException = _error;
                }

                // Everything below touches controls and therefore runs on the UI thread through
                // Invoke.
                Action<object> action = delegate(object arg)
                {
                    try
                    {
                        // Detached so that the programmatic Insert, RemoveAt and selection changes
                        // below do not run DbPath_SelectedIndexChanged. The finally block attaches
                        // it again.
                        DbPath.SelectedIndexChanged -= DbPath_SelectedIndexChanged;

                        if (threadException != null)
                        {
                            RemoteException re = threadException as RemoteException;
                            // Code "-3" starts a relogin and abandons this load without an error
                            // box. The finally still reattaches the handler and closes the wait
                            // bar.
                            if (re != null && re.Code == "-3")
                            {
                                AppSrv.AppFrame.ReLogin();
                                return;
                            }

                            // Rethrown on the UI thread so the catch below shows both the message
                            // and the full exception text.
                            throw new RemoteException(threadException.Message, threadException.ToString());
                        }


                        // Index 0 of DbPath holds the newest list. Entries above the selected one
                        // are dropped first: with [C, B, A] and B selected (index 1), C is
                        // removed, leaving [B, A] before the new entry goes in front.
                        int itemIndex = DbPath.SelectedTrueIndex;
                        //移除前面的节点
                        for (int idx = itemIndex - 1; idx >= 0; idx--)
                        {
                            DbPath.Items.RemoveAt(idx);
                        }

                        //前置重叠的相关节点
                        int itemCount = DbPath.Items.Count;
                        // Every remaining entry for the same itemID is removed as well, so a list
                        // appears only once in the history.
                        for (int i = itemCount - 1; i >= 0; i--)
                        {
                            HashItem delItem = DbPath.Items[i] as HashItem;
                            if (delItem.Value == itemID)
                            {
                                DbPath.Items.RemoveAt(i);
                            }
                        }

                        int itemRowsCount = new DataTableSrv(itemDataSet.Tables[0]).AddPageCount;

                        // The extra array keeps the search settings and, at position 7, the loaded
                        // DataSet, which the trimming loop reads back as removeItem[7].
                        HashItem hashItem = new HashItem(itemNamePath, itemID, itemPath, itemType, new object[] { searchRang, searchType, searchText, searchSort, searchView, searchPages, searchCount, itemDataSet });
                        // The new entry becomes index 0 and the selected item while the change
                        // handler is still detached.
                        DbPath.Items.Insert(0, hashItem);
                        DbPath.Text = itemNamePath;
                        DbPath.SelectedItem = hashItem;
                        DbPath.SelectedIndex = 0;

                        //检测目录数量
                        //将数据存储为DataSet的话那么内存要爆炸了
                        //暂定10个路径为限 每次打开路径的是后面的10个会被移除
                        itemCount = DbPath.Items.Count;
                        // Keeps indices 0 to 8. With 12 entries, indices 11, 10 and 9 are removed,
                        // and each one's DataSet is cleared and disposed so its rows do not stay
                        // in memory.
                        for (int i = itemCount - 1; i >= 9; i--)
                        {
                            HashItem removeItem = DbPath.Items[i] as HashItem;
                            if (removeItem != null)
                            {
                                DataSet itemSet = removeItem[7] as DataSet;
                                itemSet.Clear();
                                itemSet.Dispose();
                            }
                            DbPath.Items.RemoveAt(i);
                        }
                        // Binds the grid and opens the detail page synchronously with the same
                        // DataSet that was just stored in the history.
                        OpenItemDetail(itemID, itemType, itemDataSet);
                        // Once the rows of the tree node's own list are bound, its unread count follows them.
                        MyTreeNode listNode = TvItem.SelectedNode as MyTreeNode;
                        // The unread recount uses the bound table, so it is skipped when
                        // searchText is set, because the grid then holds only the matching rows.
                        if (listNode != null && listNode.NodeID == itemID && searchText == "") RefreshBoxPage();
                    }
                    catch (Exception ex)
                    {
                        this.MessageBoxShow(ex.Message, ex.ToString(), false);
                    }
                    finally
                    {
                        // Runs on success, failure and relogin alike, so DbPath always gets its
                        // handler back.
                        DbPath.SelectedIndexChanged += DbPath_SelectedIndexChanged;
                        CloseWaitBar();
                    }
                };

                this.Invoke(action, new object[] { null });
            });



            curThread.Start();
        }

        /// <summary>
        /// Rebuilds the grid columns from the table's column metadata, binds the rows with their
        /// grouping, updates the page note and opens the detail page. It is called after a load and
        /// again from MailSetTop to regroup rows that are already loaded.
        /// </summary>
        private void OpenItemDetail(string itemID, string itemType, DataSet dataSet)
        {
            // Destroy is shown only for type "B06" and only when the session user type is not "2".
            // Undo is enabled for every "B06" list.
            tsbDestroy.Visible = (itemType == "B06" && AppSrv.SessionUserType != "2");
            tsbUndo.Enabled = (itemType == "B06");


            //标记删除旧列
            foreach (DataGridViewColumn delCol in dgvItem.Columns)
            {
                // Every existing column is marked "*". Columns matched below get a numeric Tag,
                // and any still marked afterwards are removed. Frozen is cleared so the freeze set
                // at the end is the only one.
                delCol.Tag = "*";
                delCol.Frozen = false;
            }

            //根据DataTable的标题进行动态的创建列标题,如已存在上面做过标记的列则不删除
            DataColumnSrv dataColSrv;
            DataGridViewColumn dvCol;
            foreach (DataColumn dataCol in dataSet.Tables[0].Columns)
            {
                dataColSrv = new DataColumnSrv(dataCol);
                // Only columns flagged for display with a DisplayIndex of 1 or more appear. The
                // metadata index is 1-based and is stored 0-based in Tag, e.g. DisplayIndex 3
                // becomes Tag 2 and grid display position 2.
                if (dataColSrv.IsDisplay && dataColSrv.DisplayIndex > 0)
                {
                    dvCol = null;
                    // Columns are matched by name, so an existing column is reused, but its header
                    // and width are still overwritten from the metadata.
                    if (dgvItem.Columns.Contains(dataCol.ColumnName))
                    {
                        //原先存在的列保持删除标记取消
                        dvCol = dgvItem.Columns[dataCol.ColumnName];

                    }
                    else
                    {
                        //没存在的则创建列
                        dvCol = new DataGridViewTextBoxColumn();
                        dvCol.Name = dataCol.ColumnName;
                        // DataPropertyName ties the new column to the data column of the same name
                        // for binding.
                        dvCol.DataPropertyName = dataCol.ColumnName;
                        dgvItem.Columns.Add(dvCol);
                    }
                    dvCol.Tag = dataColSrv.DisplayIndex - 1;
                    dvCol.HeaderText = dataColSrv.Caption;
                    dvCol.Width = dataColSrv.DisplayWidth;
                }
            }

            //还原显示列顺序
            for (int i = dgvItem.Columns.Count - 1; i >= 0; i--)
            {
                DataGridViewColumn dgvCol = dgvItem.Columns[i];
                if (dgvCol.Tag.ToString() == "*")
                {
                    //删除旧列
                    dgvItem.Columns.RemoveAt(i);
                }
                else
                {
                    //还原显示列顺序
                    dgvItem.Columns[i].DisplayIndex = int.Parse(dgvCol.Tag.ToString());
                }

            }
            // Freezes the fifth column in collection order. In a DataGridView this also keeps
            // every column displayed to its left fixed while scrolling.
            dgvItem.Columns[4].Frozen = true;

            // These are the values set on the same table during loading. They are empty when no
            // group was requested there.
            string itemGroup = new DataTableSrv(dataSet.Tables[0]).GroupBy;
            string itemSort = new DataTableSrv(dataSet.Tables[0]).GroupSort;


            string itemSort2 = "";
            // The grouping column chooses the sort column within groups. "item_type" sorts by
            // "type1_name", and any other or empty grouping sorts by "item_no".
            if (itemGroup == "item_no")
            {
                itemSort2 = "item_no";
            }
            else if (itemGroup == "item_busph")
            {
                itemSort2 = "item_busph";
            }
            else if (itemGroup == "item_type")
            {
                itemSort2 = "type1_name";
            }
            else if (itemGroup == "item_ownname")
            {
                itemSort2 = "item_ownname";
            }
            else if (itemGroup == "item_logdate")
            {
                itemSort2 = "item_logdate";
            }
            else
            {
                itemSort2 = "item_no";
            }
            // Only an exact "DESC" gives a descending order. Any other value, including an empty
            // one, sorts ascending.
            dgvItem.BindData(dataSet.Tables["aop_item"], itemGroup, itemSort2, itemSort == "DESC" ? SortOrder.Descending : SortOrder.Ascending);

            pageBoxItem.BindPage(dataSet.Tables["aop_item"], PageBoxStyle.General);
            // The note compares the rows whose item_type is not empty with the total from
            // AddPageRows. With 3 group rows and 20 items, the current count is 20.
            int itemRowsCount = new DataTableSrv(dataSet.Tables["aop_item"]).AddPageRows;
            string itemCountDesc = itemRowsCount.ToString();
            lPageNote.Tag = "当前：" + dataSet.Tables["aop_item"].Select("item_type<>''").Length + " 项 ， 共计：" + itemCountDesc + " 项";
            lPageNote.Text = "当前：" + dataSet.Tables["aop_item"].Select("item_type<>''").Length + " 项 ， 共计：" + itemCountDesc + " 项";

            // An empty type opens no page. Types starting with "B1", "Ba" or "B00" show the page
            // of the list item itself. Any other type shows the first row's item, and nothing is
            // shown when there are no rows.
            if (string.IsNullOrEmpty(itemType))
            {
                return;
            }
            else if (itemType.StartsWith("B1") || itemType.StartsWith("Ba") || itemType.StartsWith("B00"))
            {
                OpenItemBody(itemType, itemID, pBodyItem);
            }
            else if (dataSet.Tables["aop_item"].Rows.Count > 0)
            {
                // The first row decides the page, e.g. a first row of type "E03" leads
                // OpenItemBody to a mail page.
                itemID = dataSet.Tables["aop_item"].Rows[0]["item_id"].ToString();
                itemType = dataSet.Tables["aop_item"].Rows[0]["type1_type"].ToString();
                if (string.IsNullOrEmpty(itemType))
                {
                    return;
                }

                OpenItemBody(itemType, itemID, pBodyItem);
            }
        }

        private void RefreshBoxCount(string itemBox, int itemAdd) 
        {
        }

        /// <summary>
        /// Recounts the unread rows (item_read '0') in the bound table and writes that count into
        /// the selected node's item_count. The node shows the count in bold when it is above zero.
        /// </summary>
        private void RefreshBoxPage()
        {
            MyTreeNode selectedNode = TvItem.SelectedNode as MyTreeNode;
            if (selectedNode == null)
            {
                return;
            }
            if (dgvItem.BindTable != null)
            {
                int itemRowsCount2 = ListItemCount();
                string itemCountDesc2 = itemRowsCount2.ToString();

                // count(item_id) comes back from Compute as an int. With 5 unread rows, the node
                // text becomes its item_name followed by "(5)".
                int itemBoxCount2 = (int)dgvItem.BindTable.Compute("count(item_id)", "item_read='0'");
                selectedNode.NodeRow["item_count"] = itemBoxCount2;
                if (itemBoxCount2 > 0)
                {
                    selectedNode.Text = selectedNode.NodeRow["item_name"].ToString() + "(" + itemBoxCount2 + ")";
                    selectedNode.NodeFont = new Font("宋体", 9F, FontStyle.Bold);
                }
                else
                {
                    selectedNode.Text = selectedNode.NodeRow["item_name"].ToString();
                    selectedNode.NodeFont = new Font("宋体", 9F, FontStyle.Regular);
                }

                int itemRowsCount = new DataTableSrv(dgvItem.BindTable).AddPageRows;
                string itemCountDesc = itemRowsCount.ToString();
                // The current count comes from ListItemCount and the total from AddPageRows, and
                // Tag and Text receive the same string.
                lPageNote.Tag = lPageNote.Text = "当前：" + itemCountDesc2.ToString() + " 项 ， 共计：" + itemCountDesc + " 项";
            }
        }

        /// <summary>
        /// Keeps one page control per exact itemType in _HashPageItems, so "E03" and "E04" get
        /// separate mail page instances. A cached page is rebuilt only when the item id kept in its
        /// Tag differs from the requested one.
        /// </summary>
        public void OpenItemBody(string itemType, string itemID, Control itemPanel)
        {
            if (this._HashPageItems == null)
            {
                this._HashPageItems = new Hashtable();
            }

            MyControl pageItem = this._HashPageItems[itemType] as MyControl;
            if (pageItem == null)
            {
                // Pages removed from the panel are only detached. They stay in the hashtable for
                // later reuse.
                itemPanel.Controls.Clear();

                // The specific E08, E09 and E06 prefixes are tested before the plain "E" prefix.
                // If that order changed, those types would get the mail page. Any unmatched type
                // gets PageItemDir.
                if (itemType.StartsWith("E08"))
                {
                    pageItem = new PageItemDoc(itemID);
                }
                else if (itemType.StartsWith("E09"))
                {
                    pageItem = new PageItemFile(itemID);
                }
                else if (itemType.StartsWith("E06"))
                {
                    pageItem = new PageItemNote(itemID);
                }
                else if (itemType.StartsWith("E"))
                {
                    pageItem = new PageItemMail(itemID);
                }
                else if (itemType.StartsWith("B11"))
                {
                    pageItem = new PageItemBus(itemID);
                }
                else if (itemType.StartsWith("B13"))
                {
                    pageItem = new PageItemPer(itemID);
                }
                else if (itemType.StartsWith("B09"))
                {
                    pageItem = new PageItemSeo(itemID);
                }
                else if (itemType.StartsWith("Ba2") || itemType.StartsWith("Ba5"))
                {
                    pageItem = new PageItemEmp(itemID);                    
                }
                else
                {
                    pageItem = new PageItemDir(itemID);
                }


                pageItem.AppShareForm = this;
                pageItem.Dock = DockStyle.Fill;
                pageItem.Tag = itemID;
                // Mono loads a page inside the message that shows its window, where a failing
                // load never reaches the caller: its window is made hidden, then shown.
                pageItem.Visible = false;
                itemPanel.Controls.Add(pageItem);
                IntPtr pageHandle = pageItem.Handle;
                pageItem.Visible = true;
                itemPanel.Tag = itemType;
                // Reached only when the lookup above found nothing for this key, so Hashtable.Add
                // does not meet a duplicate key.
                this._HashPageItems.Add(itemType, pageItem);
            }
            else
            {
                // When pBodyItem already shows this type, the page stays in place and is rebuilt
                // only for a different item id.
                if(pBodyItem.Tag != null && itemType == pBodyItem.Tag.ToString() )
                {
                    IPageItem pageItem2 = pageItem as IPageItem;
                    // The page's Tag holds the id it currently shows. Only pages implementing
                    // IPageItem can be rebuilt in place.
                    if (pageItem2 != null && pageItem.Tag as string != itemID)
                    {
                        pageItem2.RebuildPage(itemID);
                    }

                    pageItem.Tag = itemID;

                    return;
                }

                // The cached page of a different type is swapped into the panel without being
                // recreated.
                itemPanel.Controls.Clear();
                itemPanel.Controls.Add(pageItem);
                IPageItem pageItem3 = pageItem as IPageItem;
                if (pageItem3 != null && pageItem.Tag as string != itemID)
                {
                    pageItem3.RebuildPage(itemID);
                }
                itemPanel.Tag = itemType;
                pageItem.Tag = itemID;
            }            
        }

        /// <summary>
        /// Sends only the rows whose flag differs, with ids joined by "|", e.g. "12|15". Nothing is
        /// sent when every selected row already has the flag. The server call comes before the
        /// local update, so if it throws the rows stay unchanged.
        /// </summary>
        private void ItemFlagSet(string itemFlag)
        {
            List<DataRow> itemRows = dgvItem.SelectedDataRows;
            string itemList = "";
            foreach (DataRow itemRow in itemRows)
            {
                if (itemRow["item_flag"].ToString() == itemFlag)
                {
                    continue;
                }

                string itemID = itemRow["item_id"].ToString();
                // The server receives the ids as one string. The first id starts the string, and
                // each later id is appended after a "|".
                itemList = itemList == "" ? itemID : itemList + "|" + itemID;
            }
            if (itemList == "")
            {
                return;
            }

            AppSrv.ItemFlagSet(itemList, itemFlag);

            // The second pass repeats the same filter, so exactly the rows that were sent are
            // updated.
            foreach (DataRow itemRow in itemRows)
            {
                if (itemRow["item_flag"].ToString() == itemFlag)
                {
                    continue;
                }

                itemRow["item_flag"] = itemFlag;
                itemRow["item_name"] = itemRow["item_name"];
                // AcceptChanges keeps the local edit from staying a pending change in the table.
                itemRow.AcceptChanges();
            }
        }


        /// <summary>
        /// Works like ItemFlagSet, but only rows whose current status is "1" or "0" can be
        /// switched. Rows with any other status are skipped in both passes.
        /// </summary>
        private void ItemStaSet(string itemSta)
        {
            List<DataRow> itemRows = dgvItem.SelectedDataRows;
            string itemList = "";
            foreach (DataRow itemRow in itemRows)
            {
                if (itemRow["item_Sta"].ToString() == itemSta)
                {
                    continue;
                }

                if (itemRow["item_Sta"].ToString() != "1" && itemRow["item_Sta"].ToString() != "0")
                {
                    continue;
                }

                string itemID = itemRow["item_id"].ToString();
                itemList = itemList == "" ? itemID : itemList + "|" + itemID;
            }
            if (itemList == "")
            {
                return;
            }

            AppSrv.MailSetSta(itemList, itemSta);

            foreach (DataRow itemRow in itemRows)
            {
                if (itemRow["item_Sta"].ToString() == itemSta)
                {
                    continue;
                }

                if (itemRow["item_Sta"].ToString() != "1" && itemRow["item_Sta"].ToString() != "0")
                {
                    continue;
                }

                itemRow["item_Sta"] = itemSta;
                itemRow["item_name"] = itemRow["item_name"];
                itemRow.AcceptChanges();
            }
        }


        private void FlowNew(string flowID)
        {
            FormNewFlow newFlow = new FormNewFlow(flowID);
            newFlow.ShowDialog();
        }

        /// <summary>
        /// Collects the selected mail rows, those whose type starts with "E". The SMS form opens
        /// only when mailAction is "4" and every selected row has type "E03". For example, two
        /// "E03" rows with action "4" open FormItemSms, while one "E01" among them opens
        /// FormItemMail instead.
        /// </summary>
        private void MailReply(string mailAction)
        {
            List<DataRow> itemRows = dgvItem.SelectedDataRows;
            bool smsFlag = true;
            string mailList = "";
            foreach (DataRow itemRow in itemRows)
            {
                string itemID = itemRow["item_id"].ToString();
                string itemType = itemRow["type1_type"].ToString();
                
                if (itemType.StartsWith("E"))
                {
                mailList = mailList == "" ? itemID : mailList + "|" + itemID;
                }

                if( mailAction != "4"  || itemType != "E03")
                {
                    smsFlag = false;
                }
            }
            // A selection with no mail rows opens nothing.
            if (mailList == "")
            {
                return;
            }

            if (smsFlag)
            {
                FormItemSms itemReply = new FormItemSms("", mailAction, mailList);
                itemReply.AppShareForm = this;
                itemReply.Show(this);
            }
            else
            {
                FormItemMail itemReply = new FormItemMail("", mailAction, mailList);
                itemReply.AppShareForm = this;
                itemReply.Show(this);
            }
        }

        /// <summary>
        /// An item_no of 10 marks a row as not pinned. Unpinning skips rows already at 10 and sets
        /// the others to 10. Pinning lowers item_no by one (10 becomes 9, and pinning again gives
        /// 8). Ids here are joined with "," rather than "|".
        /// </summary>
        private void MailSetTop(bool top)
        {
            List<DataRow> itemRows = dgvItem.SelectedDataRows;
            string topVal = top ? "1" : "0";
            string itemList = "";
            foreach (DataRow itemRow in itemRows)
            {
                if (topVal == "0" && (int)itemRow["item_no"] == 10)
                {
                    continue;
                }

                string itemID = itemRow["item_id"].ToString();
                itemList = itemList == "" ? itemID : itemList + "," + itemID;
            }
            if (itemList == "")
            {
                return;
            }

            // The server is updated before the local rows, so a failing call leaves the grid
            // unchanged.
            AppSrv.MailSetTop(itemList, topVal);

            foreach (DataRow itemRow in itemRows)
            {
                if (topVal == "0" && (int)itemRow["item_no"] == 10)
                {
                    continue;
                }

                itemRow["item_no"] = topVal == "0" ? 10 : (int)itemRow["item_no"] - 1;
                itemRow["__selmebex__kind"] = "";
                itemRow.AcceptChanges();
            }

            // The detail overload runs again on the DataSet already bound, so the grid regroups
            // and resorts with the new item_no values without querying the server.
            HashItem selectItem = DbPath.SelectedItem as HashItem;
            if (selectItem != null && dgvItem.BindTable != null)
            {
                OpenItemDetail(selectItem.Value, selectItem.Type, dgvItem.BindTable.DataSet);
            }
        }

        private void MailSetRead(bool read, bool incServer)
        {
            // A group row (no item_type) is no mail: nothing is marked read for it.
            List<DataRow> itemRows = dgvItem.SelectedDataRows.FindAll(r => r["item_type"].ToString() != "");
            // Rows that already have the target read state are skipped in both passes.
            string readVal = read ? "1" : "0";
            string itemList = "";
            foreach (DataRow itemRow in itemRows)
            {
                string itemID = itemRow["item_id"].ToString();

                if (itemRow["item_read"].ToString() == readVal)
                {
                    continue;
                }

                itemList = itemList == "" ? itemID : itemList + "," + itemID;
            }
            if (itemList == "")
            {
                return;
            }

            // With incServer false, only the local rows and the node's counter change.
            if (incServer)
            {
                AppSrv.MailSetRead(itemList, readVal);
            }

            // Net change of the unread count. Marking 3 unread rows read gives -3, so a counter of
            // 7 becomes 4.
            int boxCount = 0;

            foreach (DataRow itemRow in itemRows)
            {
                if (itemRow["item_read"].ToString() == readVal)
                {
                    continue;
                }

                itemRow["item_read"] = readVal;
                itemRow["item_name"] = itemRow["item_name"];
                itemRow.AcceptChanges();

                if (readVal == "1")
                {
                    boxCount--;
                }
                else
                {
                    boxCount++;
                }
            }

            MyTreeNode itemNode = TvItem.SelectedNode as MyTreeNode;
            // The selected node keeps the unread counter item_count of its list.
            if (itemNode != null && itemNode.NodeRow != null)
            {
                // item_count is unboxed as an int, adjusted by the net change and written back
                // before the label is redrawn.
                int itemBoxCount = (int)itemNode.NodeRow["item_count"];
                itemBoxCount += boxCount;
                itemNode.NodeRow["item_count"] = itemBoxCount;
                if (itemBoxCount > 0)
                {
                    itemNode.Text = itemNode.NodeRow["item_name"].ToString() + "(" + itemBoxCount + ")";
                    itemNode.NodeFont = new Font("宋体", 9F, FontStyle.Bold);
                }
                else
                {
                    itemNode.Text = itemNode.NodeRow["item_name"].ToString();
                    itemNode.NodeFont = new Font("宋体", 9F, FontStyle.Regular);
                }
            }
        }

        /// <summary>
        /// Opens the customer analysis window for the selected tree node. Without a selected node
        /// it does nothing.
        /// </summary>
        void tsbBusChat_Click(object sender, EventArgs e)
        {
            MyTreeNode treeNode = TvItem.SelectedNode as MyTreeNode;
            if (treeNode == null)
            {
                return;
            }

            FormViewBus viewBus = new FormViewBus(treeNode.NodeID);
            viewBus.Text = "客户分析 (" + treeNode.NameFullPath + ")";
            viewBus.Show(this);
        }

        /// <summary>
        /// Opens the schedule task window for the selected tree node in the same way.
        /// </summary>
        void tsbTaskChat_Click(object sender, EventArgs e)
        {
            MyTreeNode treeNode = TvItem.SelectedNode as MyTreeNode;
            if (treeNode == null)
            {
                return;
            }

            FormViewTask viewBus = new FormViewTask( treeNode.NodeID);
            viewBus.Text = "日程任务 (" + treeNode.NameFullPath + ")";
            viewBus.Show(this);
        }

        /// <summary>
        /// Tag records the state the user asked for before Visible is toggled. UpDownProgress shows
        /// the panel only while Tag is "1".
        /// </summary>
        private void bProgress_Click(object sender, EventArgs e)
        {
            pBottom.Tag = pBottom.Visible ? "0" : "1";
            pBottom.Visible = !pBottom.Visible;
        }

        /// <summary>
        /// Opens the link through the operating system shell.
        /// </summary>
        private void pLogo_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example");
        }

        /// <summary>
        /// Any exception from the shell is swallowed, so a link type with no registered handler
        /// does nothing. QQ2_Click and QQ3_Click behave the same way.
        /// </summary>
        private void QQ1_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("tencent://message/?uin=100000001&Site=GARDAREX&Menu=yes");
            }
            catch
            {
            }
        }

        private void QQ2_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("tencent://message/?uin=100000002&Site=GARDAREX&Menu=yes");
            }
            catch
            {
            }
        }


        void QQ3_Click(object sender, EventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("tencent://message/?uin=100000003&Site=GARDAREX&Menu=yes");
            }
            catch
            {
            }
        }

        void tsbRec_ButtonClick(object sender, EventArgs e)
        {
            AppSrv.AppFrame.MailAutoRec(false, true);
        }

        void tsbRec_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == tsbRecHead)
            {
                AppSrv.AppFrame.MailAutoRec(true, true);
            }
            else if (e.ClickedItem == tsbRecAuto)
            {
                AppSrv.AppFrame.MailAutoRec(false, true);
            }
        }

        private void tsbHelp_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor.example/help/default.htm");
        }

        /// <summary>
        /// The progress page is created on the first visibility change and reused afterwards. Its
        /// timer is told whether the panel is now visible.
        /// </summary>
        private void pBottom_VisibleChanged(object sender, EventArgs e)
        {
            PageProgess progessPage = null;
            if (pBottom.Controls.Count == 0)
            {
                progessPage = new PageProgess();
                progessPage.Dock = DockStyle.Fill;
                pBottom.Controls.Add(progessPage);
            }
            else
            {
                progessPage = pBottom.Controls[0] as PageProgess;
            }

            if (progessPage != null)
            {
                progessPage.TimerTick(pBottom.Visible);
            }
        }

        /// <summary>
        /// Each picture box loads its status image from the given remote address through
        /// ImageLocation.
        /// </summary>
        public void TimerQsta()
        {
            QQ3.ImageLocation = "http://wpa.qq.com/pa?p=2:100000003:41";
            QQ1.ImageLocation = "http://wpa.qq.com/pa?p=2:100000001:41";
            QQ2.ImageLocation = "http://wpa.qq.com/pa?p=2:100000002:41";
        }

        /// <summary>
        /// Reloads the list only when the selected node's type equals mailBox, so other boxes are
        /// left as they are.
        /// </summary>
        public void RefreshRecBox(string mailBox)
        {
            MyTreeNode itemNode = TvItem.SelectedNode as MyTreeNode;
            if (itemNode != null && itemNode.NodeType == mailBox)
            {
                OpenItemDetail(itemNode.NodeID, false);
            }
        }

        public void AppLogSta(string logSta)
        {
        }

        public void UpDownProgress(int filesCount)
        {
            // The panel appears only while files are transferring and the user's last toggle asked
            // for it.
            pBottom.Visible = filesCount > 0 && pBottom.Tag.ToString() == "1";
        }

        /// <summary>
        /// The icon shows whether there are new messages, and the button is hidden when the chat
        /// count is 0.
        /// </summary>
        public void RefreshChat(int chatCount, bool hasNew)
        {
            tsFormChat.Image = hasNew? Properties.Resources.Talk1 : Properties.Resources.Talk2 ;
            tsFormChat.Text = chatCount.ToString();
            tsFormChat.ToolTipText = "会话(" + chatCount.ToString() + ")";
            tsFormChat.Visible = chatCount > 0;
        }

        // 总管理设置
        void tsbGodSet_Click(object sender, EventArgs e)
        {
            // User type "0" opens FormSetGod, "2" opens FormSetEmp, and any other value opens
            // FormSetOrg, each as a modal dialog.
            MyForm setForm = null;
            if (AppSrv.SessionUserType == "0")
            {
                setForm = new FormSetGod();
            }
            else if (AppSrv.SessionUserType == "2")
            {
                setForm = new FormSetEmp();
            }
            else
            {
                setForm = new FormSetOrg();                
            }
            setForm.ShowDialog();
        }

        /// <summary>
        /// Shows the chat form owned by _FormFrame and brings it to the front.
        /// </summary>
        void tsFormChat_Click(object sender, EventArgs e)
        {
            _FormFrame.FormChat.Show();
            _FormFrame.FormChat.Activate();
        }
    }
}
