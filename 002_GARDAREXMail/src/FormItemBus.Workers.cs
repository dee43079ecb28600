/*
 * Runs three item operations against the server (saving uploaded files and items, moving or
 * pasting items, deleting items) and then updates the form. Each worker's Run makes its server
 * calls on whatever thread calls it and keeps any exception in a local variable instead of letting
 * it escape. It then uses Invoke to run the rest on the form's UI thread, where it either shows
 * the error or updates the item list or grid. It closes the wait bar in every case. The upload and
 * move workers share the form, the pipe-separated item IDs and the paste mode through
 * ItemPasteState.
 */
namespace GARDAREX.Mail
{
    using GARDAREX.Common;
    using GARDAREX.Win;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class FormItemBus : MyForm
    {
        /// <summary>
        /// Carries the form and item context into the upload and move workers; itemList is a
        /// pipe-separated ID list that the upload worker extends in place.
        /// </summary>
        private sealed class ItemPasteState
        {
            public FormItemBus form;
            public string itemList;
            public string itemParent;
            public string itemPaste;
        }

        /// <summary>
        /// Uploads the attachment rows of dataSetFile, stamps a type on every row, saves the whole
        /// set, then adds the new IDs to the shared list on the UI thread.
        /// </summary>
        private sealed class FileUploadWorker
        {
            public ItemPasteState state;
            public DataSet dataSetFile;

            public void Run()
            {
                Exception threadException = null;
                try
                {
                    // Both type IDs are looked up once, before the loop, and reused for every row.
                    string typeFile = AppSrv.ItemDataScalar("TypeIDGet", new object[] { "E09" });
                    string typeItem = AppSrv.ItemDataScalar("TypeIDGet", new object[] { "B10" });
                    string path;
                    int atta;
                    string fileID;
                    foreach (DataRow row in this.dataSetFile.Tables[0].Rows)
                    {
                        path = row["item_path2"].ToString();
                        // The cast needs item_atta to hold a boxed int; any other value throws,
                        // and the catch below turns that into the reported error.
                        atta = (int)row["item_atta"];
                        if (atta == 1)
                        {
                            // For an attachment, the ID returned by the upload replaces item_id,
                            // so the save and the later FileUpDownStart call both use the server's
                            // ID.
                            fileID = AppSrv.FileUploadLog("11", path, "");
                            row["item_id"] = fileID;
                            row["item_type"] = typeFile;
                        }
                        else
                        {
                            row["item_type"] = typeItem;
                        }
                    }
                    // The set is saved once, after all rows are processed; if an upload fails
                    // partway, nothing is saved.
                    AppSrv.ItemDataSet("E09", this.dataSetFile, new object[0]);
                }
                catch (Exception exception)
                {
                    threadException = exception;
                }
                // Invoke blocks until the delegate finishes on the UI thread; the one-element
                // array passes the single null argument that the Action<object> expects.
                this.state.form.Invoke(new Action<object>(arg =>
                {
                    try
                    {
                        try
                        {
                            if (threadException != null)
                            {
                                // Rethrowing here sends a worker-thread failure through the same
                                // message box path as UI-side errors.
                                throw new RemoteException(threadException.Message, threadException.ToString());
                            }
                            string itemID, itemParent;
                            foreach (DataRow row in this.dataSetFile.Tables[0].Rows)
                            {
                                itemID = row["item_id"].ToString();
                                itemParent = row["item_parent"].ToString();
                                if (itemParent == this.state.itemParent)
                                {
                                    // Only rows directly under state.itemParent are appended; for
                                    // example, an empty list plus IDs A and B becomes "A|B".
                                    this.state.itemList = this.state.itemList == "" ? itemID : string.Concat(this.state.itemList, "|", itemID);
                                }
                                if (row["item_atta"].ToString() == "1")
                                {
                                    AppSrv.FileUpDownStart(itemID);
                                }
                            }
                            this.state.form.RefreshItemBus();
                        }
                        catch (Exception exception)
                        {
                            this.state.form.MessageBoxShow(exception.Message, exception.ToString(), false);
                        }
                    }
                    finally
                    {
                        this.state.form.CloseWaitBar();
                    }
                }), new object[1]);
            }
        }

        /// <summary>
        /// Moves the listed items under state.itemParent on the server, using state.itemPaste as
        /// the mode, and then refreshes the form.
        /// </summary>
        private sealed class ItemMoveWorker
        {
            public ItemPasteState state;
            public string newItemList;
            public string traceID;

            public void Run()
            {
                Exception threadException = null;
                try
                {
                    this.newItemList = AppSrv.ItemMove(this.state.itemList, this.traceID, this.state.itemParent, this.state.itemPaste);
                }
                catch (Exception exception)
                {
                    threadException = exception;
                }
                this.state.form.Invoke(new Action<object>(arg =>
                {
                    try
                    {
                        try
                        {
                            if (threadException != null)
                            {
                                throw new RemoteException(threadException.Message, threadException.ToString());
                            }
                            // Only in mode "2" does the worker clear the clipboard text and remove
                            // the moved rows from the current grid.
                            if (this.state.itemPaste == "2")
                            {
                                AppSrv.AppFrame.ClipboardText = "";
                                if (this.state.form.dgvItem.BindTable != null)
                                {
                                    // Turns the pipe-separated list into a filter, so "A|B"
                                    // becomes item_id IN ('A','B').
                                    new DataTableSrv(this.state.form.dgvItem.BindTable).Delete(string.Concat("item_id IN ('", this.state.itemList.Replace("|", "','"), "')"));
                                    // Commits the bound table's changes right after the delete.
                                    this.state.form.dgvItem.BindTable.AcceptChanges();
                                }
                            }
                            this.state.form.RefreshItemBus();
                        }
                        catch (Exception exception)
                        {
                            this.state.form.MessageBoxShow(exception.Message, exception.ToString(), false);
                        }
                    }
                    finally
                    {
                        this.state.form.CloseWaitBar();
                    }
                }), new object[1]);
            }
        }

        /// <summary>
        /// Deletes the listed items on the server, passing isDestroy through, then removes them
        /// from the grid. Unlike the move worker, it does not call RefreshItemBus.
        /// </summary>
        private sealed class ItemDeleteWorker
        {
            public bool isDestroy;
            public string traceID;
            public FormItemBus form;
            public string itemList;

            public void Run()
            {
                Exception threadException = null;
                try
                {
                    AppSrv.ItemDelete(this.itemList, this.traceID, this.isDestroy);
                }
                catch (Exception exception)
                {
                    threadException = exception;
                }
                // The UI-side work runs only after the server call has finished or failed.
                this.form.Invoke(new Action<object>(arg =>
                {
                    try
                    {
                        try
                        {
                            if (threadException != null)
                            {
                                throw new RemoteException(threadException.Message, threadException.ToString());
                            }
                            // After a successful delete, the clipboard text is cleared whether or
                            // not the grid has a bound table.
                            AppSrv.AppFrame.ClipboardText = "";
                            if (this.form.dgvItem.BindTable != null)
                            {
                                // A list of "*" or "%" clears the whole bound table with an empty
                                // filter instead of building an IN list.
                                if (this.itemList == "*" || this.itemList == "%")
                                {
                                    new DataTableSrv(this.form.dgvItem.BindTable).Delete("");
                                }
                                else
                                {
                                    new DataTableSrv(this.form.dgvItem.BindTable).Delete(string.Concat("item_id IN ('", this.itemList.Replace("|", "','"), "')"));
                                }
                                this.form.dgvItem.BindTable.AcceptChanges();
                            }
                        }
                        catch (Exception exception)
                        {
                            this.form.MessageBoxShow(exception.Message, exception.ToString(), false);
                        }
                    }
                    finally
                    {
                        // The finally block closes the wait bar even when MessageBoxShow itself
                        // throws.
                        this.form.CloseWaitBar();
                    }
                }), new object[1]);
            }
        }
    }
}
