/*
 * Creates or edits one log record of type E06, with a subject, an HTML body and a list of
 * attachments. On load the form fetches the record's DataSet from AppSrv. A new record gets an
 * appended row with a fresh id, while an existing one supplies its type and parent and locks the
 * form when the user lacks right "3". The attachment handlers change the list view and set
 * AppIsEditing, which the closing handler checks before it asks whether to discard changes. OK
 * writes the subject, body and attachment count into the row, marks each aop_res row, saves,
 * registers uploads for new local files, starts the transfer, refreshes the frame and closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

using GARDAREX.Common;
using GARDAREX.Win;

namespace GARDAREX.Mail {
    /// <summary>
    /// 日志(新建或修改日志/记录E06:主题、正文、附件)
    /// </summary>
    public partial class FormItemNote : MyForm {
        /// <summary>
        /// An empty id selects the new-record branch in LoadItem, which then replaces it with a
        /// fresh guid.
        /// </summary>
        private string _ItemID = "";
        private string _ItemType = "";
        private string _ParentItem = "";
        private string _ParentNamePath = "";

        /// <summary>
        /// 日志(修改)
        /// </summary>
        /// <param name="itemID">item_id</param>
        public FormItemNote(string itemID) {
            InitializeComponent();
            _ItemID = itemID;
        }

        /// <summary>
        /// 日志(新增)
        /// </summary>
        /// <param name="itemType">类型ID(type1_id)</param>
        /// <param name="parentItem">上级ID</param>
        /// <param name="parentNamePath">上级路径</param>
        public FormItemNote(string itemType, string parentItem, string parentNamePath) {
            InitializeComponent();
            _ItemType = itemType;
            _ParentItem = parentItem;
            _ParentNamePath = parentNamePath;
        }

        /// <summary>
        /// Any failure in LoadItem disables the top panel and OK, so nothing can be saved from a
        /// half-loaded form.
        /// </summary>
        private void FormItemNote_Load(object sender, EventArgs e) {
            try {
                LoadItem();
            } catch (Exception ex) {
                MessageBoxShow(ex.Message, ex.ToString(), false);
                panelTop.Enabled = false;
                bOk.Enabled = false;
            }
        }

        private void LoadItem() {
            // For a new record the id is still empty here, and the new-record branch needs
            // Tables[0] to build its row.
            AppDataSet = AppSrv.ItemDataGet("aop_item", _ItemID, "E06");

            if (_ItemID == "") {
                //新建
                DataRow dr = AppDataSet.Tables[0].NewRow();
                // The id is set before saving so that new attachment rows and the upload calls in
                // bOk_Click can refer to it.
                _ItemID = AppSrv.NewGuid;
                dr["item_id"] = _ItemID;
                dr["item_org"] = AppSrv.SessionOrgGod;
                dr["item_type"] = _ItemType;
                dr["item_name"] = "";
                dr["item_read"] = "1";
                dr["item_parent"] = _ParentItem;
                dr["item_sta"] = "1";
                dr["item_del"] = "0";
                dr["item_link"] = "0";
                dr["item_no"] = 10;
                dr["item_imp"] = "2";
                dr["item_atta"] = 0;
                dr["item_own"] = AppSrv.SessionUserID;
                dr["item_ownname"] = AppSrv.SessionUserName;
                dr["item_firstuser"] = AppSrv.SessionUserName;
                dr["item_firstdate"] = DateTime.Now;
                dr["item_loguser"] = AppSrv.SessionUserName;
                dr["item_logdate"] = DateTime.Now;
                AppDataSet.Tables[0].Rows.Add(dr);
                Text = _ParentNamePath + "\\新建日志......";
            } else if (AppDataSet.Tables[0].Rows.Count > 0) {
                //修改
                DataRow dr = AppDataSet.Tables[0].Rows[0];
                _ItemType = dr["item_type"].ToString();
                _ParentItem = dr["item_parent"].ToString();
                Text = dr["item_path2"].ToString() + "......";
                // Without right "3" every common control becomes read-only and adding, deleting
                // and saving are disabled, but the record can still be viewed and closed.
                if (!AppSrv.ItemRightGet(_ItemID, "3")) {
                    foreach (ICommonControl con in AppSrv.GetICommonControls(this)) {
                        con.SetReadOnly(true);
                    }
                    bAttaAdd.Enabled = false;
                    tsmAttaDel.Enabled = false;
                    bOk.Enabled = false;
                }
            }

            // An existing id that matched no row leaves the table empty, and returning here stops
            // the Rows[0] reads below from running.
            if (AppDataSet.Tables[0].Rows.Count == 0) {
                panelTop.Enabled = false;
                bOk.Enabled = false;
                return;
            }

            // Set before BindData so the editor shows the stored body; on save it is written back
            // only when it differs.
            DbItemBody.BodyHtml = AppDataSet.Tables[0].Rows[0]["item_body"].ToString();
            ResSrv.AttachmentBuild(lvAttachment, AppDataSet);
            BindData();
        }

        protected override void OnPostLoad(EventArgs e) {
            DbItemName.Focus();
            DbItemName.SelectAll();
        }

        #region 附件
        private void bAttaAdd_Click(object sender, EventArgs e) {
            ResSrv.AttachmentAdd(lvAttachment);
            AppIsEditing = true;
        }

        private void cmsAtta_Opening(object sender, CancelEventArgs e) {
            if (lvAttachment.SelectedIndices.Count == 0) {
                e.Cancel = true;
                return;
            }
            // A file still uploading shows a percentage and can be neither opened nor saved.
            string name = lvAttachment.SelectedItems[0].Name;
            // The text is checked with the name removed, so a percent sign in the name does not
            // count. For example, name "a.doc" with text "a.doc 45%" leaves " 45%", and isWork is
            // false.
            bool isWork = !lvAttachment.SelectedItems[0].Text.Replace(name, "").Contains("%");
            tsmAttaOpen.Enabled = isWork;
            tsmAttaSave.Enabled = isWork;
        }

        private void cmsAtta_ItemClicked(object sender, ToolStripItemClickedEventArgs e) {
            cmsAtta.Hide();
            if (e.ClickedItem == tsmAttaOpen) {
                ResSrv.AttachmentOpen(lvAttachment);
            } else if (e.ClickedItem == tsmAttaSave) {
                ResSrv.AttachmentSave(lvAttachment);
            } else if (e.ClickedItem == tsmAttaDel && lvAttachment.SelectedItems.Count == 1) {
                ResSrv.AttachmentDel(lvAttachment);
                AppIsEditing = true;
            }
        }

        private void lvAttachment_DoubleClick(object sender, EventArgs e) {
            ResSrv.AttachmentDoubleClick(lvAttachment);
        }
        #endregion

        private void FormItemNote_FormClosing(object sender, FormClosingEventArgs e) {
            AppEndEdit();
            // After a successful save AppCanClose skips the prompt. Choosing Cancel in the message
            // box keeps the form open.
            if (!AppCanClose && AppIsEditing && MessageBoxShow("【" + DbItemName.Text + "】资料已发生改变，确认放弃？", true) == DialogResult.Cancel) {
                e.Cancel = true;
            }
        }

        private void bCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void bOk_Click(object sender, EventArgs e) {
            // Pushes a value still being typed into the bound row.
            Validate();
            string itemName = DbItemName.Text.Trim();
            // The name is trimmed first, so a subject of only spaces is rejected.
            if (itemName == "") {
                MessageBoxShow("【主题】不能为空", false);
                DbItemName.Focus();
                return;
            }
            Cursor = Cursors.WaitCursor;
            try {
                AppEndEdit();
                DataRow dr = AppDataSet.Tables[0].Rows[0];
                // Line breaks are replaced so the subject stays on one line. For example, "a\r\nb"
                // becomes "a  b".
                dr["item_name"] = itemName.Replace("\r", " ").Replace("\n", " ");
                string body = DbItemBody.BodyHtml;
                if (body != dr["item_body"].ToString()) dr["item_body"] = body;
                // The count comes from the list, so newly added files still waiting to upload are
                // included.
                dr["item_atta"] = lvAttachment.Items.Count;
                dr["item_lastuser"] = AppSrv.SessionUserName;
                dr["item_lastdate"] = DateTime.Now;
                dr["item_logdate"] = DateTime.Now;

                // Attachment markers in res_path, as a mail draft saves them: "*2*" a stored file
                // no longer listed (removed), "*0*" a stored file kept, "*3*" a new local file
                // whose id is assigned by the upload below.
                DataTable res = AppDataSet.Tables["aop_res"];
                // Every row is first marked removed. The loop below overwrites the rows that are
                // still listed, so any stored file no longer in the list keeps "*2*".
                foreach (DataRow iRow in res.Rows) {
                    iRow["res_path"] = "*2*";
                }
                foreach (ListViewItem iItem in lvAttachment.Items) {
                    // The first entry of the tag is the id or local path. Single quotes are
                    // doubled for the Select filter, so O'Neil becomes 'O''Neil'.
                    string fNo = ((string[])iItem.Tag)[0];
                    DataRow[] drsRes = res.Select("res_id = '" + fNo.Replace("'", "''") + "'");
                    if (drsRes.Length == 0) {
                        DataRow drRes = res.NewRow();
                        drRes["res_id"] = fNo;
                        drRes["res_item"] = _ItemID;
                        drRes["res_name"] = iItem.Name;
                        // A new entry holds the full local path; a stored one holds its res_id.
                        drRes["res_path"] = Path.IsPathRooted(fNo) ? "*3*" : "*4*";
                        res.Rows.Add(drRes);
                    } else {
                        drsRes[0]["res_path"] = "*0*";
                    }
                }

                // The record and the res_path markers are saved before any upload is registered.
                AppSrv.ItemDataSet("E06", AppDataSet);

                foreach (DataRow iRow in res.Rows) {
                    // Deleted rows are skipped because reading a field of a deleted DataRow
                    // throws.
                    if (iRow.RowState != DataRowState.Deleted && iRow["res_path"].ToString() == "*3*") {
                        // FileUploadLog receives the local path, and the value it returns replaces
                        // that path as res_id.
                        iRow["res_id"] = AppSrv.FileUploadLog("10", iRow["res_id"].ToString(), _ItemID);
                    }
                }
                // The transfer for this item starts only after every new file has been registered.
                AppSrv.FileUpDownStart(_ItemID);
                AppIsEditing = false;
                // Saved: closing must not ask to discard changes.
                AppCanClose = true;
                Cursor = Cursors.Default;

                // The frame is told the id, type and parent so it can update its view of this
                // record.
                AppSrv.AppFrame.RefreshItem(_ItemID, "E06", _ParentItem);
                DialogResult = DialogResult.OK;
                Close();
            } catch (Exception ex) {
                // On failure the form stays open with AppIsEditing unchanged, so the user can
                // retry or discard the changes.
                Cursor = Cursors.Default;
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }
    }
}
