/*
 * Runs one SMS item editor. The constructors only record the item id or parent, the action code
 * and the source ids, and the Load handler does the real setup: it fetches the item row into
 * AppDataSet, creates a fresh row when no id was given, fills the recipients and text according to
 * _MailAction, and locks or unlocks controls. Saving and sending both go through MailSend.
 * MailSend checks the numbers and the balance when sending, rewrites row 0 of AppDataSet, re-keys
 * it as a new record for action codes "2", "3" and "4", stores it and then triggers the send. The
 * underscore fields are the state that Load and MailSend share, so Load must have run before any
 * save.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using GARDAREX.Win;
using GARDAREX.Common;

namespace GARDAREX.Mail
{
    public partial class FormItemSms : MyForm
    {
        /// <summary>
        /// Opens an existing item by id. mailAction selects how Load fills and locks the form, and
        /// addItems is a '|' separated list of item ids that is read only when mailAction is "4".
        /// _ItemType is left empty so Load takes it from the item row or looks it up.
        /// </summary>
        public FormItemSms(string itemID, string mailAction, string addItems)
        {
            InitializeComponent();
            _ItemID = itemID;
            _ItemType = "";
            _MailAction = mailAction;
            _AddItems = addItems;
        }

        /// <summary>
        /// Starts a new item under parentItem with action "0", so Load creates a fresh row. When
        /// addAddr is given, the recipient box is pre-filled with the itemman_mobi value looked up
        /// for it.
        /// </summary>
        public FormItemSms(string itemType, string parentItem, string parentNamePath, string addAddr)
        {
            InitializeComponent();
            _ParentItem = parentItem;
            _ParentNamePath = parentNamePath;
            _ItemType = itemType;
            _MailAction = "0";

            if (!String.IsNullOrEmpty(addAddr))
                DbItemTo.Text = AppSrv.ItemDataScalar("itemman", addAddr, "itemman_mobi");
        }
        /// <summary>
        /// Action code shared by Load and MailSend. "1" makes Load open the item read-only and is
        /// turned into "5" when the stored item_rs is "D". "2", "3" and "4" make MailSend save
        /// under a new id.
        /// </summary>
        private string _MailAction = "0";
        private string _AddItems = "";
        private string _ItemID = "";
        private string _ItemType = "";
        private string _ParentItem = "";
        private string _ParentNamePath = "";

        private void FormItemSms_Load(object sender, EventArgs e)
        {
            string mailFm = "";

            // The label is filled once at load; MailSend fetches the balance again before sending
            // instead of relying on this value.
            int smsCount = AppSrv.GodSmsBalance();
            lGodSnsBalance.Text = "您当前短信账户余额： " + smsCount.ToString() + " 条。";

            // DbItemEma shares the TextChanged handler with DbItemName, so setting the default
            // signature also refreshes the length counter.
            DbItemEma.Text = AppSrv.SessionUserSmsign;

            // The fetch runs even when _ItemID is empty, because the returned table's schema is
            // needed to add the new row below. Its rows are only read when an id was given and a
            // row came back.
            AppDataSet = AppSrv.ItemDataGet("aop_item", _ItemID, "E03");
            if (_ItemID != "" && AppDataSet.Tables[0].Rows.Count > 0)
            {
                _ItemType = AppDataSet.Tables[0].Rows[0]["item_type"].ToString();
                _ParentItem = AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();
                _ParentNamePath = AppDataSet.Tables[0].Rows[0]["item_path2"].ToString();

                // An item opened with action "1" whose stored item_rs is "D" switches to "5",
                // which keeps the form editable further down instead of read-only.
                if (_MailAction == "1" && AppDataSet.Tables[0].Rows[0]["item_rs"].ToString() == "D")
                    _MailAction = "5";
            }
            // When neither the caller nor the loaded row supplied a type, a type id is looked up
            // with the key "E03".
            if (String.IsNullOrEmpty(_ItemType))
                _ItemType = AppSrv.ItemDataScalar("TypeIDGet", "E03");

            // This table's ExtendedProperties carry the type defaults, which are read only when a
            // new row is created.
            DataSet AppDataSet1 = AppSrv.ItemDataGet("aop_typecol", _ItemType);

            // For a new item, the fresh id is also used as item_root, item_rs starts as "D", and
            // the session user is stamped as owner and on every user and date pair.
            if (_ItemID == "")
            {
                DataRow xRow = AppDataSet.Tables[0].NewRow();
                _ItemID = AppSrv.NewGuid;
                xRow["item_id"] = _ItemID;
                xRow["item_org"] = AppSrv.SessionOrgGod;
                xRow["item_type"] = _ItemType;
                xRow["item_name"] = "";
                xRow["item_read"] = "0";
                xRow["item_parent"] = _ParentItem;
                xRow["item_sta"] = "1";
                xRow["item_del"] = "0";
                xRow["item_no"] = 10;
                xRow["item_imp"] = "3";
                xRow["item_rs"] = "D";
                xRow["item_root"] = _ItemID;
                xRow["item_flow"] = "";
                xRow["item_own"] = AppSrv.SessionUserID;
                xRow["item_ownname"] = AppSrv.SessionUserName;
                xRow["item_firstuser"] = AppSrv.SessionUserName;
                xRow["item_firstdate"] = DateTime.Now;
                xRow["item_lastuser"] = AppSrv.SessionUserName;
                xRow["item_lastdate"] = DateTime.Now;
                xRow["item_readuser"] = AppSrv.SessionUserName;
                xRow["item_readdate"] = DateTime.Now;
                xRow["item_loguser"] = AppSrv.SessionUserName;
                xRow["item_logdate"] = DateTime.Now;
                AppDataSet.Tables[0].Rows.Add(xRow);

                // Type defaults apply only when all five extended properties exist. The default
                // body is cut to 255 by ExtractText, matching the text box MaxLength, and a
                // non-empty default path overrides the parent passed in.
                if (AppDataSet1.Tables[0].ExtendedProperties.ContainsKey("__gardarex_type1name") &&
                    AppDataSet1.Tables[0].ExtendedProperties.ContainsKey("__gardarex_type1imag") &&
                    AppDataSet1.Tables[0].ExtendedProperties.ContainsKey("__gardarex_type1doc") &&
                    AppDataSet1.Tables[0].ExtendedProperties.ContainsKey("__gardarex_type1path1") &&
                    AppDataSet1.Tables[0].ExtendedProperties.ContainsKey("__gardarex_type1item1"))
                {
                    xRow["type1_name"] = AppDataSet1.Tables[0].ExtendedProperties["__gardarex_type1name"].ToString();
                    xRow["type1_imag"] = AppDataSet1.Tables[0].ExtendedProperties["__gardarex_type1imag"].ToString();
                    string mailBody = AppDataSet1.Tables[0].ExtendedProperties["__gardarex_type1doc"].ToString();
                    DbItemName.Text = CommonSrv.ExtractText(mailBody, 255);
                    xRow["item_name"] = DbItemName.Text;

                    if (!String.IsNullOrEmpty(AppDataSet1.Tables[0].ExtendedProperties["__gardarex_type1path1"].ToString()))
                    {
                        _ParentItem = AppDataSet1.Tables[0].ExtendedProperties["__gardarex_type1path1"].ToString();
                        _ParentNamePath = AppDataSet1.Tables[0].ExtendedProperties["__gardarex_type1item1"].ToString();
                        xRow["item_parent"] = _ParentItem;
                        xRow["item_path2"] = _ParentNamePath;
                    }
                }
                // If the defaults were missing, type1_name is still DBNull, and its ToString gives
                // an empty string in the title.
                this.Text = _ParentNamePath + "\\新建" + xRow["type1_name"].ToString() + "......";
            }
            else
            {
                // Without the right checked with "3", every ICommonControl on the form becomes
                // read-only. The isEdit block below runs later and sets ReadOnly on the three text
                // boxes again.
                if (!AppSrv.ItemRightGet(_ItemID, "3"))
                {
                    Win.ICommonControl[] myControls = AppSrv.GetICommonControls(this);
                    foreach (Win.ICommonControl c in myControls)
                    {
                        c.SetReadOnly(true);
                    }
                }

                // mailFm starts from the stored sender; for action "4" each source row's sender is
                // appended to it.
                mailFm = AppDataSet.Tables[0].Rows[0]["item_fm"].ToString();
                this.Text = AppDataSet.Tables[0].Rows[0]["item_path2"].ToString() + "......";
            }
            // Row 0 exists in both branches, either loaded or just added, so the toolstrip can
            // read the type name and image from it.
            tsMenuType.Text = AppDataSet.Tables[0].Rows[0]["type1_name"].ToString();
            tsMenuType.Image = ResSrv.GetImageFromKey(AppDataSet.Tables[0].Rows[0]["type1_imag"].ToString());
            //为了在修改信息时，再次修改时最初值 
            DataSet ds = AppDataSet.Copy();
            {
                // Action "4" empties the copy and merges in each id from _AddItems one by one, so
                // "a|b" leaves both rows in ds. The text box is cleared so that the loop below
                // fills it with their names only.
                if (_MailAction == "4")
                {
                    string[] addItems = _AddItems.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    ds.Clear();
                    foreach (string id in addItems)
                    {
                        DataSet addAppDataSet = AppSrv.ItemDataGet("aop_item", id);
                        ds.Merge(addAppDataSet);
                        DbItemName.Text = "";
                    }
                    foreach (DataRow xRow in ds.Tables["aop_item"].Rows)
                    {
                        // Each source row adds its sender, or, when item_fm is "R", its item_to
                        // and item_cc joined with no separator.
                        mailFm += xRow["item_fm"].ToString() == "R" ? (xRow["item_to"].ToString() + xRow["item_cc"].ToString()) : xRow["item_fm"].ToString();
                    }
                }

                // The copy keeps row states, so the row just added for a new item is skipped.
                // Every other row appends its name after a space and feeds the recipient box.
                foreach (DataRow xRow in ds.Tables["aop_item"].Rows)
                {
                    if (xRow.RowState != DataRowState.Deleted && xRow.RowState != DataRowState.Added)
                    {
                        string itemType = xRow["item_type"].ToString();
                        string itemID = xRow["item_id"].ToString();
                        string itemName = xRow["item_name"].ToString();
                        string itemFm = xRow["item_fm"].ToString();
                        string itemRS = xRow["item_rs"].ToString();
                        string itemTo = xRow["item_to"].ToString();
                        string itemFmDate = xRow["item_fmdate"].ToString();
                        string itemHtml = xRow["item_html"].ToString();
                        string itemBody = xRow["item_body"].ToString();
                        DbItemName.Text = (String.IsNullOrEmpty(DbItemName.Text) ? "" : DbItemName.Text + " ") + itemName;
                        // "1" and "5" take the row's item_to, "3" takes sender plus recipients,
                        // "2" takes only the sender, and any other code adds nothing. The result
                        // is joined to the existing text with a comma and normalized by
                        // FormatMailAddr.
                        if (_MailAction == "1" || _MailAction == "5")
                        {
                            DbItemTo.Text = CommonSrv.FormatMailAddr(DbItemTo.Text + "," + itemTo);
                        }
                        else DbItemTo.Text = CommonSrv.FormatMailAddr(DbItemTo.Text + "," +
                            (_MailAction == "3" ? CommonSrv.FormatMailAddr(itemFm + "," + itemTo) :
                            (_MailAction == "2" ? itemFm : "")));
                    }
                }
                ds.Clear();
            }
            {
                // Only action "1" opens the item for viewing. In that case saving, sending, the
                // picker and the text boxes are disabled and forwarding is enabled; every other
                // code gives the reverse.
                bool isEdit = _MailAction == "1" ? false : true;
                tsMenuSave.Enabled = isEdit;
                tsMenuTrans.Enabled = !isEdit;
                DbItemName.ReadOnly = !isEdit;
                DbItemTo.ReadOnly = !isEdit;
                DbItemEma.ReadOnly = !isEdit;
                bMailTo.Enabled = isEdit;
                bOk.Enabled = isEdit;
                // Show comes before Focus because a control can take focus only when its form is
                // visible. New and forwarded items start in the recipient box, all others in the
                // text.
                BindData(); Show();
                if (_MailAction == "0" || _MailAction == "4")
                    DbItemTo.Focus();
                else DbItemName.Focus();            
            }
        }

        /// <summary>
        /// Counts text plus signature against 70, the same per-message limit MailSend uses. For
        /// example, 65 characters of text with a 10-character signature show "75/70" in red.
        /// </summary>
        private void DbItemName_TextChanged(object sender, EventArgs e)
        {
            int len= (DbItemName.Text + DbItemEma.Text).Length;
            lItemNameLen.Text = len.ToString() + "/70";
            lItemNameLen.ForeColor = len > 70 ? System.Drawing.Color.Red : Color.Black;
        }

        /// <summary>
        /// Acts only on an action click. It opens a column picker for _ItemType and the bound
        /// column, writes a non-null choice that differs into the bound row, and returns the
        /// current value. A sender that is not a MyOptionBox gets an empty string.
        /// </summary>
        private object myOpteionBox_PopOptionBox(object sender, Win.PopOptionBoxEventArgs e)
        {
            MyOptionBox MyOpt = sender as MyOptionBox;
            if (MyOpt != null)
            {
                if (!e.IsActionClick) return null;

                string value = e.DataRow[MyOpt.BindColumnName].ToString();

                FormListBusCol frmLBC = new FormListBusCol(_ItemType, MyOpt.BindColumnName);
                frmLBC.Text = MyOpt.Tag as string;
                if (frmLBC.ShowDialog() == DialogResult.OK)
                {
                    string v = frmLBC.Message as string;
                    if (v != null && v != value)
                    {
                        e.DataRow[MyOpt.BindColumnName] = v;
                        value = v;
                    }
                }
                MyOpt.Focus();
                return value;
            }
            return "";
        }

        /// <summary>
        /// Forwarding opens a second form for this id with action "4", hands over the shared form
        /// reference and this form's owner, then closes this form.
        /// </summary>
        private void tsMenuTrans_Click(object sender, EventArgs e)
        {
            FormItemSms f = new FormItemSms("", "4", _ItemID);
            f.AppShareForm = AppShareForm;
            f.Show(this.Owner);
            Close();
        }

        private void tsMenuType_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Picked numbers are appended after "; " unless the box is empty, keeping the ';'
        /// separator that ParseMailAddr later splits on.
        /// </summary>
        private void bMailTo_Click(object sender, EventArgs e)
        {
            FormListMan frm = new FormListMan("itemman_mobi");
            if (frm.ShowDialog() == DialogResult.OK)
            {
                DbItemTo.Text = (DbItemTo.Text==""?"":DbItemTo.Text+"; ") + frm.Message.ToString();
            }
        }

        private void tsMenuSave_Click(object sender, EventArgs e)
        {
            // Saving as a draft skips validation and the send call, keeps item_rs "D" and leaves
            // the current parent.
            MailSend(false);
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.Default;
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void bSend_Click(object sender, EventArgs e)
        {
            MailSend(true);
        }

        /// <summary>
        /// Writes the form into row 0 of AppDataSet and stores it through ItemDataSet. When hasSend
        /// is true it validates first and then calls SmsSend for the stored id. Any exception
        /// resets the cursor, shows the message and leaves the form open.
        /// </summary>
        private void MailSend(bool hasSend)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                string mailTo = DbItemTo.Text.Trim();
                string mailName = DbItemName.Text.Trim();

                string mailEma=DbItemEma.Text.Trim();

                if (hasSend)
                {
                    // Each failed check resets the cursor itself, because these early returns
                    // bypass both the success path and the catch block.
                    if (mailTo == "")
                    {
                        this.MessageBoxShow("发送号码不能为空", false);
                        Cursor = Cursors.Default;
                        return;
                    }
                    if (mailName == "")
                    {
                        this.MessageBoxShow("发送内容不能为空", false);
                        Cursor = Cursors.Default;
                        return;
                    }
                    // Every parsed number must start with "1", be 11 characters long and parse as
                    // a 64-bit integer; the first number that fails stops the send.
                    System.Collections.Generic.List<HashItem> ItemsAll = CommonSrv.ParseMailAddr(mailTo);
                    long phoneCode;
                    foreach (var item in ItemsAll)
                    {
                        phoneCode = 0;
                        if (!item.Value.StartsWith("1") || item.Value.Length != 11 || !Int64.TryParse(item.Value, out phoneCode))
                        {
                            this.MessageBoxShow("发送号码【" + item.Value + "】不正确", false);
                            Cursor = Cursors.Default;
                            return;
                        }
                    }
                    // Messages needed are recipients times the pages of text, where each page
                    // holds 70 minus the signature length. For example, 3 recipients, 100
                    // characters and a 10-character signature give 3 × ceil(100/60) = 6, which
                    // must not exceed the freshly fetched balance.
                    if ((decimal)ItemsAll.Count*Math.Ceiling((decimal)mailName.Length / (70 - mailEma.Length))
                        > AppSrv.GodSmsBalance())
                    {
                        this.MessageBoxShow("短信余额不足", false);
                        Cursor = Cursors.Default;
                        return;
                    }
                }

                DataRow xRow = AppDataSet.Tables[0].Rows[0];
                if (_MailAction == "4" || _MailAction == "2" || _MailAction == "3")
                {
                    // Forwarding and replying write a new record rather than overwriting the loaded one.
                    // Accepting changes first clears the original state, and SetAdded then marks
                    // the row for insert under the fresh id set next.
                    xRow.AcceptChanges();
                    xRow.SetAdded();
                    // The new id replaces _ItemID, so SmsSend and RefreshItem below act on the new
                    // record rather than the loaded one.
                    _ItemID = AppSrv.NewGuid;
                    xRow["item_id"] = _ItemID;
                    xRow["item_firstuser"] = AppSrv.SessionUserName;
                    xRow["item_firstdate"] = DateTime.Now;
                    xRow["item_lastuser"] = AppSrv.SessionUserName;
                    xRow["item_lastdate"] = DateTime.Now;
                    xRow["item_readuser"] = AppSrv.SessionUserName;
                    xRow["item_readdate"] = DateTime.Now;
                    xRow["item_loguser"] = AppSrv.SessionUserName;
                    xRow["item_logdate"] = DateTime.Now;
                }

                // item_name stores the untrimmed box text, while item_size uses the trimmed
                // length.
                xRow["item_name"] = DbItemName.Text;
                if (hasSend)
                {
                    // Sending moves the item under the box returned for key "B02"; saving keeps
                    // whatever parent the row already has.
                    _ParentItem = AppSrv.ItemDataScalar("ItemBoxGet", "B02");
                    xRow["item_parent"] = _ParentItem;
                }
                xRow["item_fm"] = AppSrv.SessionUserName;
                xRow["item_to"] = mailTo;
                xRow["item_cc"] = "";
                xRow["item_bcc"] = "";
                xRow["item_fmdate"] = DateTime.Now;
                xRow["item_todate"] = DateTime.Now;
                xRow["item_imp"] = "3";
                xRow["item_size"] = mailName.Length;
                xRow["item_atta"] = 0;
                xRow["item_bbs"] = "1";
                xRow["item_rs"] = hasSend ? "S" : "D";//设置发送发送
                xRow["item_ema"] = mailEma;
                xRow["item_desc"] = hasSend ? "正在准备发送..." : "";
                xRow["item_html"] = "0";
                xRow["item_body"] = "";
                xRow["item_own"] = AppSrv.SessionUserID;

                // The row is stored before SmsSend is called, and SmsSend is given only the id.
                AppSrv.ItemDataSet("E03", AppDataSet);
                if (hasSend)
                    AppSrv.SmsSend(_ItemID);
                AppIsEditing = false;
                Cursor = Cursors.Default;
                // RefreshItem receives the id and parent as they stand after any re-keying and
                // move above.
                AppSrv.AppFrame.RefreshItem(_ItemID, "E03", _ParentItem);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ee)
            {
                // On failure AppIsEditing and the dialog result stay untouched, and the cursor
                // must be reset here because the success path's reset was skipped.
                Cursor = Cursors.Default;
                this.MessageBoxShow(ee.Message, ee.ToString(), false);
                CloseWaitBar();
            }
        }
    }
}
