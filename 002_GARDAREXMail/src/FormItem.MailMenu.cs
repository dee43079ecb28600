/*
 * Handles the mail list's context menu and its submenus. Each click handler checks the clicked
 * item against known menu items, joins the item IDs of the selected grid rows with "|", and passes
 * that string to shared form methods such as ItemMove, ItemDelete, MailReply or
 * AppSrv.MailSafeSet. Copy and cut store a marked ID list in AppSrv.AppFrame.ClipboardText and
 * enable Paste. Paste and shortcut creation read that shared text back, so a copy or cut must come
 * first, and files on the system clipboard take priority over it. ItemClipFiles turns a file or
 * directory tree into new rows of a DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using GARDAREX.Common;
using GARDAREX.Win;

namespace GARDAREX.Mail {
    public partial class FormItem : MyForm, ISheetItem {
        /// <summary>
        /// Tests the clicked item against each known menu item in turn. The first match does its
        /// work and returns; an unmatched item does nothing beyond hiding the menu.
        /// </summary>
        private void cmsMail_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            // Closes the menu first, before any dialog the chosen action may open.
            cmsdgvItem.Hide();
            // 回复
            if (e.ClickedItem == tsmMailReply) {
                // Reply, reply-all and forward all go through MailReply and differ only in the
                // code string passed in.
                MailReply("2");
                return;
            }
            // 全部回复
            if (e.ClickedItem == tsmMailReplyAll) {
                MailReply("3");
                return;
            }
            // 转发
            if (e.ClickedItem == tsmMailTrans) {
                MailReply("4");
                return;
            }
            // 删除
            if (e.ClickedItem == tsmMailDel) {
                // With no selected rows there is nothing to delete.
                if (dgvItem.SelectedRows.Count == 0) {
                    return;
                }
                string itemIDS = "";
                // Skips rows whose type1_type is empty, Ba0 or Ba1, or starts with B0. With IDs a,
                // b and c selected and b skipped, the list becomes "a|c".
                foreach (DataRow rowItem in dgvItem.SelectedDataRows) {
                    string item_type = rowItem["type1_type"].ToString();
                    if (item_type == "" || item_type == "Ba0" || item_type == "Ba1" || item_type.StartsWith("B0")) {
                        continue;
                    }
                    string item_id = rowItem["item_id"].ToString();
                    itemIDS += (itemIDS == "" ? "" : "|") + item_id;
                }
                // The list can be empty when every selected row was skipped; ItemDelete receives
                // it as it is.
                ItemDelete(itemIDS);
                return;
            }
            // 复制
            if (e.ClickedItem == tsmMailCopy) {
                // Clearing the system clipboard drops any file list there, so a later Paste takes
                // the stored IDs rather than the files. A failure to clear is ignored.
                try {
                    Clipboard.Clear();
                } catch {
                }
                string itemIDS = "";
                List<DataRow> selectRows = dgvItem.SelectedDataRows;
                foreach (DataRow rowItem in selectRows) {
                    string item_type = rowItem["type1_type"].ToString();
                    if (item_type == "" || item_type == "Ba0" || item_type == "Ba1" || item_type.StartsWith("B0")) {
                        continue;
                    }
                    // Any other Ba type that gets past the skip test stops the whole copy with a
                    // message, and nothing is stored.
                    if (item_type.StartsWith("Ba")) {
                        MessageBoxShow("员工或部门不允许复制", false);
                        return;
                    }
                    string item_id = rowItem["item_id"].ToString();
                    string itemPath = rowItem["item_path1"].ToString();
                    bool isExclude = false;
                    // Leaves out a row when another selected row's path plus a dot appears in its
                    // own path, because it sits under that row. With "1.5" and "1.5.9" both
                    // selected, "1.5.9" contains "1.5.", so only the first row's ID is kept.
                    foreach (DataRow rowItem1 in selectRows) {
                        if (rowItem == rowItem1) {
                            continue;
                        }
                        string item_path = rowItem1["item_path1"].ToString();
                        if (itemPath.Contains(item_path + ".")) {
                            isExclude = true;
                            break;
                        }
                    }
                    if (!isExclude) {
                        itemIDS += (itemIDS == "" ? "" : "|") + item_id;
                    }
                }
                // The "@C:" marker tells Paste that this list was copied, which selects mode "1".
                AppSrv.AppFrame.ClipboardText = "@C:" + itemIDS;
                // Paste becomes available once a list is stored.
                tsmMailPaste.Enabled = true;
                return;
            }
            // 剪切
            if (e.ClickedItem == tsmMailCut) {
                // Cut uses the same skip and nesting rules as copy, but has no step that stops on
                // other Ba types.
                try {
                    Clipboard.Clear();
                } catch {
                }
                string itemIDS = "";
                List<DataRow> selectRows = dgvItem.SelectedDataRows;
                foreach (DataRow rowItem in selectRows) {
                    string item_type = rowItem["type1_type"].ToString();
                    if (item_type == "" || item_type == "Ba0" || item_type == "Ba1" || item_type.StartsWith("B0")) {
                        continue;
                    }
                    string item_id = rowItem["item_id"].ToString();
                    string itemPath = rowItem["item_path1"].ToString();
                    bool isExclude = false;
                    foreach (DataRow rowItem1 in selectRows) {
                        if (rowItem == rowItem1) {
                            continue;
                        }
                        string item_path = rowItem1["item_path1"].ToString();
                        if (itemPath.Contains(item_path + ".")) {
                            isExclude = true;
                            break;
                        }
                    }
                    if (!isExclude) {
                        itemIDS += (itemIDS == "" ? "" : "|") + item_id;
                    }
                }
                // The "@T:" marker tells Paste that this list was cut, which selects mode "2".
                AppSrv.AppFrame.ClipboardText = "@T:" + itemIDS;
                tsmMailPaste.Enabled = true;
                return;
            }
            // 粘贴
            if (e.ClickedItem == tsmMailPaste) {
                // The target is the item picked in the path box. If nothing is picked, the paste
                // does nothing.
                var dbRow = DbPath.SelectedItem as HashItem;
                if (dbRow == null) {
                    return;
                }
                string itemTo = dbRow.Value;
                // Files on the system clipboard take priority. The stored text is emptied, and
                // ItemMove gets an empty ID list with mode "1".
                if (Clipboard.ContainsFileDropList()) {
                    AppSrv.AppFrame.ClipboardText = "";
                    ItemMove("", itemTo, "1");
                    return;
                }
                string itemTag = dbRow.Tag;
                // A set clipboard text starts with a three-character marker ("@C:" or "@T:"),
                // so Substring(3) leaves only the "|"-separated item IDs.
                if (AppSrv.AppFrame.ClipboardText.Length < 3) {
                    return;
                }
                // RemoveEmptyEntries means a bare "@C:" yields no IDs, so no check runs before
                // ItemMove.
                var itemIDS = AppSrv.AppFrame.ClipboardText.Substring(3).Split(new[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string itemID in itemIDS) {
                    // A dot is put around both sides so that only whole path segments match. With
                    // target tag "7.12.30" and pasted ID "12", "7.12.30." contains "12.", so the
                    // paste is refused because the target lies under a pasted item.
                    if (("." + itemTag + ".").Contains("." + itemID + ".")) {
                        MessageBoxShow("不能把父项复制或剪切到子项中！", false);
                        return;
                    }
                }
                // The mode is "1" when the text contains "@C:" and "2" otherwise.
                ItemMove(AppSrv.AppFrame.ClipboardText.Substring(3), itemTo, AppSrv.AppFrame.ClipboardText.Contains("@C:") ? "1" : "2");
                return;
            }
            // 创建快捷方式
            if (e.ClickedItem == tsmMailShortCut) {
                // Follows Paste's steps, but always passes mode "3" whatever the marker is, and
                // skips the parent-into-child check.
                var dbRow = DbPath.SelectedItem as HashItem;
                if (dbRow == null) {
                    return;
                }
                string itemTo = dbRow.Value;
                // Files on the system clipboard are handled as in Paste, with mode "1".
                if (Clipboard.ContainsFileDropList()) {
                    AppSrv.AppFrame.ClipboardText = "";
                    ItemMove("", itemTo, "1");
                    return;
                }
                if (AppSrv.AppFrame.ClipboardText.Length < 3) {
                    return;
                }
                ItemMove(AppSrv.AppFrame.ClipboardText.Substring(3), itemTo, "3");
                return;
            }
            // 警示
            if (e.ClickedItem == tsmMailWarn) {
                // Needs at least one selected row. Rows with an empty item_type are left out of
                // the list.
                if (dgvItem.SelectedRows.Count == 0) {
                    return;
                }
                string itemIDS = "";
                foreach (DataRow rowItem in dgvItem.SelectedDataRows) {
                    string item_type = rowItem["item_type"].ToString();
                    if (item_type == "") {
                        continue;
                    }
                    string itemID = rowItem["item_id"].ToString();
                    itemIDS += (itemIDS == "" ? "" : "|") + itemID;
                }
                // If every row was left out, no dialog opens.
                if (itemIDS == "") {
                    return;
                }
                // The dialog gets the ID list. On OK, its Message is cast to int and written into
                // item_count3 of each currently selected row.
                FormItemWarn formItemWarn = new FormItemWarn(itemIDS);
                if (formItemWarn.ShowDialog() == DialogResult.OK) {
                    int warn = (int)formItemWarn.Message;
                    foreach (DataRow rowItem in dgvItem.SelectedDataRows) {
                        rowItem["item_count3"] = warn;
                    }
                }
                return;
            }
            // 属性
            if (e.ClickedItem == tsmMailProperty) {
                // Properties open only for exactly one selected row that has a non-empty
                // item_type.
                if (dgvItem.SelectedRows.Count != 1) {
                    return;
                }
                if (dgvItem.SelectedDataRows[0]["item_type"].ToString() == "") {
                    return;
                }
                // Passes that row's type1_type and item_id.
                ItemProperty(dgvItem.SelectedDataRows[0]["type1_type"].ToString(), dgvItem.SelectedDataRows[0]["item_id"].ToString());
                return;
            }
            // 发送邮件
            if (e.ClickedItem == tsmMailSendMail) {
                // Needs a picked path item and at least one selected row. Recipients are the
                // selected rows with a non-empty item_type.
                var dbRow = DbPath.SelectedItem as HashItem;
                if (dbRow == null) {
                    return;
                }
                if (dgvItem.SelectedRows.Count == 0) {
                    return;
                }
                string itemIDS = "";
                foreach (DataRow rowItem in dgvItem.SelectedDataRows) {
                    string itemID = rowItem["item_id"].ToString();
                    if (rowItem["item_type"].ToString() == "") {
                        continue;
                    }
                    itemIDS += (itemIDS == "" ? "" : "|") + itemID;
                }
                // Looks up a type ID for "E01" through ItemDataScalar. It then opens the mail form
                // non-modally, owned by this form, with that ID, the path item's value and text,
                // and the recipient list.
                string itemID1 = AppSrv.ItemDataScalar("TypeIDGet", "E01");
                (new FormItemMail(itemID1, dbRow.Value, dbRow.Text, itemIDS)).Show(this);
                return;
            }
            // 发送短信
            if (e.ClickedItem == tsmMailSendSms) {
                var dbRow = DbPath.SelectedItem as HashItem;
                if (dbRow == null) {
                    return;
                }
                if (dgvItem.SelectedRows.Count == 0) {
                    return;
                }
                string itemIDS = "";
                foreach (DataRow rowItem in dgvItem.SelectedDataRows) {
                    string itemID = rowItem["item_id"].ToString();
                    if (rowItem["item_type"].ToString() == "") {
                        continue;
                    }
                    itemIDS += (itemIDS == "" ? "" : "|") + itemID;
                }
                // Same as mail, but with the "E03" type ID and the SMS form.
                string itemID1 = AppSrv.ItemDataScalar("TypeIDGet", "E03");
                (new FormItemSms(itemID1, dbRow.Value, dbRow.Text, itemIDS)).Show(this);
                return;
            }
            // 发送即时消息
            if (e.ClickedItem == tsmMailSendIm) {
                // Unlike mail and SMS, needs no path item or selection. With nothing selected, an
                // empty list is passed on.
                string itemIDS = "";
                foreach (DataRow rowItem in dgvItem.SelectedDataRows) {
                    string itemID = rowItem["item_id"].ToString();
                    if (rowItem["item_type"].ToString() == "") {
                        continue;
                    }
                    itemIDS += (itemIDS == "" ? "" : "|") + itemID;
                }
                // Resolves the ID list to a chat target through ItemDataScalar, then opens the
                // chat through the frame's chat form.
                string itemIDChat = AppSrv.ItemDataScalar("itemman", itemIDS, "itemman_mail");
                _FormFrame.FormChat.ChatCreate(itemIDChat);
                return;
            }
            // 设置邮件组
            if (e.ClickedItem == tsmMailGroup) {
                // Needs a picked path item, whose value is the ID the group dialog works on.
                var dbRow = DbPath.SelectedItem as HashItem;
                if (dbRow == null) {
                    return;
                }
                ToolStripMenuItem tsmItem = e.ClickedItem as ToolStripMenuItem;
                if (tsmItem == null) {
                    return;
                }
                cmsdgvItem.Hide();
                string itemID = dbRow.Value;
                FormListGroup ls = new FormListGroup(itemID);
                // On OK, the list for the current path is reloaded.
                if (ls.ShowDialog() == DialogResult.OK) {
                    OpenItemDetail(DbPath.Text, false);
                }
                return;
            }
            // 刷新
            if (e.ClickedItem == tsmMailRefresh) {
                // Reloads the list for the path text without other changes.
                OpenItemDetail(DbPath.Text, false);
                return;
            }
        }

        /// <summary>
        /// Before the safety submenu opens, enables exactly one of its first two entries. A
        /// selected tree node of type B03 enables only tsmMailSafe2; any other node, or none,
        /// enables only tsmMailSafe1.
        /// </summary>
        private void tsmMailSafe_DropDownOpening(object sender, EventArgs e) {
            MyTreeNode item = TvItem.SelectedNode as MyTreeNode;
            if (item != null && item.NodeType == "B03") {
                tsmMailSafe1.Enabled = false;
                tsmMailSafe2.Enabled = true;
                return;
            }
            tsmMailSafe1.Enabled = true;
            tsmMailSafe2.Enabled = false;
        }

        /// <summary>
        /// The first two entries move selected mail rows into the folder that ItemDataScalar
        /// returns for B03 or B04. The next four send sender addresses or their domains to
        /// MailSafeSet with flag "0" or "1". The last opens the settings dialog.
        /// </summary>
        private void tsmMailSafe_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            cmsdgvItem.Hide();
            if (dgvItem.SelectedRows.Count == 0) {
                return;
            }
            if (e.ClickedItem == tsmMailSafe1) {
                string itemIDS = "";
                foreach (DataRow rowItem in dgvItem.SelectedDataRows) {
                    string item_type = rowItem["type1_type"].ToString();
                    // Only rows whose type1_type starts with E0 are taken.
                    if (item_type.StartsWith("E0")) {
                        string itemID = rowItem["item_id"].ToString();
                        itemIDS += (itemIDS == "" ? "" : "|") + itemID;
                    }
                }
                string itemIDBlack = AppSrv.ItemDataScalar("ItemBoxGet", "B03");
                // The move uses mode "2", as a cut-paste does. If no folder ID comes back, nothing
                // is moved.
                if (!string.IsNullOrEmpty(itemIDBlack)) {
                    ItemMove(itemIDS, itemIDBlack, "2");
                    return;
                }
            } else if (e.ClickedItem == tsmMailSafe2) {
                string itemIDS = "";
                foreach (DataRow rowItem in dgvItem.SelectedDataRows) {
                    string item_type = rowItem["type1_type"].ToString();
                    if (item_type.StartsWith("E0")) {
                        string itemID = rowItem["item_id"].ToString();
                        itemIDS += (itemIDS == "" ? "" : "|") + itemID;
                    }
                }
                string itemIDWhite = AppSrv.ItemDataScalar("ItemBoxGet", "B04");
                if (!string.IsNullOrEmpty(itemIDWhite)) {
                    ItemMove(itemIDS, itemIDWhite, "2");
                    return;
                }
            } else if (e.ClickedItem == tsmMailSafe3) {
                string mailAddrs = "";
                foreach (DataRow rowItem in dgvItem.SelectedDataRows) {
                    string item_type = rowItem["type1_type"].ToString();
                    if (item_type.StartsWith("E0")) {
                        string itemFm = rowItem["item_fm"].ToString();
                        // ParseMailAddr turns the item_fm text into address items, and each item's
                        // Value is joined with "|". Two parsed senders give "addr1|addr2".
                        var mailAddrList = CommonSrv.ParseMailAddr(itemFm);
                        foreach (HashItem mailAddr in mailAddrList) {
                            mailAddrs += (mailAddrs == "" ? "" : "|") + mailAddr.Value;
                        }
                    }
                }
                // Sends the full addresses with flag "0"; the next entry sends the same list with
                // flag "1".
                AppSrv.MailSafeSet(mailAddrs, "0");
                return;
            } else if (e.ClickedItem == tsmMailSafe4) {
                string mailAddrs = "";
                foreach (DataRow rowItem in dgvItem.SelectedDataRows) {
                    string item_type = rowItem["type1_type"].ToString();
                    if (item_type.StartsWith("E0")) {
                        string itemFm = rowItem["item_fm"].ToString();
                        var mailAddrList = CommonSrv.ParseMailAddr(itemFm);
                        foreach (HashItem mailAddr in mailAddrList) {
                            mailAddrs += (mailAddrs == "" ? "" : "|") + mailAddr.Value;
                        }
                    }
                }
                AppSrv.MailSafeSet(mailAddrs, "1");
                return;
            } else if (e.ClickedItem == tsmMailSafe5) {
                string mailAddrs = "";
                foreach (DataRow rowItem in dgvItem.SelectedDataRows) {
                    string item_type = rowItem["type1_type"].ToString();
                    if (item_type.StartsWith("E0")) {
                        string itemFm = rowItem["item_fm"].ToString();
                        var mailAddrList = CommonSrv.ParseMailAddr(itemFm);
                        foreach (HashItem mailAddr in mailAddrList) {
                            // Keeps the text from "@" onward, so a value such as "name@host" adds
                            // "@host". The whole domain is set, not one address.
                            mailAddrs += (mailAddrs == "" ? "" : "|") + mailAddr.Value.Substring(mailAddr.Value.IndexOf("@"));
                        }
                    }
                }
                // Sends the domains with flag "0"; the next entry sends them with flag "1".
                AppSrv.MailSafeSet(mailAddrs, "0");
                return;
            } else if (e.ClickedItem == tsmMailSafe6) {
                string mailAddrs = "";
                foreach (DataRow rowItem in dgvItem.SelectedDataRows) {
                    string item_type = rowItem["type1_type"].ToString();
                    if (item_type.StartsWith("E0")) {
                        string itemFm = rowItem["item_fm"].ToString();
                        var mailAddrList = CommonSrv.ParseMailAddr(itemFm);
                        foreach (HashItem mailAddr in mailAddrList) {
                            mailAddrs += (mailAddrs == "" ? "" : "|") + mailAddr.Value.Substring(mailAddr.Value.IndexOf("@"));
                        }
                    }
                }
                AppSrv.MailSafeSet(mailAddrs, "1");
                return;
            } else if (e.ClickedItem == tsmMailSafe7) {
                // Opens the settings dialog modally; its result is not used.
                FormMailSafe formMailSafe = new FormMailSafe();
                formMailSafe.ShowDialog();
                return;
            }
        }

        /// <summary>
        /// Only the mail entry is handled here. It creates a new E01 item through ItemNew, using
        /// the first selected row's item_type, item_id and item_path2.
        /// </summary>
        private void tsmMailSend_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            cmsdgvItem.Hide();
            if (dgvItem.SelectedRows.Count == 0) {
                return;
            }
            if (e.ClickedItem == tsmMailSendMail) {
                DataRow rowItem = dgvItem.SelectedDataRows[0];
                string itemID = rowItem["item_id"].ToString();
                string itemPath2 = rowItem["item_path2"].ToString();
                ItemNew("E01", rowItem["item_type"].ToString(), itemID, itemPath2);
                return;
            }
        }

        /// <summary>
        /// Each entry maps to one call: ItemFlagSet with "1", "2" or "3", MailSetTop with true or
        /// false, MailSetRead, or ItemStaSet with "0" or "1".
        /// </summary>
        private void tsmMailFlag_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            // 红旗
            if (e.ClickedItem == tsmMailFlag1) {
                ItemFlagSet("1");
                return;
            }
            // 蓝旗
            if (e.ClickedItem == tsmMailFlag2) {
                ItemFlagSet("2");
                return;
            }
            // 清除旗帜
            if (e.ClickedItem == tsmMailFlag3) {
                ItemFlagSet("3");
                return;
            }
            // 置顶
            if (e.ClickedItem == tsmMailTop) {
                MailSetTop(true);
                return;
            }
            // 取消置顶
            if (e.ClickedItem == tsmMailTop1) {
                MailSetTop(false);
                return;
            }
            // 标记已读
            if (e.ClickedItem == tsmMailRead) {
                // Mark read passes false and mark unread passes true as the first argument; both
                // pass true as the second.
                MailSetRead(false, true);
                return;
            }
            // 标记未读
            if (e.ClickedItem == tsmMailRead1) {
                MailSetRead(true, true);
                return;
            }
            // 存档
            if (e.ClickedItem == tsmMailSta0) {
                ItemStaSet("0");
                return;
            }
            // 解档
            if (e.ClickedItem == tsmMailSta1) {
                ItemStaSet("1");
            }
        }

        /// <summary>
        /// Returns item_id of the first row in the tree's bound data whose item_type equals the
        /// given type, or an empty string when no row matches.
        /// </summary>
        private string ItemBoxGet(string itemType) {
            string itemID = "";
            // 开始查找默认箱
            DataRow[] rowsItem = TvItem.BindSource.Select("item_type ='" + itemType + "'");
            if (rowsItem.Length > 0) {
                itemID = rowsItem[0]["item_id"].ToString();
            }
            return itemID;
        }

        /// <summary>
        /// Adds rows under parentItem to the first table of dataSetFile for a file or folder path.
        /// A file becomes one row with its name, size, item_atta 1 and full path in item_path2. A
        /// folder becomes a row with size 0, item_atta "0" and an empty item_path2. A path that is
        /// neither adds nothing.
        /// </summary>
        private void ItemClipFiles(DataSet dataSetFile, string parentItem, string filePath) {
            if (File.Exists(filePath)) {
                FileInfo fileInfo = new FileInfo(filePath);
                DataRow rowFile = dataSetFile.Tables[0].NewRow();
                // Each row gets a fresh GUID from AppSrv. Owner and first/last user fields come
                // from the current session.
                rowFile["item_id"] = AppSrv.NewGuid;
                rowFile["item_org"] = AppSrv.SessionOrgGod;
                rowFile["item_name"] = fileInfo.Name;
                rowFile["item_read"] = "0";
                rowFile["item_parent"] = parentItem;
                rowFile["item_sta"] = "1";
                rowFile["item_del"] = "0";
                rowFile["item_no"] = 10;
                rowFile["item_own"] = AppSrv.SessionUserID;
                rowFile["item_firstuser"] = AppSrv.SessionUserName;
                rowFile["item_firstdate"] = DateTime.Now;
                rowFile["item_lastuser"] = AppSrv.SessionUserName;
                rowFile["item_lastdate"] = DateTime.Now;
                rowFile["item_imp"] = "2";
                rowFile["item_size"] = fileInfo.Length;
                rowFile["item_atta"] = 1;
                rowFile["item_path2"] = filePath;
                dataSetFile.Tables[0].Rows.Add(rowFile);
                // Returning here keeps a file path from also being tested as a directory.
                return;
            }
            if (Directory.Exists(filePath)) {
                DirectoryInfo dir = new DirectoryInfo(filePath);
                DataRow rowFolder = dataSetFile.Tables[0].NewRow();
                // The new ID is kept so the folder's children can use it as their item_parent.
                string itemIDNew = AppSrv.NewGuid;
                rowFolder["item_id"] = itemIDNew;
                rowFolder["item_org"] = AppSrv.SessionOrgGod;
                rowFolder["item_name"] = dir.Name;
                rowFolder["item_read"] = "0";
                rowFolder["item_parent"] = parentItem;
                rowFolder["item_sta"] = "1";
                rowFolder["item_del"] = "0";
                rowFolder["item_no"] = 10;
                rowFolder["item_own"] = AppSrv.SessionUserID;
                rowFolder["item_firstuser"] = AppSrv.SessionUserName;
                rowFolder["item_firstdate"] = DateTime.Now;
                rowFolder["item_lastuser"] = AppSrv.SessionUserName;
                rowFolder["item_lastdate"] = DateTime.Now;
                // Unlike file rows, folder rows also set item_loguser and item_logdate.
                rowFolder["item_loguser"] = AppSrv.SessionUserName;
                rowFolder["item_logdate"] = DateTime.Now;
                rowFolder["item_imp"] = "2";
                rowFolder["item_size"] = 0;
                rowFolder["item_atta"] = "0";
                rowFolder["item_path2"] = "";
                dataSetFile.Tables[0].Rows.Add(rowFolder);
                // Files are added before subfolders. Each subfolder then adds its own subtree by
                // recursion, so the rows of one folder's whole tree all link back through
                // item_parent.
                FileInfo[] files = dir.GetFiles();
                foreach (FileInfo file in files) {
                    ItemClipFiles(dataSetFile, itemIDNew, file.FullName);
                }
                DirectoryInfo[] dirs = dir.GetDirectories();
                foreach (DirectoryInfo dir1 in dirs) {
                    ItemClipFiles(dataSetFile, itemIDNew, dir1.FullName);
                }
            }
        }
    }
}
