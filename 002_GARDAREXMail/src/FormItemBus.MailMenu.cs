/*
 * Handles the clicks of the mail grid's context menu and its submenus. Most handlers walk
 * dgvItem.SelectedDataRows, skip rows by their type1_type, item_type or current value, join the
 * item_id values into one string and pass it to an AppSrv call or to a form method. Copy and cut
 * only record ids in AppFrame.ClipboardText behind a three-character marker, so paste and shortcut
 * act on whatever an earlier copy or cut stored. The flag, read and status helpers send the
 * change, then patch the selected rows in place, while the pin helper reloads the grid instead.
 */
#define CanDesigner
#define CanUnits
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GARDAREX.Common;
using static GARDAREX.Win.AppSrv;
using GARDAREX.Win;
namespace GARDAREX.Mail
{
    public partial class FormItemBus : MyForm
    {
        #region 右键菜单
        private void cmsMail_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The context menu is closed first, before any branch runs, including the branches
            // that open a dialog or show a message.
            cmsdgvItem.Hide();
            if (e.ClickedItem == tsmMailReply)
            {
                // Reply, reply-all and tsmMailTrans share MailReply and differ only in the code
                // they pass: "2", "3" and "4".
                MailReply("2");
            }
            else if (e.ClickedItem == tsmMailReplyAll)
            {
                MailReply("3");
            }
            else if (e.ClickedItem == tsmMailTrans)
            {
                MailReply("4");
            }
            else if (e.ClickedItem == tsmMailDel)
            {
                // Rows whose type1_type is empty, "Ba0", "Ba1" or starts with "B0" never join the
                // list. ItemDelete is still called when every selected row was skipped, and it
                // then receives an empty string.
                if (dgvItem.SelectedRows.Count == 0) return;
                string strItemID = "";
                foreach (DataRow dr in dgvItem.SelectedDataRows)
                {
                    string strType1 = dr["type1_type"].ToString();
                    if (strType1 == "" || strType1 == "Ba0" || strType1 == "Ba1" || strType1.StartsWith("B0")) continue;

                    string itemID = dr["item_id"].ToString();
                    strItemID += (strItemID == "" ? "" : "|") + itemID;
                }
                ItemDelete(strItemID);
            }
            else if (e.ClickedItem == tsmMailCopy)
            {
                // The system clipboard is cleared because paste checks it for a file drop list
                // before it reads the stored ids. A file list left there would win over this copy.
                // Clear can throw when another program holds the clipboard, and that failure is
                // ignored.
                try
                {
                    Clipboard.Clear();
                }
                catch { }
                string itemID = "";
                List<DataRow> drs = dgvItem.SelectedDataRows;
                foreach (DataRow dr1 in drs)
                {
                    string strType1 = dr1["type1_type"].ToString();
                    if (strType1 == "" || strType1 == "Ba0" || strType1 == "Ba1" || strType1.StartsWith("B0")) continue;

                    // Once the fixed skip codes are passed over, any other code starting with "Ba"
                    // ends the whole copy with a message. ClipboardText is then left unchanged,
                    // even if earlier rows were already collected.
                    if (strType1.StartsWith("Ba"))
                    {
                        MessageBoxShow("员工或部门不允许复制", false);
                        return;
                    }
                    string itemID1 = dr1["item_id"].ToString();
                    string itemPath1 = dr1["item_path1"].ToString();
                    bool bRemove = false;    // 重复或子项移除
                    // A row is left out when the path of another selected row, plus a dot, occurs
                    // in its own path. With selected paths "7.12" and "7.12.45", the second
                    // contains "7.12." and is dropped. Only "7.12" is recorded, since moving it
                    // brings its children along.
                    foreach (DataRow dr2 in drs)
                    {
                        if (dr1 == dr2) continue;

                        string itemPath2 = dr2["item_path1"].ToString();
                        if (itemPath1.Contains(itemPath2 + "."))
                        {
                            bRemove = true;
                            break;
                        }
                    }
                    if (!bRemove)
                        itemID += (itemID == "" ? "" : "|") + itemID1;
                }
                // The "@C:" marker makes paste pass move mode "1". tsmMailPaste is enabled from
                // here on, because ClipboardText now holds something to paste.
                AppFrame.ClipboardText = "@C:" + itemID;
                tsmMailPaste.Enabled = true;
            }
            else if (e.ClickedItem == tsmMailCut)
            {
                // Cut follows the same steps as copy, with the same clipboard clearing and child
                // filtering. It has no refusal for "Ba" codes and records the ids behind "@T:",
                // which paste turns into move mode "2".
                try
                {
                    Clipboard.Clear();
                }
                catch { }
                string itemID = "";
                List<DataRow> drs = dgvItem.SelectedDataRows;
                foreach (DataRow dr1 in drs)
                {
                    string strType1 = dr1["type1_type"].ToString();
                    if (strType1 == "" || strType1 == "Ba0" || strType1 == "Ba1" || strType1.StartsWith("B0")) continue;

                    string itemID1 = dr1["item_id"].ToString();
                    string itemPath1 = dr1["item_path1"].ToString();
                    bool bRemove = false;    // 重复或子项移除
                    foreach (DataRow dr2 in drs)
                    {
                        if (dr1 == dr2) continue;

                        string itemPath2 = dr2["item_path1"].ToString();
                        if (itemPath1.Contains(itemPath2 + "."))
                        {
                            bRemove = true;
                            break;
                        }
                    }
                    if (!bRemove)
                        itemID += (itemID == "" ? "" : "|") + itemID1;
                }
                AppFrame.ClipboardText = "@T:" + itemID;
                tsmMailPaste.Enabled = true;
            }
            else if (e.ClickedItem == tsmMailPaste)
            {
                // The paste target is _DisplayItem, while the ancestor check below uses
                // _DisplayIdPath. When files are on the system clipboard they take priority: the
                // stored ids are discarded and ItemMove gets an empty id list with mode "1".
                string idPath = _DisplayItem;
                if (Clipboard.ContainsFileDropList())
                {
                    AppFrame.ClipboardText = "";
                    ItemMove("", idPath, "1");
                }
                else
                {
                    string desPath = _DisplayIdPath;
                    // A set clipboard text begins with a three-character marker, "@C:" for copy
                    // or "@T:" for cut. Substring(3) leaves only the "|" separated ids, and
                    // RemoveEmptyEntries drops the empty piece left when nothing was collected.
                    if (AppFrame.ClipboardText.Length < 3) return;
                    string[] itemIDs = AppFrame.ClipboardText.Substring(3).Split(new char[] { '|' },
                        StringSplitOptions.RemoveEmptyEntries);
                    foreach (string itemID in itemIDs)
                    {
                        // Both sides get a leading and trailing dot so that a match is a whole path
                        // segment. With a destination of "7.12.45" and a copied item "12", the
                        // test finds "12." inside "7.12.45.", so the paste is refused. An item "1"
                        // is not matched by "12", because "1." does not occur.
                        if (("." + desPath + ".").Contains("." + itemID + "."))
                        {
                            MessageBoxShow("不能把父项复制或剪切到子项中！", false);
                            return;
                        }
                    }
                    // The mode is chosen by looking for "@C:" anywhere in the stored text: copy
                    // gives "1" and every other marker gives "2". ClipboardText is not reset, so
                    // the same ids can be pasted again.
                    ItemMove(AppFrame.ClipboardText.Substring(3), idPath, AppFrame.ClipboardText.Contains("@C:") ? "1" : "2");
                }
            }
            else if (e.ClickedItem == tsmMailShortCut)
            {
                // A shortcut uses the same stored ids whether they came from copy or cut, always
                // with mode "3". Unlike paste, it does not check whether the target lies under a
                // stored item.
                if (Clipboard.ContainsFileDropList())
                {
                    AppFrame.ClipboardText = "";
                    ItemMove("", _DisplayItem, "1");
                }
                else
                {
                    if (AppFrame.ClipboardText.Length < 3) return;
                    ItemMove(AppFrame.ClipboardText.Substring(3), _DisplayItem, "3");
                }
            }
            else if (e.ClickedItem == tsmMailWarn)
            {
                if (dgvItem.SelectedRows.Count == 0)
                    return;
                string itemIDs = "";
                foreach (DataRow drv in dgvItem.SelectedDataRows)
                {
                    // Rows with an empty item_type are not sent to the dialog. If none remain, the
                    // dialog is not opened at all.
                    if (drv["item_type"].ToString() == "")
                        continue;

                    string id = drv["item_id"].ToString();
                    itemIDs += (itemIDs == "" ? "" : "|") + id;
                }
                if (itemIDs == "")
                {
                    return;
                }
                FormItemWarn frmW = new FormItemWarn(itemIDs);
                if (frmW.ShowDialog() != DialogResult.OK)
                    return;

                // The dialog's Message must hold a boxed int for this cast. The count is written
                // to item_count3 of every selected row, including rows that were filtered out
                // above. Only the local rows change here.
                int warnCount = (int)frmW.Message;
                foreach (DataRow drv in dgvItem.SelectedDataRows)
                {
                    drv["item_count3"] = warnCount;
                }
            }
            else if (e.ClickedItem == tsmMailProperty)
            {
                // Properties open only for exactly one selected row with a non-empty item_type.
                // ItemProperty gets that row's type1_type and item_id.
                if (dgvItem.SelectedRows.Count != 1) return;

                if (dgvItem.SelectedDataRows[0]["item_type"].ToString() == "") return;
                ItemProperty(dgvItem.SelectedDataRows[0]["type1_type"].ToString(), 
                    dgvItem.SelectedDataRows[0]["item_id"].ToString());
            }
            else if (e.ClickedItem == tsmMailSendMail)
            {
                if (dgvItem.SelectedRows.Count == 0) return;
                string strItemID = "";
                foreach (DataRow dr in dgvItem.SelectedDataRows)
                {
                    string strItemID1 = dr["item_id"].ToString();
                    if (dr["item_type"].ToString() == "") continue;
                    strItemID += (strItemID == "" ? "" : "|") + strItemID1;
                }
                // The type id is looked up by the code "E01". The new form also gets the current
                // item, its name path and the joined ids. It is shown modeless and owned by this
                // form.
                FormItemMail frmItem = new FormItemMail(AppSrv.ItemDataScalar("TypeIDGet", "E01"), _DisplayItem, _DisplayNamePath, strItemID);
                frmItem.Show(this);
            }
            else if (e.ClickedItem == tsmMailRefresh)
            {
                RefreshItemBus();
            }
        }
        /// <summary>
        /// Each time the submenu opens, the first entry is enabled and the second disabled,
        /// overriding any earlier state.
        /// </summary>
        private void tsmMailSafe_DropDownOpening(object sender, EventArgs e)
        {
            tsmMailSafe1.Enabled = true;
            tsmMailSafe2.Enabled = false;
        }
        private void tsmMailSafe_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            cmsdgvItem.Hide();
            // This selection check comes before every branch, so even the last entry, which needs
            // no rows, does nothing when the grid has no selection.
            if (dgvItem.SelectedRows.Count == 0) return;
            if (e.ClickedItem == tsmMailSafe1)
            {
                string strItemID = "";
                foreach (DataRow dr in dgvItem.SelectedDataRows)
                {
                    // Only rows whose type1_type starts with "E0" are collected. The target box is
                    // looked up by code, "B03" here and "B04" in the next branch. The ids are
                    // moved there with mode "2", the same mode a cut-and-paste uses, and nothing
                    // happens if the lookup returns null or empty.
                    if (!dr["type1_type"].ToString().StartsWith("E0")) continue;
                    string itemID = dr["item_id"].ToString();
                    strItemID += (strItemID == "" ? "" : "|") + itemID;
                }
                string outBoxID = AppSrv.ItemDataScalar("ItemBoxGet", "B03");
                if (!string.IsNullOrEmpty(outBoxID))
                {
                    ItemMove(strItemID, outBoxID, "2");
                }
            }
            else if (e.ClickedItem == tsmMailSafe2)
            {
                string strItemID = "";
                foreach (DataRow dr in dgvItem.SelectedDataRows)
                {
                    if (!dr["type1_type"].ToString().StartsWith("E0")) continue;
                    string itemID = dr["item_id"].ToString();
                    strItemID += (strItemID == "" ? "" : "|") + itemID;
                }
                string outBoxID = AppSrv.ItemDataScalar("ItemBoxGet", "B04");
                if (!string.IsNullOrEmpty(outBoxID))
                {
                    ItemMove(strItemID, outBoxID, "2");
                }
            }
            else if (e.ClickedItem == tsmMailSafe3)
            {
                string strAddrs = "";
                foreach (DataRow dr in dgvItem.SelectedDataRows)
                {
                    if (!dr["type1_type"].ToString().StartsWith("E0")) continue;
                    // The item_fm text may hold several addresses. Each parsed HashItem.Value is
                    // added, so one row can add several entries to the list.
                    string itemFm = dr["item_fm"].ToString();
                    List<HashItem> addrs = CommonSrv.ParseMailAddr(itemFm);
                    foreach (HashItem ha in addrs)
                    {
                        strAddrs += (strAddrs == "" ? "" : "|") + ha.Value;
                    }
                }
                // This branch and the next send the same address list and differ only in the flag,
                // "0" or "1". The two domain branches below are paired in the same way.
                AppSrv.MailSafeSet(strAddrs, "0");
            }
            else if (e.ClickedItem == tsmMailSafe4)
            {
                string strAddrs = "";
                foreach (DataRow dr in dgvItem.SelectedDataRows)
                {
                    if (!dr["type1_type"].ToString().StartsWith("E0")) continue;
                    string itemFm = dr["item_fm"].ToString();
                    List<HashItem> addrs = CommonSrv.ParseMailAddr(itemFm);
                    foreach (HashItem ha in addrs)
                    {
                        strAddrs += (strAddrs == "" ? "" : "|") + ha.Value;
                    }
                }
                AppSrv.MailSafeSet(strAddrs, "1");
            }
            else if (e.ClickedItem == tsmMailSafe5)
            {
                string strDomains = "";
                foreach (DataRow dr in dgvItem.SelectedDataRows)
                {
                    if (!dr["type1_type"].ToString().StartsWith("E0")) continue;
                    string itemFm = dr["item_fm"].ToString();
                    List<HashItem> addrs = CommonSrv.ParseMailAddr(itemFm);
                    foreach (HashItem ha in addrs)
                    {
                        strDomains += (strDomains == "" ? "" : "|") + ha.Value.Substring(ha.Value.IndexOf("@"));
                    }
                }
                AppSrv.MailSafeSet(strDomains, "0");
            }
            else if (e.ClickedItem == tsmMailSafe6)
            {
                string strDomains = "";
                foreach (DataRow dr in dgvItem.SelectedDataRows)
                {
                    if (!dr["type1_type"].ToString().StartsWith("E0")) continue;
                    string itemFm = dr["item_fm"].ToString();
                    List<HashItem> addrs = CommonSrv.ParseMailAddr(itemFm);
                    foreach (HashItem ha in addrs)
                    {
                        strDomains += (strDomains == "" ? "" : "|") + ha.Value.Substring(ha.Value.IndexOf("@"));
                    }
                }
                AppSrv.MailSafeSet(strDomains, "1");
            }
            else if (e.ClickedItem == tsmMailSafe7)
            {
                FormMailSafe frm = new FormMailSafe();
                frm.ShowDialog();
            }
        }
        private void tsmMailSend_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            cmsdgvItem.Hide();
            if (dgvItem.SelectedRows.Count == 0) return;
            // Only the first selected row is used. Its item_type, item_id and item_path2 go to
            // ItemNew with the type code "E01".
            if (e.ClickedItem == tsmMailSendMail)
            {
                DataRow dr = dgvItem.SelectedDataRows[0];
                string itemID = dr["item_id"].ToString();
                string itemPath2 = dr["item_path2"].ToString();
                ItemNew("E01", dr["item_type"].ToString(), itemID, itemPath2);
            }
        }
        /// <summary>
        /// Unlike the other handlers, this one neither hides the context menu nor checks the
        /// selection. The helpers it calls return when they collect no ids.
        /// </summary>
        private void tsmMailFlag_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == tsmMailFlag1)
            {
                ItemFlagSet("1");
            }
            else if (e.ClickedItem == tsmMailFlag2)
            {
                ItemFlagSet("2");
            }
            else if (e.ClickedItem == tsmMailFlag3)
            {
                ItemFlagSet("3");
            }
            else if (e.ClickedItem == tsmMailTop)
            {
                MailSetTop(true);
            }
            else if (e.ClickedItem == tsmMailTop1)
            {
                MailSetTop(false);
            }
            else if (e.ClickedItem == tsmMailRead)
            {
                // tsmMailRead passes false, so it sets item_read to "0", and tsmMailRead1 sets it
                // to "1". Both callers also send the change to the server.
                MailSetRead(false, true);
            }
            else if (e.ClickedItem == tsmMailRead1)
            {
                MailSetRead(true, true);
            }
            else if (e.ClickedItem == tsmMailSta0)
            {
                ItemStaSet("0");
            }
            else if (e.ClickedItem == tsmMailSta1)
            {
                ItemStaSet("1");
            }
        }
        #region 附加功能
        /// <summary>
        /// Ids are joined with "," here and in MailSetRead, while the other handlers use "|".
        /// </summary>
        private void MailSetTop(bool top)
        {
            List<DataRow> drs = dgvItem.SelectedDataRows;
            string itemTop = (top ? "1" : "0");
            string itemIDs = "";
            foreach (DataRow dr in drs)
            {
                // Only when unpinning, rows whose item_no is the int 10 are skipped. The unboxing
                // cast requires item_no to hold an int. After the server call the whole grid is
                // reloaded, not patched row by row.
                if(itemTop=="0")
                    if ((int)dr["item_no"] == 10) continue;
                string itemID = dr["item_id"].ToString();
                itemIDs += (itemIDs == "" ? "" : ",") + itemID;
            }
            if (itemIDs == "") return;
            AppSrv.MailSetTop(itemIDs, itemTop);
            RefreshItemBus();
        }
        private void MailSetRead(bool read, bool incServer)
        {
            List<DataRow> drs = dgvItem.SelectedDataRows;
            string itemRead = (read ? "1" : "0");
            string itemIDs = "";
            foreach (DataRow dr in drs)
            {
                string itemID = dr["item_id"].ToString();
                // Only rows whose item_read differs from the target are sent. If no row differs,
                // nothing is sent and no row changes. With incServer false the rows would only be
                // changed locally.
                if (dr["item_read"].ToString() != itemRead)
                {
                    itemIDs += (itemIDs == "" ? "" : ",") + itemID;
                }
            }
            if (itemIDs == "") return;
            if (incServer)
            {
                AppSrv.MailSetRead(itemIDs, itemRead);
            }
            int readCount = 0;
            foreach (DataRow dr in drs)
            {
                if (dr["item_read"].ToString() != itemRead)
                {
                    dr["item_read"] = itemRead;
                    // The name column is set to its own value before AcceptChanges. AcceptChanges
                    // resets the row to Unchanged, so these local edits are not left pending as
                    // modifications to the table.
                    dr["item_name"] = dr["item_name"];
                    dr.AcceptChanges();
                    if (itemRead == "1")
                        readCount--;
                    else
                        readCount++;
                }
            }
        }
        private void ItemFlagSet(string itemFlag)
        {
            List<DataRow> drs = dgvItem.SelectedDataRows;
            string itemIDs = "";
            foreach (DataRow dr in drs)
            {
                // Rows that already carry the target flag are skipped, both in the id list and in
                // the local update. A repeated click therefore sends nothing.
                if (dr["item_flag"].ToString() == itemFlag) continue;
                string itemID = dr["item_id"].ToString();
                itemIDs += (itemIDs == "" ? "" : "|") + itemID;
            }
            if (itemIDs == "") return;
            AppSrv.ItemFlagSet(itemIDs, itemFlag);
            foreach (DataRow dr in drs)
            {
                if (dr["item_flag"].ToString() != itemFlag)
                {
                    dr["item_flag"] = itemFlag;
                    dr["item_name"] = dr["item_name"];
                    dr.AcceptChanges();
                }
            }
        }
        private void ItemStaSet(string itemSta)
        {
            List<DataRow> drs = dgvItem.SelectedDataRows;
            string itemIDs = "";
            foreach (DataRow dr in drs)
            {
                if (dr["item_Sta"].ToString() == itemSta) continue;
                // Only rows whose current item_Sta is "1" or "0" and differs from the target are
                // sent. A row in any other status is not included in the server call.
                if (dr["item_Sta"].ToString() == "1" 
                    || dr["item_Sta"].ToString() == "0")
                {
                    string itemID = dr["item_id"].ToString();
                    itemIDs += (itemIDs == "" ? "" : "|") + itemID;
                }
            }
            if (itemIDs == "") return;
            AppSrv.MailSetSta(itemIDs, itemSta);

            foreach (DataRow dr in drs)
            {
                if (dr["item_Sta"].ToString() != itemSta)
                {
                    dr["item_Sta"] = itemSta;
                    dr["item_name"] = dr["item_name"];
                    dr.AcceptChanges();
                }
            }
        }
        #endregion
        #endregion
        /// <summary>
        /// Disposes the designer's component container only when called from Dispose(). It is
        /// skipped on the finalizer path, where disposing is false, and the base form is disposed
        /// in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
