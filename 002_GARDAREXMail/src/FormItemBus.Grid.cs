/*
 * Handles the item list and the item detail fields of the business item form. Picker buttons on
 * the detail fields open list dialogs and write the chosen value back into the bound data row.
 * Grid events style and group rows, turn the selection into enabled toolbar buttons, and send
 * keyboard shortcuts to the context-menu handler. BuildNewStripItem fills the "new" menus from the
 * item-type table, and every entry in them leads to ItemNew. ItemClipFiles turns a file or folder
 * tree on disk into new rows in a caller-supplied data set.
 */
using GARDAREX.Common;
using GARDAREX.Win;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace GARDAREX.Mail
{
    public partial class FormItemBus : MyForm
    {
        #region 单据项目
        /// <summary>
        /// When the address changes and is not empty, AppSrv.GetMapUrl turns it into a map URL and
        /// the embedded browser goes there. Nothing happens while the browser has no document
        /// loaded yet.
        /// </summary>
        private void DbItemAddr_ItemChanged(object sender, CancelEventArgs e)
        {
            if (!String.IsNullOrEmpty(DbItemAddr.Text))
            {
                string url = AppSrv.GetMapUrl(DbItemAddr.Text);
                if (webMap.Document != null) webMap.Document.Window.Navigate(url);
            }
        }
        /// <summary>
        /// Unlike the address field, this field's text is used as the URL directly, with no
        /// conversion.
        /// </summary>
        private void DbItemMap_ItemChanged(object sender, CancelEventArgs e)
        {
            if (!String.IsNullOrEmpty(DbItemMap.Text))
            {
                if (webMap.Document != null) webMap.Document.Window.Navigate(DbItemMap.Text);
            }
        }

        /// <summary>
        /// Returns the text the picker field should show. Null leaves the field as it was, and ""
        /// is returned for any sender not handled here. Except for the owner field, every branch
        /// opens its dialog only on an action click, writes to the row only when the choice differs
        /// from the current value, and returns focus to the field.
        /// </summary>
        private object DbItem_PopOptionBox(object sender, PopOptionBoxEventArgs e)
        {
            if (sender == DbItemOwnName)
            {
                // The owner picker writes to the first row of the form's first table rather than
                // to e.DataRow, and only the first chosen entry is used.
                FormListGod form = new FormListGod(false);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    List<HashItem> godList = form.Message as List<HashItem>;
                    if (godList == null || godList.Count < 1)
                    {
                        return null;
                    }
                    else
                    {
                        HashItem vo = godList[0];
                        // The id goes to item_own and the display text to item_ownname, so both
                        // columns stay consistent with each other.
                        AppDataSet.Tables[0].Rows[0]["item_own"] = vo.Value;
                        AppDataSet.Tables[0].Rows[0]["item_ownname"] = vo.Text;
                        return vo.Text;
                    }
                }
                else
                {
                    return null;
                }
            }
            else if (sender == DbItemTrade)
            {
                // Without an action click the handler returns null and opens no dialog.
                if (!e.IsActionClick)
                {
                    return null;
                }
                string value = e.DataRow["item_trade"].ToString();
                string bustype = e.DataRow["item_type"].ToString();
                // The trade list is filtered by the row's own item_type value, whereas the group,
                // form and phase lists below are filtered by the _ItemType field.
                FormListBusTrade tradeForm = new FormListBusTrade(bustype);
                if (tradeForm.ShowDialog() == DialogResult.OK)
                {
                    string message = tradeForm.Message as string;
                    if (message != null)
                    {
                        if (value != message)
                        {
                            e.DataRow["item_trade"] = message;
                            value = message;
                        }
                    }
                }
                // Focus goes back to the field even when the dialog was cancelled, and value then
                // still holds the row's original text.
                DbItemTrade.Focus();
                return value;
            }
            else if (sender == DbItemArea)
            {
                if (!e.IsActionClick)
                {
                    return null;
                }
                string value = e.DataRow["item_area"].ToString();
                string bustype = e.DataRow["item_type"].ToString();
                // Works like the trade branch but on item_area.
                FormListBusArea areaForm = new FormListBusArea(bustype);
                if (areaForm.ShowDialog() == DialogResult.OK)
                {
                    string message = areaForm.Message as string;
                    if (message != null)
                    {
                        if (value != message)
                        {
                            e.DataRow["item_area"] = message;
                            value = message;
                        }
                    }
                }
                DbItemArea.Focus();
                return value;
            }
            else if (sender == DbItemBusgr)
            {
                if (!e.IsActionClick)
                {
                    return null;
                }
                string value = e.DataRow["item_busgr"].ToString();
                string busty = e.DataRow["item_busty"].ToString();
                // The item_busty value read on the line above is not passed to the dialog, which
                // gets _ItemType instead.
                FormListBusgr busgrForm = new FormListBusgr(_ItemType);
                if (busgrForm.ShowDialog() == DialogResult.OK)
                {
                    string message = busgrForm.Message as string;
                    if (message != null)
                    {
                        if (message != value)
                        {
                            e.DataRow["item_busgr"] = message;
                            value = message;
                        }
                    }
                }
                DbItemBusgr.Focus();
                return value;
            }
            else if (sender == DbItemBusfm)
            {
                if (!e.IsActionClick)
                {
                    return null;
                }
                string value = e.DataRow["item_busfm"].ToString();
                string busty = e.DataRow["item_busty"].ToString();
                FormListBusfm busfmForm = new FormListBusfm(_ItemType);
                if (busfmForm.ShowDialog() == DialogResult.OK)
                {
                    string message = busfmForm.Message as string;
                    if (message != null)
                    {
                        // Returns as soon as the value changes. Otherwise it falls through and
                        // returns the unchanged value.
                        if (message != value)
                        {
                            e.DataRow["item_busfm"] = message;
                            DbItemBusfm.Focus();
                            return message;
                        }
                    }
                }
                DbItemBusfm.Focus();
                return value;
            }
            else if (sender == DbItemBusph)
            {
                if (!e.IsActionClick)
                {
                    return null;
                }
                string value = e.DataRow["item_busph"].ToString();
                FormListBusph bustyForm = new FormListBusph(_ItemType);
                if (bustyForm.ShowDialog() == DialogResult.OK)
                {
                    string message = bustyForm.Message as string;
                    if (message != null)
                    {
                        if (message != value)
                        {
                            // Changing the phase also stamps item_day with the current time.
                            // Choosing the same phase again leaves item_day untouched.
                            e.DataRow["item_busph"] = message;
                            e.DataRow["item_day"] = DateTime.Now;
                            DbItemBusph.Focus();
                            return message;
                        }
                    }
                }
                DbItemBusph.Focus();
                return value;
            }
            // Senders not matched above get an empty string.
            return "";
        }
        #endregion

        #region 列表行为
        /// <summary>
        /// Header rows (index -1) have no data item, so they are skipped.
        /// </summary>
        private void dgvItem_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (e.RowIndex == -1)
            {
                return;
            }
            DataRowView DataItem = dgvItem.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (DataItem != null)
            {
                string item_sta = DataItem["item_sta"].ToString();
                string item_read = DataItem["item_read"].ToString();
                string item_flag = DataItem["item_flag"].ToString();
                // Strikeout takes priority: item_sta "0" gives a struck-out font, otherwise
                // item_read "0" gives bold, and anything else is regular. For example, sta "1" and
                // read "0" gives bold. A new Font is built on every paint of the row.
                dgvItem.Rows[e.RowIndex].DefaultCellStyle.Font = new Font("宋体", 9, FontStyle.Regular | (item_sta == "0" ? FontStyle.Strikeout : item_read == "0" ? FontStyle.Bold : FontStyle.Regular));
                // CommonSrv.ConvertFlagToColor maps the item_flag value to the row's text colour.
                dgvItem.Rows[e.RowIndex].DefaultCellStyle.ForeColor = CommonSrv.ConvertFlagToColor(item_flag);
            }
        }
        /// <summary>
        /// Opens the first selected row rather than the cell that was clicked. Clicks on headers,
        /// or with no selected row, do nothing.
        /// </summary>
        private void dgvItem_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
            {
                return;
            }
            if (dgvItem.SelectedRows.Count == 0)
            {
                return;
            }
            DataRow dataRow = dgvItem.SelectedDataRows[0];
            string itemID = dataRow["item_id"].ToString();
            string type1Type = dataRow["type1_type"].ToString();
            string connectFlag = dataRow["item_link"].ToString();
            // When item_link is "1" the row is a link, so item_root is opened in place of the
            // row's own id.
            if (connectFlag == "1")
            {
                itemID = dataRow["item_root"].ToString();
            }

            string[] filePaths = new string[] {
                dataRow["item_path1"].ToString(),
                dataRow["item_path2"].ToString()
            };
            ItemOpen(type1Type, itemID, filePaths);
        }
        /// <summary>
        /// Called for each cell before display. The returned object replaces the shown value, and
        /// returning value unchanged keeps the default display.
        /// </summary>
        private object dgvItem_PreCellFormatting(DataRowView dataRowView, string dataColumnName, object value)
        {
            if (dataColumnName == "item_size")
            {
                // The cell value must be a boxed int here, because the cast does not convert other
                // types.
                int sizeKB = (int)value;
                return CommonSrv.FormatSizeToKB(sizeKB);
            }
            else if (dataColumnName == "type1_imag")
            {
                string type1Type = dataRowView["type1_type"].ToString();
                // Only types starting with E09 get the system icon for their file name. Other
                // types fall through and keep their stored image key.
                if (type1Type.StartsWith("E09"))
                {
                    string itemName = dataRowView["item_name"].ToString();
                    Icon fileIcon = CommonSrv.GetFileSmallIcon(itemName);
                    return fileIcon.ToBitmap();
                }
            }
            else if (dataColumnName == "item_count1")
            {
                int childs = (int)value;
                string connect = dataRowView["item_link"].ToString();
                // Link rows get the link image no matter how many children they have.
                if (connect == "1")
                {
                    return "990342";//img_链.png
                }
                // A child count of 0 picks the empty-folder key and any other count picks the
                // non-empty one.
                return childs == 0 ? "990339" : "990338"; //img_目录空.png
            }
            else if (dataColumnName == "item_count3")
            {
                // A count of 0 or less falls through and shows the raw number.
                int content = (int)value;
                if (content > 0)
                {
                    return Properties.Resources._990325;//img_附件.png
                }
            }
            return value;
        }
        /// <summary>
        /// Each button starts enabled and is switched off by the first selected row that
        /// disqualifies it, so one row is enough to turn it off. With no rows selected, all three
        /// buttons stay enabled.
        /// </summary>
        private void dgvItem_SelectionChanged(object sender, EventArgs e)
        {
            tsbDelete.Enabled = true;
            tsbReply.Enabled = true;
            tsbTrans.Enabled = true;
            foreach (DataRow row in dgvItem.SelectedDataRows)
            {
                string type1Type = row["type1_type"].ToString();
                if (tsbDelete.Enabled)
                {
                    // Rows of type Ba0, Ba1 or any B0 type cannot be deleted.
                    if (type1Type == "Ba0" || type1Type == "Ba1" || type1Type.StartsWith("B0"))
                    {
                        tsbDelete.Enabled = false;
                    }
                }
                if (tsbReply.Enabled)
                {
                    // Reply stays enabled only when every selected row is of type E01.
                    if (type1Type != "E01")
                    {
                        tsbReply.Enabled = false;
                    }
                }
                if (tsbTrans.Enabled)
                {
                    // Forward needs every selected row to have a type beginning with E0.
                    if (!type1Type.StartsWith("E0"))
                    {
                        tsbTrans.Enabled = false;
                    }
                }
            }
        }
        #region 列表粘贴
        /// <summary>
        /// Copy, cut, paste and delete are not handled here; they are passed to cmsMail_ItemClicked
        /// with a made-up click on the matching menu item, so the keys and the context menu share
        /// one code path.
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
                // Ctrl+A selects each grid row one by one.
                foreach (DataGridViewRow gridRow in this.dgvItem.Rows)
                {
                    gridRow.Selected = true;
                }
            }
            else if (e.Shift && e.KeyCode == Keys.Delete)
            {
                MessageBoxShow("亲,当前功能还没实现耶！请删除后,手工到回收站清空", false);
            }
            else if (e.KeyCode == Keys.Delete)
            {
                cmsMail_ItemClicked(cmsdgvItem, new ToolStripItemClickedEventArgs(tsmMailDel));
            }
        }
        #endregion
        /// <summary>
        /// Returns the group caption and, through the ref parameter, replaces groupByValue with the
        /// key rows are grouped by. Returning null leaves the key as it was and gives no caption.
        /// </summary>
        private object dgvItem_PreGroupBy(DataRow dataRow, string groupByColumn, ref object groupByValue)
        {
            if (groupByColumn == "item_no")
            {
                // When grouping by item_no, values below 10 form the pinned group with key "" and
                // all others share key "1". For example, 3 becomes pinned and 10 becomes the 全部
                // group.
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
            // Whatever the grouping column, a row whose item_no is below 10 goes into the pinned
            // group first. The column-specific rules below therefore apply only to rows with
            // item_no of 10 or more.
            if (dataRow.Table.Columns.Contains("item_no"))
            {
                if ((int)dataRow["item_no"] < 10)
                {
                    groupByValue = "";
                    return "置顶";
                }
            }
            if (groupByColumn == "item_size")
            {
                // Size groups use the formatted size text as both key and caption.
                int sizeKB = (int)groupByValue;
                groupByValue = CommonSrv.FormatSizeToKB(sizeKB);
                return groupByValue;
            }
            else if (groupByColumn == "item_busph")
            {
                // Empty or non-string phase values all go into one 未知 group under a fixed key.
                string busph = groupByValue as string;
                if (String.IsNullOrEmpty(busph))
                {
                    groupByValue = "中中中中中中中中中有";
                    return "未知";
                }
            }
            else if (groupByColumn == "item_logdate")
            {
                // The date is reduced to its day, and CommonSrv.ConvertDateToName gives a period
                // name. Each known name maps to a key from 1 (当天) to 5 (上个月), and any other name
                // gets 6.
                DateTime itemLogDate = (DateTime)groupByValue;
                string logDateName = CommonSrv.ConvertDateToName(itemLogDate.Date);
                if (logDateName == "日期：当天")
                {
                    groupByValue = "1";
                }
                else if (logDateName == "日期：本周")
                {
                    groupByValue = "2";
                }
                else if (logDateName == "日期：上周")
                {
                    groupByValue = "3";
                }
                else if (logDateName == "日期：两周以前")
                {
                    groupByValue = "4";
                }
                else if (logDateName == "日期：上个月")
                {
                    groupByValue = "5";
                }
                else
                {
                    groupByValue = "6";
                }
                return logDateName;
            }
            return null;
        }
        #endregion

        /// <summary>
        /// Reads the aov_type table and adds one entry per item type to both the tsMenuNew and
        /// tsmMailNew dropdowns. Types with type1_menu "1" also get a 新建 button on tsMenuBus. Every
        /// entry calls ItemNew with that type's code and id and the currently shown parent.
        /// </summary>
        private void BuildNewStripItem()
        {
            DataSet dsType = AppSrv.ItemDataGet("aov_type");
            // Toolbar buttons are inserted from position 1 onward, one after another, in the order
            // the types are read.
            int iNew = 1;
            foreach (DataRow dr in dsType.Tables[0].Rows)
            {
                string type1ID = dr["type1_id"].ToString();
                string type1Name = dr["type1_name"].ToString();
                string type1Split = dr["type1_split"].ToString();
                string type1Imag = dr["type1_imag"].ToString();
                string type1Type = dr["type1_type"].ToString();
                string type1Docs = dr["type1_docs"].ToString();
                string type1Menu = dr["type1_menu"].ToString();
                // B11 and every Ba type are left out of the menus. This filter is only checked for
                // rows the outer loop reaches through this line.
                if (type1Type == "B11" || type1Type.StartsWith("Ba"))
                {
                    continue;
                }
                string type1Group = dr["type1_group"].ToString();
                // The marker "***" is written by the group loop below, so rows already placed in a
                // group submenu are skipped when the outer loop reaches them.
                if (type1Group == "***")
                {
                    continue;
                }
                if (type1Group == "")
                {
                    ToolStripItem tsNew = tsMenuNew.DropDownItems.Add(type1Name, ResSrv.GetImageFromKey(type1Imag));
                    tsNew.Tag = type1Type;
                    // type1Type and type1ID are declared inside the loop, so each handler captures
                    // the values of its own row.
                    tsNew.Click += (sender, e) =>
                    {
                        ItemNew(type1Type, type1ID, _DisplayItem, _DisplayNamePath);
                    };
                    if (type1Menu == "1")
                    {
                        ToolStripButton tsbNew = new ToolStripButton("新建" + type1Name, ResSrv.GetImageFromKey(type1Imag));
                        tsMenuBus.Items.Insert(iNew, tsbNew);
                        tsbNew.Tag = type1Type;
                        tsbNew.Click += (sender, e) =>
                        {
                            ItemNew(type1Type, type1ID, _DisplayItem, _DisplayNamePath);
                        };
                        iNew++;
                    }

                    ToolStripItem tsmNew = tsmMailNew.DropDownItems.Add(type1Name, ResSrv.GetImageFromKey(type1Imag));
                    tsmNew.Tag = type1Type;
                    tsmNew.Click += (sender, e) =>
                    {
                        ItemNew(type1Type, type1ID, _DisplayItem, _DisplayNamePath);
                    };
                    // type1_split "1" puts a separator after the entry in both dropdowns.
                    if (type1Split == "1")
                    {
                        tsMenuNew.DropDownItems.Add(new ToolStripSeparator());
                        tsmMailNew.DropDownItems.Add(new ToolStripSeparator());
                    }
                    continue;
                }
                // The first row of a named group creates the submenu in both dropdowns and then
                // places every row of that group, itself included. For example, rows B and C in
                // group X both go under submenu X when B is reached, and C is skipped later.
                ToolStripMenuItem tsmGroup = tsMenuNew.DropDownItems.Add(type1Group) as ToolStripMenuItem;
                ToolStripMenuItem tsmsGroup =tsmMailNew.DropDownItems.Add(type1Group) as ToolStripMenuItem;
                // Single quotes are doubled so a group name containing an apostrophe still gives a
                // valid filter expression.
                foreach (DataRow drSub in dsType.Tables[0].Select("type1_group = '" + type1Group.Replace("'", "''") + "'"))
                {
                    string type1IDSub = drSub["type1_id"].ToString();
                    type1Name = drSub["type1_name"].ToString();
                    type1Split = drSub["type1_split"].ToString();
                    type1Imag = drSub["type1_imag"].ToString();
                    string type1TypeSub = drSub["type1_type"].ToString();
                    type1Menu = drSub["type1_menu"].ToString();

                    ToolStripItem tsmiNew = tsmGroup.DropDownItems.Add(type1Name, ResSrv.GetImageFromKey(type1Imag));
                    tsmiNew.Tag = type1TypeSub;
                    tsmiNew.Click += (sender, e) =>
                    {
                        ItemNew(type1TypeSub, type1IDSub, _DisplayItem, _DisplayNamePath);
                    };
                    if (type1Menu == "1")
                    {
                        ToolStripButton tsbNew = new ToolStripButton("新建" + type1Name, ResSrv.GetImageFromKey(type1Imag));
                        tsMenuBus.Items.Insert(iNew, tsbNew);
                        tsbNew.Tag = type1TypeSub;
                        tsbNew.Click += (sender, e) =>
                        {
                            ItemNew(type1TypeSub, type1IDSub, _DisplayItem, _DisplayNamePath);
                        };
                        iNew++;
                    }

                    ToolStripItem tsmiNews = tsmsGroup.DropDownItems.Add(type1Name, ResSrv.GetImageFromKey(type1Imag));
                    tsmiNews.Tag = type1TypeSub;
                    tsmiNews.Click += (sender, e) =>
                    {
                        ItemNew(type1TypeSub, type1IDSub, _DisplayItem, _DisplayNamePath);
                    };
                    // Separators for grouped entries go into the top-level dropdowns, not into the
                    // group submenu.
                    if (type1Split == "1")
                    {
                        tsMenuNew.DropDownItems.Add(new ToolStripSeparator());
                        tsmMailNew.DropDownItems.Add(new ToolStripSeparator());
                    }

                    // Changes the in-memory table so the outer loop skips this row later.
                    drSub["type1_group"] = "***";            //仅处理一次并跳过
                }
            }
        }
        /// <summary>
        /// Checks right "2" on the parent first and stops with a message if it is missing. The type
        /// code then chooses the dialog: B10 folder, E01 mail, E06 note, or a file picker for E09.
        /// Other codes do nothing.
        /// </summary>
        public void ItemNew(string itemType, string itemType1,string itemParent, string itemParentPath2) 
        {
            // 上级如果可写入，则新建的从属关系即可写入
            if (!AppSrv.ItemRightGet(itemParent, "2"))
            {
                MessageBox.Show("无权在当前项目下新增!");
                return;
            }
            if (itemType == "B10")      //工作目录
            {
                FormItemDir form = new FormItemDir(itemType1, itemParent, itemParentPath2);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    // The item list is reloaded only when the dialog returns OK.
                    RefreshItemBus();
                }
            }
            else if (itemType == "E01") //邮件
            {
                FormItemMail form = new FormItemMail(itemType1, itemParent, itemParentPath2, "");
                if (form.ShowDialog() == DialogResult.OK)
                {
                    RefreshItemBus();
                }
            }
            else if (itemType == "E06") //单据
            {
                FormItemNote form = new FormItemNote(itemType1, itemParent, itemParentPath2);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    RefreshItemBus();
                }
            }
            else if (itemType == "E09") //文件
            {
                // The chosen file is put on the clipboard as a file drop list so that ItemMove can
                // add it like a paste. A cancelled dialog adds nothing.
                OpenFileDialog dlgFile = new OpenFileDialog();
                if (dlgFile.ShowDialog() == DialogResult.OK)
                {
                    string sFile = dlgFile.FileName;
                    Clipboard.SetFileDropList(new System.Collections.Specialized.StringCollection { sFile });
                    ItemMove("", itemParent, "1");
                }
            }
        }
        /// <summary>
        /// Adds rows for one path to the first table of dataSetFile, with parentItem as parent. A
        /// path that is neither an existing file nor an existing folder adds nothing.
        /// </summary>
        private void ItemClipFiles(DataSet dataSetFile, string parentItem, string filePath)
        {
            if (File.Exists(filePath))
            {
                FileInfo fileInfo = new FileInfo(filePath);
                DataRow dataRow = dataSetFile.Tables[0].NewRow();
                dataRow["item_id"] = AppSrv.NewGuid;
                dataRow["item_org"] = AppSrv.SessionOrgGod;
                dataRow["item_name"] = fileInfo.Name;
                dataRow["item_read"] = "0";
                dataRow["item_parent"] = parentItem;
                dataRow["item_sta"] = "1";
                dataRow["item_del"] = "0";
                // item_no 10 keeps new items out of the pinned group, which dgvItem_PreGroupBy
                // gives to values below 10.
                dataRow["item_no"] = 10;
                dataRow["item_own"] = AppSrv.SessionUserID;
                dataRow["item_firstuser"] = AppSrv.SessionUserName;
                dataRow["item_firstdate"] = DateTime.Now;
                dataRow["item_lastuser"] = AppSrv.SessionUserName;
                dataRow["item_lastdate"] = DateTime.Now;
                dataRow["item_imp"] = "2";
                // The file length is stored as item_size, and the source path goes into
                // item_path2.
                dataRow["item_size"] = fileInfo.Length;
                dataRow["item_atta"] = 1;
                dataRow["item_path2"] = filePath;
                dataSetFile.Tables[0].Rows.Add(dataRow);
            }
            else if (Directory.Exists(filePath))
            {
                // A folder row gets size 0 and an empty item_path2, and unlike file rows it also
                // records the log user and date.
                DirectoryInfo dirInfo = new DirectoryInfo(filePath);
                DataRow dataRow = dataSetFile.Tables[0].NewRow();
                // The new id is kept because it becomes the parent of everything inside the
                // folder.
                string itemId = AppSrv.NewGuid;
                dataRow["item_id"] = itemId;
                dataRow["item_org"] = AppSrv.SessionOrgGod;
                dataRow["item_name"] = dirInfo.Name;
                dataRow["item_read"] = "0";
                dataRow["item_parent"] = parentItem;
                dataRow["item_sta"] = "1";
                dataRow["item_del"] = "0";
                dataRow["item_no"] = 10;
                dataRow["item_own"] = AppSrv.SessionUserID;
                dataRow["item_firstuser"] = AppSrv.SessionUserName;
                dataRow["item_firstdate"] = DateTime.Now;
                dataRow["item_lastuser"] = AppSrv.SessionUserName;
                dataRow["item_lastdate"] = DateTime.Now;
                dataRow["item_loguser"] = AppSrv.SessionUserName;
                dataRow["item_logdate"] = DateTime.Now;
                dataRow["item_imp"] = "2";
                dataRow["item_size"] = 0;
                dataRow["item_atta"] = "0";
                dataRow["item_path2"] = "";
                dataSetFile.Tables[0].Rows.Add(dataRow);
                // Files are added before subfolders, and each subfolder is walked in turn. For
                // example, folder D holding file f and subfolder S with file g gives rows D, f and
                // S under D, and g under S.
                FileInfo[] fileInfos = dirInfo.GetFiles();
                foreach (FileInfo item in fileInfos)
                {
                    ItemClipFiles(dataSetFile, itemId, item.FullName);
                }
                DirectoryInfo[] dirInfos = dirInfo.GetDirectories();
                foreach (DirectoryInfo item in dirInfos)
                {
                    ItemClipFiles(dataSetFile, itemId, item.FullName);
                }
            }
        }
    }
}
