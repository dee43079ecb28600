/*
 * Implements the item-list menu actions of the mail item form: move, mark, cut, copy, delete and
 * permanent delete. Most actions first collect the selected item ids as one "|"-separated string.
 * In detail view they come from the three detail lists; otherwise they come from dgvItem. Server
 * calls run on a new thread while a wait bar is shown. The worker keeps any exception and then
 * uses Invoke to return to the UI thread, where the error is rethrown and shown, local tables and
 * tree nodes are updated, and the wait bar is closed in finally. Cut and copy only write the
 * application clipboard and make no server call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using GARDAREX.Win;
using GARDAREX.Common;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 邮件项目头表
    /// </summary>
    public partial class FormItem : MyForm, ISheetItem
    {
        /// <summary>
        /// Moves the selected items into a folder picked in a dialog, removes them from the current
        /// views, and, when the target is the folder on display, loads them there.
        /// </summary>
        private void MenuItemMoveTo_Click(object sender, EventArgs e)
        {
            // Refuses to run while bSave is disabled, since the message asks that the current edit
            // be saved first.
            if (!this.bSave.Enabled)
            {
                base.MessageBoxShow("必须等当前编辑项目保存后才能移动项目", false);
                return;
            }
            MyListView[] myList;
            // In detail view the selection may span all three detail lists, so they are collected
            // together; otherwise only the main grid counts.
            if (TcMain != null && TcMain.BindParent == "detail" && TcMain.ParentBt == this.bItemDetail)
                myList = new MyListView[] { LvDetail1, LvDetail2, LvDetail3 };
            else
                myList = new MyListView[] { dgvItem };
            string itemList = AppUt.ItemList(myList);
            // An empty string means nothing is selected in any of the collected lists.
            if (itemList == "")
            {
                base.MessageBoxShow("请选择要移动的项目", false);
                return;
            }
            string itemParent = "";
            string itemTitle = "";
            // Seeds the dialog with the current folder: the selected tree node's value and text,
            // or else the DbPath selection, or empty strings if neither exists.
            HashItem item = TvItem.SelectedNode != null ? TvItem.SelectedNode.Tag as HashItem : null;
            if (item != null)
            {
                itemParent = item.Value as string;
                itemTitle = item.Text;
            }
            else if ((this.DbPath.SelectedItem as HashItem) != null)
            {
                itemParent = (this.DbPath.SelectedItem as HashItem).Value as string;
                itemTitle = (this.DbPath.SelectedItem as HashItem).Text;
            }
            // Both strings are passed by reference; a false result abandons the move, otherwise
            // itemParent is the target folder id used below.
            if (!AppUt.ShowList("FormListItem", "移动项目", ref itemParent, ref itemTitle))
                return;

            // itemPaste is sent to ItemMove, and because it is "2" it also selects the branch
            // below that strips the moved items from the source views.
            string itemPaste = "2";
            string newItemList = "";
            string delItemList = "";
            // A fresh GUID per call is handed to the server as the trace id.
            string traceID = Guid.NewGuid().ToString();
            base.ShowWaitBar("服务器正在移动项目 ...");
            //调用服务线程
            Thread thread = new Thread(delegate()
            {
                Exception threadException = null;
                try
                {
                    // newItemList holds the server's reply and is later passed to ItemDetailGet to
                    // fetch rows for the destination view.
                    newItemList = AppSrv.ItemMove(itemList, traceID, itemParent, itemPaste);
                }
                catch (Exception ex)
                {
                    // The exception is stored rather than thrown, so it can be reported on the UI
                    // thread inside the invoked delegate.
                    threadException = ex;
                }

                //调用UI线程
                this.Invoke(new Action<object>(delegate(object arg)
                {
                    try
                    {
                        // Rethrowing as RemoteException sends server failures through the same
                        // catch that shows errors, with the full text kept as detail.
                        if (threadException != null)
                            throw new RemoteException(threadException.Message, threadException.ToString());

                        //粘贴后，另存为成功
                        if (itemPaste == "2")
                        {
                            // The shared clipboard text is emptied once the move succeeds.
                            AppSrv.AppFrame.ClipboardText = "";
                            if (this.dgvItem.BindTable != null)
                            {
                                // The ids become a filter expression, so "a|b" turns into item_id
                                // IN ('a','b'); AcceptChanges then drops the deleted rows from the
                                // table instead of leaving them marked Deleted.
                                new DataTableSrv(this.dgvItem.BindTable).Delete("item_id IN ('" + itemList.Replace("|", "','") + "')");
                                this.dgvItem.BindTable.AcceptChanges();
                            }
                            // Tree cleanup applies only when the tree is data-bound and has a
                            // single MyTreeNode root; each child whose NodeID occurs in itemList
                            // loses both its data row and its visual node.
                            if (this.TvItem.BindSource != null && this.TvItem.Nodes.Count == 1 && this.TvItem.Nodes[0] is MyTreeNode)
                            {
                                List<MyTreeNode> nodeList = ((MyTreeNode)this.TvItem.Nodes[0]).GetChildNodes();
                                foreach (MyTreeNode node in nodeList)
                                {
                                    if (itemList.Contains(node.NodeID))
                                    {
                                        node.NodeRow.Delete();
                                        node.Remove();
                                    }
                                }
                                this.TvItem.BindSource.AcceptChanges();
                            }
                        }
                        //插入目标列表                        
                        HashItem item2 = this.DbPath.SelectedItem as HashItem;
                        // When the DbPath selection is the target folder, the moved items are
                        // fetched and merged into the grid so they appear without a full reload.
                        if (item2 != null && item2.Value == itemParent)
                        {
                            DataSet ds = AppSrv.ItemDetailGet(newItemList);
                            if (!string.IsNullOrEmpty(delItemList))
                                new DataTableSrv(dgvItem.BindTable).Delete("item_id IN ('" + delItemList.Replace("|", "','") + "')");
                            // Merge adds the fetched rows to the bound table, and AcceptChanges
                            // leaves every row in the Unchanged state.
                            this.dgvItem.BindTable.Merge(ds.Tables[0]);
                            this.dgvItem.BindTable.AcceptChanges();
                        }
                        else if (this.TvItem.SelectedNode != null && this.TvItem.SelectedNode is MyTreeNode && itemParent == ((MyTreeNode)this.TvItem.SelectedNode).NodeID)
                        {
                            RefreshItem((MyTreeNode)this.TvItem.SelectedNode);
                        }

                    }
                    catch (Exception ex)
                    {
                        // Server and local errors both end here and are shown with message and
                        // full detail.
                        MessageBoxShow(ex.Message, ex.ToString(), false);
                    }
                    finally
                    {
                        // Runs after an error as well, so the wait bar closes either way.
                        CloseWaitBar();
                    }
                }), new object[1]);
            });
            thread.Start();
        }

        /// <summary>
        /// Sets the mark of each selected row in the current item list to the value held in the
        /// clicked button's Tag, first on the server and then locally.
        /// </summary>
        private void bItemMark_Click(object sender, EventArgs e)
        {
            MyListView dgv = GetItemControl();
            // Does nothing, without a message, when there is no bound list or no selection.
            if (dgv == null || dgv.BindTable == null || dgv.SelectedRows.Count == 0)
                return;

            string itemMark = ((Button)sender).Tag as string;
            string itemList = AppUt.ItemList(dgv);
            // An empty parent is sent to ItemMark.
            string itemParent = "";

            string traceID = Guid.NewGuid().ToString();

            base.ShowWaitBar("服务器正在编辑项目 ...");
            Thread thread = new Thread(delegate()
            {
                Exception threadException = null;
                try
                {
                    AppSrv.ItemMark(itemList, traceID, itemMark, itemParent);
                }
                catch (Exception ex)
                {
                    threadException = ex;
                }

                //调用UI线程
                this.Invoke(new Action<object>(delegate(object arg)
                {
                    try
                    {
                        if (threadException != null)
                            throw new RemoteException(threadException.Message, threadException.ToString());

                        //更新“标记”字段
                        foreach (DataRow r in dgv.GetSelectRows())
                        {
                            r["item_mark"] = itemMark;
                        }
                        dgvItem.BindTable.AcceptChanges();
                    }
                    catch (Exception ex)
                    {
                        MessageBoxShow(ex.Message, ex.ToString(), false);
                    }
                    finally
                    {
                        CloseWaitBar();
                    }
                }), new object[1]);
            });
            thread.Start();
        }

        /// <summary>
        /// Cut stores the selected ids in the application clipboard with argument "2", the same
        /// value the move path sends as itemPaste; nothing goes to the server here.
        /// </summary>
        private void MenuItemCut_Click(object sender, EventArgs e)
        {
            if (!this.bSave.Enabled)
            {
                base.MessageBoxShow("必须等当前编辑项目保存后才能进行删除操作", false);
                return;
            }
            MyListView[] myList;
            if (TcMain != null && TcMain.BindParent == "detail" && TcMain.ParentBt == this.bItemDetail)
                myList = new MyListView[] { LvDetail1, LvDetail2, LvDetail3 };
            else
                myList = new MyListView[] { dgvItem };
            string itemList = AppUt.ItemList(myList);
            if (itemList == "")
            {
                base.MessageBoxShow("请选择要移动的项目", false);
                return;
            }
            //设置剪贴板
            AppSrv.AppFrame.ClipboardText = itemList;
            AppSrv.AppFrame.ClipboardArg = "2";
        }

        /// <summary>
        /// Copy stores the ids like cut but with clipboard argument "1", and it also requires bSave
        /// to be enabled.
        /// </summary>
        private void MenuItemCopy_Click(object sender, EventArgs e)
        {
            if (!this.bSave.Enabled)
            {
                base.MessageBoxShow("必须等当前编辑项目保存后才能进行删除操作", false);
                return;
            }
            MyListView[] myList;
            if (TcMain != null && TcMain.BindParent == "detail" && TcMain.ParentBt == this.bItemDetail)
                myList = new MyListView[] { LvDetail1, LvDetail2, LvDetail3 };
            else
                myList = new MyListView[] { dgvItem };
            string itemList = AppUt.ItemList(myList);
            if (itemList == "")
            {
                base.MessageBoxShow("请选择要移动的项目", false);
                return;
            }
            //设置剪贴板
            AppSrv.AppFrame.ClipboardText = itemList;
            AppSrv.AppFrame.ClipboardArg = "1";
        }

        /// <summary>
        /// Deletes the selection after confirmation; the prompt says such items can be restored
        /// from deleted mail.
        /// </summary>
        private void MenuItemDel_Click(object sender, EventArgs e)
        {
            MyListView[] myList;
            if (TcMain != null && TcMain.BindParent == "detail" && TcMain.ParentBt == this.bItemDetail)
                myList = new MyListView[] { LvDetail1, LvDetail2, LvDetail3 };
            else
                myList = new MyListView[] { dgvItem };
            string itemList = AppUt.ItemList(myList);
            if (itemList == "")
            {
                base.MessageBoxShow("请选择要移动的项目", false);
                return;
            }
            // MessageBoxShow with true asks a question; a false result abandons the delete.
            if (!base.MessageBoxShow("删除的项目可以在[已删邮件]中恢复，确认删除？", true))
                return;

            DeleteItems(itemList, false);
        }

        /// <summary>
        /// Same flow as delete but passes isDestroy true, after a prompt warning that the items
        /// cannot be recovered.
        /// </summary>
        private void MenuItemDestroy_Click(object sender, EventArgs e)
        {
            MyListView[] myList;
            if (TcMain != null && TcMain.BindParent == "detail" && TcMain.ParentBt == this.bItemDetail)
                myList = new MyListView[] { LvDetail1, LvDetail2, LvDetail3 };
            else
                myList = new MyListView[] { dgvItem };
            string itemList = AppUt.ItemList(myList);
            if (itemList == "")
            {
                base.MessageBoxShow("请选择要移动的项目", false);
                return;
            }

            if (!base.MessageBoxShow("删除的项目将无法恢复，确认彻底删除？", true))
                return;

            DeleteItems(itemList, true);
        }

        /// <summary>
        /// Shared by both delete commands: sends the ids to ItemDelete on a worker thread, then on
        /// the UI thread clears the clipboard text and removes the items from the grid and the
        /// tree.
        /// </summary>
        private void DeleteItems(string itemList, bool isDestroy)
        {
            string traceID = Guid.NewGuid().ToString();

            base.ShowWaitBar("服务器正在编辑项目 ...");

            //调用服务线程
            Thread thread = new Thread(delegate()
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

                //调用UI线程
                this.Invoke(new Action<object>(delegate(object arg)
                {
                    try
                    {
                        if (threadException != null)
                            throw new RemoteException(threadException.Message, threadException.ToString());

                        AppSrv.AppFrame.ClipboardText = "";
                        if (this.dgvItem.BindTable != null)
                        {
                            // The ids "*" and "%" take the branch that passes an empty filter
                            // instead of building an item_id IN list from them.
                            if (itemList == "*" || itemList == "%")
                                new DataTableSrv(this.dgvItem.BindTable).Delete("");
                            else
                                new DataTableSrv(this.dgvItem.BindTable).Delete("item_id IN ('" + itemList.Replace("|", "','") + "')");
                            this.dgvItem.BindTable.AcceptChanges();
                        }
                        // Tree nodes are pruned by the same rule used after a move.
                        if (this.TvItem.BindSource != null && this.TvItem.Nodes.Count == 1 && this.TvItem.Nodes[0] is MyTreeNode)
                        {
                            List<MyTreeNode> nodeList = ((MyTreeNode)this.TvItem.Nodes[0]).GetChildNodes();
                            foreach (MyTreeNode node in nodeList)
                            {
                                if (itemList.Contains(node.NodeID))
                                {
                                    node.NodeRow.Delete();
                                    node.Remove();
                                }
                            }
                            this.TvItem.BindSource.AcceptChanges();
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
                }), new object[1]);
            });
            thread.Start();
        }
    }
}
