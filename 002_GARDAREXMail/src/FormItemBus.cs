/*
 * Edits one aop_item record in a WinForms dialog. The record is either an existing one loaded by
 * its id, or a new one created under a given parent and type. The load handler fetches the record
 * and its aop_itemman child rows under the "B11" key, and adds a label and an input control for
 * each extra column defined for the record's type. It then builds a default new row or applies the
 * user's rights to the existing one, and binds the controls to AppDataSet. Child rows are edited
 * in FormItemCard on a schema-only copy, merged back, and each change sets AppIsEditing. Saving
 * checks the name, writes the dataset through AppSrv.ItemDataSet and closes with OK, while closing
 * with unsaved edits asks first.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;

using GARDAREX.Win;
using GARDAREX.Common;
using GARDAREX.Db;

namespace GARDAREX.Mail
{
    public partial class FormItemBus : MyForm
    {
        private System.ComponentModel.IContainer components;
        private GARDAREX.Win.MyTabControl tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage2;
        private GARDAREX.Win.MyLabel lDbItemName;
        private GARDAREX.Win.MyTextBox DbItemName;
        private GARDAREX.Win.MyLabel label26;
        private GARDAREX.Win.MyRichHtmlBox DbItemBody;
        private GARDAREX.Win.MyTextBox DbItemPost;
        private GARDAREX.Win.MyTextBox DbItemAddr;
        private GARDAREX.Win.MyLabel myLabel25;
        private GARDAREX.Win.MyLabel myLabel24;
        private GARDAREX.Win.MyTextBox DbItemMap;
        private GARDAREX.Win.MyPanel myPannel3;
        private System.Windows.Forms.WebBrowser webMap;
        private GARDAREX.Win.MyTextBox DbItemRoute;
        private GARDAREX.Win.MyLabel myLabel27;
        private GARDAREX.Win.MyLabel myLabel26;
        private GARDAREX.Win.MyNumericUpDown DbItemNo;
        private GARDAREX.Win.MyOptionBox DbItemOwnName;
        private GARDAREX.Win.MyLabel myLabel10;
        private GARDAREX.Win.MyLabel myLabel12;
        private GARDAREX.Win.MyOptionBox DbItemBusph;
        private GARDAREX.Win.MyOptionBox DbItemBusfm;
        private GARDAREX.Win.MyLabel myLabel11;
        private GARDAREX.Win.MyLabel label23;
        private GARDAREX.Win.MyTextBox DbItemWww;
        private GARDAREX.Win.MyOptionBox DbItemBusgr;
        private GARDAREX.Win.MyOptionBox DbItemArea;
        private GARDAREX.Win.MyOptionBox DbItemTrade;
        private GARDAREX.Win.MyLabel label13;
        private GARDAREX.Win.MyLabel label10;
        private GARDAREX.Win.MyLabel myLabel13;
        private GARDAREX.Win.MyLabel label14;
        private GARDAREX.Win.MyTextBox DbItemCode;
        private GARDAREX.Win.MyLinkLabel lMapHelp;
        private GARDAREX.Win.MyPanel pHead;
        private System.Windows.Forms.ToolStrip tsMenu;
        private System.Windows.Forms.ToolStripDropDownButton tsMenuType;
        private System.Windows.Forms.ToolStripSeparator tsMenuS1;
        private System.Windows.Forms.ToolStripButton tsMenuSave;
        private System.Windows.Forms.ToolStripSeparator tsMenuS2;
        private System.Windows.Forms.ToolStripSeparator tsMenuS3;
        private System.Windows.Forms.ToolStripDropDownButton tsMenuFlag;
        private System.Windows.Forms.ToolStripMenuItem tsMenuPri1;
        private System.Windows.Forms.ToolStripMenuItem tsMenuPri2;
        private System.Windows.Forms.ToolStripMenuItem tsMenuPri3;
        private GARDAREX.Win.MyDataList DbChildMan;
        private GARDAREX.Win.MyLabel myLabel1;
        private GARDAREX.Win.MyTextBox DbItemDesc;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.ToolStripButton tsMenuManAdd;
        private System.Windows.Forms.Panel panelBody;
        private System.Windows.Forms.Panel panelBody1;
        private System.Windows.Forms.WebBrowser webSearch;
        private GARDAREX.Win.MyDataGridView dgvItem;
        private GARDAREX.Win.MyDataGridViewImageColumn item_flag;
        private GARDAREX.Win.MyDataGridViewImageColumn item_count3;
        private GARDAREX.Win.MyDataGridViewImageColumn type1_imag;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_name;
        private GARDAREX.Win.MyDataGridViewImageColumn item_count1;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_fm;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_todate;
        private GARDAREX.Win.MyDataGridViewTextBoxColumn item_size;
        private System.Windows.Forms.DataGridViewTextBoxColumn item_busph;
        private GARDAREX.Win.MyDataGridViewTextBoxColumn item_desc;
        private System.Windows.Forms.ContextMenuStrip cmsdgvItem;
        private System.Windows.Forms.ToolStripMenuItem tsmMailReply;
        private System.Windows.Forms.ToolStripMenuItem tsmMailReplyAll;
        private System.Windows.Forms.ToolStripMenuItem tsmMailTrans;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSendMail;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSendIm;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSendSms;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSendFax;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripMenuItem tsmMailNew;
        private System.Windows.Forms.ToolStripMenuItem tsmMailGroup;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripMenuItem tsmMailFlag;
        private System.Windows.Forms.ToolStripMenuItem tsmMailFlag3;
        private System.Windows.Forms.ToolStripMenuItem tsmMailFlag2;
        private System.Windows.Forms.ToolStripMenuItem tsmMailFlag1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem tsmMailTop;
        private System.Windows.Forms.ToolStripMenuItem tsmMailTop1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem tsmMailRead;
        private System.Windows.Forms.ToolStripMenuItem tsmMailRead1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSta1;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSta0;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem tsmMailWarn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripMenuItem tsmMailCopy;
        private System.Windows.Forms.ToolStripMenuItem tsmMailCut;
        private System.Windows.Forms.ToolStripMenuItem tsmMailPaste;
        private System.Windows.Forms.ToolStripMenuItem tsmMailShortCut;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSafe;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSafe1;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSafe2;
        private System.Windows.Forms.ToolStripSeparator tssMailSafe1;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSafe3;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSafe4;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSafe5;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSafe6;
        private System.Windows.Forms.ToolStripSeparator tssMailSafe2;
        private System.Windows.Forms.ToolStripMenuItem tsmMailSafe7;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem tsmMailDel;
        private System.Windows.Forms.ToolStripMenuItem tsmMailRefresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripMenuItem tsmMailProperty;
        private GARDAREX.Win.MyPanel pBodyTop;
        private System.Windows.Forms.ToolStrip tsMenuBus;
        private System.Windows.Forms.ToolStripDropDownButton tsMenuNew;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private GARDAREX.Win.MyToolStripButton tsbReply;
        private GARDAREX.Win.MyToolStripButton tsbTrans;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private GARDAREX.Win.MyToolStripButton tsbMove;
        private GARDAREX.Win.MyToolStripButton tsbDelete;
        private GARDAREX.Win.MyDataGridViewImageColumn myDataGridViewImageColumn1;
        private GARDAREX.Win.MyDataGridViewImageColumn myDataGridViewImageColumn2;
        private GARDAREX.Win.MyDataGridViewImageColumn myDataGridViewImageColumn3;
        private GARDAREX.Win.MyDataGridViewImageColumn myDataGridViewImageColumn4;
        private System.Windows.Forms.ToolStripButton tsbUndo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;

        /// <summary>
        /// An empty _ItemID marks a new record, and the load handler then creates the row and gives
        /// _ItemID a new GUID. _ItemType, _ParentItem and _ParentNamePath come from the constructor
        /// for a new record and from the loaded row for an existing one.
        /// </summary>
        private string _ItemID = "", _ItemType = "", _ParentItem = "", _ParentNamePath = "";
        /// <summary>
        /// Set only in the load handler for an existing record, to its own id, its parent name path
        /// and its item_path1 value.
        /// </summary>
        private string _DisplayItem = "", _DisplayIdPath = "", _DisplayNamePath = "";
        private string _LastSelectionItemID = "";

        /// <summary>
        /// Opens an existing record. Its type and parent are read from the loaded row rather than
        /// passed in.
        /// </summary>
        public FormItemBus(string itemID)
        {
            InitializeComponent();
            this._ItemID = itemID;
        }
        /// <summary>
        /// Prepares a new record of the given type under the given parent. _ItemID stays empty,
        /// which the load handler takes as the signal to build a new row.
        /// </summary>
        public FormItemBus(string itemType, string parentItem, string parentNamePath)
        {
            InitializeComponent();
            this._ItemType = itemType;
            this._ParentItem = parentItem;
            this._ParentNamePath = parentNamePath;
        }

        //开始业务操作
        private void FormItemBus_Load(object sender, EventArgs e)
        {
            dgvItem.ColumnImageList = ResSrv.AppImageList;
            this.Width = ResSrv.GetEnvWidth(this.Width);
            this.Height = ResSrv.GetEnvHeight(this.Height);
            // The same "B11" fetch is made for a new record with an empty id. Its table 0 then
            // supplies the schema for the row added further down.
            this.AppDataSet = AppSrv.ItemDataGet("aop_item", new object[] { this._ItemID, "B11" });
            // The id test comes first, so a new record never reads Rows[0]. An id that matches no
            // row leaves _ItemType empty, and the existing-record branch later disables tabMain
            // and returns.
            if (this._ItemID != "" && this.AppDataSet.Tables[0].Rows.Count > 0)
            {
                this._ItemType = this.AppDataSet.Tables[0].Rows[0]["item_type"].ToString();
                this._ParentItem = this.AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();
                this._ParentNamePath = this.AppDataSet.Tables[0].Rows[0]["item_path2"].ToString();
                this._DisplayItem = this._ItemID;
                this._DisplayNamePath = this._ParentNamePath;
                this._DisplayIdPath = this.AppDataSet.Tables[0].Rows[0]["item_path1"].ToString();
            }

            //加载自定义列
            DataSet tvCol = AppSrv.ItemDataGet("aop_typecol", new object[] { this._ItemType });
            // panelBody1 is shown only when the type defines at least one extra column. Fields are
            // laid out in two columns, with each input 76 pixels right of its label: three fields
            // land at (33,0), (483,0) and (33,28).
            panelBody1.Visible = tvCol.Tables[0].Rows.Count > 0;
            int tvX = 33, tvY = 0;
            foreach (DataRow tvDr in tvCol.Tables[0].Rows)
            {
                string tvDataType = tvDr["typecol_dbtype"].ToString();
                string tvName = tvDr["typecol_name"].ToString();
                string tvColumn = tvDr["typecol_column"].ToString();
                string tvDefault = tvDr["typecol_default"].ToString();
                string tvFormat = tvDr["typecol_format"].ToString();
                string tvBox = tvDr["typecol_box"].ToString();
                string tvList = tvDr["typecol_list"].ToString();
                // ASCII and full-width commas and semicolons, spaces and "、" all become "|"
                // separators. The result, empty or not, is passed through HashItemSrv and replaced
                // by its Join output, which is used only by the drop-down list case.
                if (!string.IsNullOrEmpty(tvList))
                {
                    tvList = tvList.Replace(",", "|").Replace(";", "|").Replace(" ", "|").Replace("，", "|").Replace("；", "|").Replace("、", "|");
                }
                tvList = new HashItemSrv(tvList, false).Join();

                MyLabel tvRowLabel = new MyLabel();
                tvRowLabel.Text = tvName + "：";
                tvRowLabel.AutoSize = true;
                tvRowLabel.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
                tvRowLabel.Location = new System.Drawing.Point(tvX, tvY);
                panelBody1.Controls.Add(tvRowLabel);

                // A typecol_dbtype of "4" always gets a date picker, whatever typecol_box says.
                // Otherwise typecol_box "2" gives a drop-down list, "3" a read-only option box,
                // and any other value a text box. Each control is added to panelBody1 and given
                // its bind table and column before FormLoad is called on it.
                if (tvDataType == "4")
                {
                    MyDateTimePicker tvRowCtrl = new MyDateTimePicker();
                    tvRowCtrl.Width = 347;
                    tvRowCtrl.Location = new System.Drawing.Point(tvX + 76, tvY);
                    panelBody1.Controls.Add(tvRowCtrl);
                    tvRowCtrl.BindTableName = "aop_item";
                    tvRowCtrl.BindColumnName = tvColumn;
                    tvRowCtrl.FormLoad(this);
                    // Only right-hand fields stretch with the form; left-hand ones keep their
                    // fixed width of 347.
                    if (tvX > 33)
                        tvRowCtrl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                }
                else if (tvBox == "2")
                {
                    MyComboBox tvRowCtrl = new MyComboBox();
                    tvRowCtrl.Width = 347;
                    tvRowCtrl.Location = new System.Drawing.Point(tvX + 76, tvY);
                    tvRowCtrl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                    panelBody1.Controls.Add(tvRowCtrl);
                    tvRowCtrl.BindTableName = "aop_item";
                    tvRowCtrl.BindColumnName = tvColumn;
                    tvRowCtrl.DefaultItemList = tvList;
                    tvRowCtrl.FormLoad(this);
                    if (tvX > 33)
                        tvRowCtrl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                }
                else if (tvBox == "3")
                {
                    // The option box cannot be typed into. Its value is picked in FormListBusCol
                    // through myOpteionBox_PopOptionBox, and its Tag carries the field name used
                    // as that dialog's title.
                    MyOptionBox tvRowCtrl = new MyOptionBox();
                    tvRowCtrl.Width = 347;
                    tvRowCtrl.Location = new System.Drawing.Point(tvX + 76, tvY);
                    tvRowCtrl.ReadOnly = true;
                    panelBody1.Controls.Add(tvRowCtrl);
                    tvRowCtrl.BindTableName = "aop_item";
                    tvRowCtrl.BindColumnName = tvColumn;
                    tvRowCtrl.FormLoad(this);
                    tvRowCtrl.Tag = tvName;
                    tvRowCtrl.PopOptionBox += new PopOptionBoxEventHandler(myOpteionBox_PopOptionBox);
                    if (tvX > 33)
                        tvRowCtrl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                }
                else
                {
                    MyTextBox tvRowCtrl = new MyTextBox();
                    tvRowCtrl.Width = 347;
                    tvRowCtrl.Location = new System.Drawing.Point(tvX + 76, tvY);
                    panelBody1.Controls.Add(tvRowCtrl);
                    tvRowCtrl.BindTableName = "aop_item";
                    tvRowCtrl.BindColumnName = tvColumn;
                    tvRowCtrl.FormLoad(this);
                    if (tvX > 33)
                        tvRowCtrl.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                }
                // The format is applied through DataColumnSrv to the AppDataSet column named by
                // typecol_column.
                if (!string.IsNullOrEmpty(tvFormat))
                {
                    new DataColumnSrv(this.AppDataSet.Tables[0].Columns[tvColumn]).DataFormat = tvFormat;
                }
                // A date column defaults to the current time unless typecol_default is non-empty,
                // in which case the text default replaces it. Any exception while setting either
                // default is swallowed, so the column keeps whatever default it had before the
                // failing assignment.
                try
                {
                    if (tvDataType == "4")
                        this.AppDataSet.Tables[0].Columns[tvColumn].DefaultValue = DateTime.Now;
                    if (!string.IsNullOrEmpty(tvDefault))
                        this.AppDataSet.Tables[0].Columns[tvColumn].DefaultValue = tvDefault;
                }
                catch { }
                // After a left-hand field (tvX 33) the next one goes right at 483 on the same row.
                // After a right-hand field tvX returns to 33 and tvY moves down one 28-pixel row.
                if (tvX > 33)
                {
                    tvX = 33;
                    tvY += 28;
                }
                else
                    tvX += 450;
            }

            // For a new record the row is built in memory with creator, owner and log fields set
            // to the session user and current time, order number 10, and a path of the parent name
            // path plus "\......". It reaches the store only when saved.
            if (this._ItemID == "")
            {
                DataRow tvDr = this.AppDataSet.Tables[0].NewRow();
                this._ItemID = AppSrv.NewGuid;
                tvDr["item_id"] = this._ItemID;
                tvDr["item_org"] = AppSrv.SessionOrgGod;
                tvDr["item_type"] = this._ItemType;
                tvDr["item_name"] = "";
                tvDr["item_parent"] = this._ParentItem;
                tvDr["item_read"] = "0";
                tvDr["item_sta"] = "1";
                tvDr["item_del"] = "0";
                tvDr["item_link"] = "0";
                tvDr["item_flag"] = "3";
                tvDr["item_no"] = 10;
                tvDr["item_imp"] = "2";
                tvDr["item_own"] = AppSrv.SessionUserID;
                tvDr["item_ownname"] = AppSrv.SessionUserName;
                tvDr["item_firstuser"] = AppSrv.SessionUserName;
                tvDr["item_firstdate"] = DateTime.Now;
                tvDr["item_loguser"] = AppSrv.SessionUserName;
                tvDr["item_logdate"] = DateTime.Now;
                tvDr["item_path2"] = this._ParentNamePath + "\\......";
                tvDr["item_rootpath2"] = this._ParentNamePath + "\\......";
                this.AppDataSet.Tables[0].Rows.Add(tvDr);
                // tabPage5 is removed while the record is new.
                this.tabMain.TabPages.Remove(tabPage5);
                // Mono leaves the page that moves up into the selection hidden.
                this.tabPage1.Show();
                // The type defaults are applied only if all five extended properties are present
                // on the aop_typecol result. Type name, image and body template go into the row. A
                // non-empty type1path1 moves the record under that parent, and type1item1 becomes
                // the name path that replaces the placeholder item_path2.
                if (tvCol.Tables[0].ExtendedProperties.ContainsKey("__gardarex_type1name") &&
                    tvCol.Tables[0].ExtendedProperties.ContainsKey("__gardarex_type1imag") &&
                    tvCol.Tables[0].ExtendedProperties.ContainsKey("__gardarex_type1doc") &&
                    tvCol.Tables[0].ExtendedProperties.ContainsKey("__gardarex_type1path1") &&
                    tvCol.Tables[0].ExtendedProperties.ContainsKey("__gardarex_type1item1"))
                {
                    tvDr["type1_name"] = tvCol.Tables[0].ExtendedProperties["__gardarex_type1name"].ToString();
                    tvDr["type1_imag"] = tvCol.Tables[0].ExtendedProperties["__gardarex_type1imag"].ToString();
                    tvDr["item_body"] = tvCol.Tables[0].ExtendedProperties["__gardarex_type1doc"].ToString();
                    if (!string.IsNullOrEmpty(tvCol.Tables[0].ExtendedProperties["__gardarex_type1path1"].ToString()))
                    {
                        this._ParentItem = tvCol.Tables[0].ExtendedProperties["__gardarex_type1path1"].ToString();
                        this._ParentNamePath = tvCol.Tables[0].ExtendedProperties["__gardarex_type1item1"].ToString();
                        tvDr["item_parent"] = this._ParentItem;
                        tvDr["item_path2"] = this._ParentNamePath;
                    }
                }
                // The title joins the parent name path, a fixed new-item marker and the type name
                // now held in the row.
                this.Text = this._ParentNamePath + "\\新建" + tvDr["type1_name"].ToString() + "......";
            }
            else
            {
                // An existing record with no data leaves the form open with tabMain disabled and
                // nothing bound.
                if (this.AppDataSet.Tables.Count == 0 || this.AppDataSet.Tables[0].Rows.Count == 0)
                { this.tabMain.Enabled = false; return; }
                // Without right "3", every common control on the form is set read-only. Without
                // right "4", only the owner field is disabled.
                if (!AppSrv.ItemRightGet(this._ItemID, "3"))
                {
                    ICommonControl[] tvcc = AppSrv.GetICommonControls(this);
                    foreach (ICommonControl t1 in tvcc)
                    {
                        t1.SetReadOnly(true);
                    }
                }
                if (!AppSrv.ItemRightGet(this._ItemID, "4"))
                {
                    this.DbItemOwnName.Enabled = false;
                }
                // For an existing record, item_loguser and item_logdate get IsUpdate false through
                // DataColumnSrv, while a new row sets them explicitly above.
                new DataColumnSrv(this.AppDataSet.Tables[0].Columns["item_loguser"]).IsUpdate = false;
                new DataColumnSrv(this.AppDataSet.Tables[0].Columns["item_logdate"]).IsUpdate = false;
                this.Text = this.AppDataSet.Tables[0].Rows[0]["item_path2"].ToString() + "......";
                // BuildNewStripItem and RefreshItemBus run only for an existing record, after
                // rights and column flags are set.
                this.BuildNewStripItem();
                this.RefreshItemBus();
            }
            // Rows[0] is read here for both branches; for a new record it is the row just added.
            this.tsMenuType.Text = this.AppDataSet.Tables[0].Rows[0]["type1_name"].ToString();
            this.tsMenuType.Image = ResSrv.GetImageFromKey(this.AppDataSet.Tables[0].Rows[0]["type1_imag"].ToString());
            // An existing record with no row already returned in the branch above, before Rows[0]
            // was read.
            if (this.AppDataSet.Tables.Count == 0 || this.AppDataSet.Tables[0].Rows.Count == 0)
            { this.tabMain.Enabled = false; return; }

            // The body HTML is loaded into DbItemBody before BindData. DbChildMan is unbound
            // before being bound to the aop_itemman table.
            this.DbItemBody.BodyHtml = this.AppDataSet.Tables[0].Rows[0]["item_body"].ToString();
            this.BindData();
            this.DbChildMan.UnBindData();
            this.DbChildMan.BindData(this.AppDataSet.Tables["aop_itemman"], "", "");
            this.Show();
            this.DbItemName.Focus();
        }

        /// <summary>
        /// Handles a click on a type-defined option box, and returns null for anything but an
        /// action click. The dialog is opened for the record type and the box's bound column; on
        /// OK, a string result that differs from the current value is written into the bound row.
        /// The method returns the value the row now holds: old "A" and chosen "B" returns "B",
        /// while cancel or an unchanged choice returns "A". A sender that is not a MyOptionBox gets
        /// an empty string.
        /// </summary>
        private Object myOpteionBox_PopOptionBox(object sender, PopOptionBoxEventArgs e)
        {
            MyOptionBox tvsender = sender as MyOptionBox;
            if (tvsender != null)
            {
                if (!e.IsActionClick) return null;
                string tvOldValue = e.DataRow[tvsender.BindColumnName].ToString();
                FormListBusCol tvForm = new FormListBusCol(this._ItemType, tvsender.BindColumnName);
                tvForm.Text = tvsender.Tag as string;
                if (tvForm.ShowDialog() == DialogResult.OK)
                {
                    string tvRev = tvForm.Message as string;
                    if (tvRev != null && tvRev != tvOldValue)
                    {
                        e.DataRow[tvsender.BindColumnName] = tvRev;
                        tvOldValue = tvRev;
                    }
                }
                tvsender.Focus();
                return tvOldValue;
            }
            return "";
        }

        /// <summary>
        /// Adds an aop_itemman row, built in a schema-only Clone of AppDataSet and edited in
        /// FormItemCard. AppDataSet changes only when the card returns OK with a DataSet, which is
        /// then merged in. OK with no DataSet deletes the row from the copy and merges nothing, and
        /// any other result simply discards the copy.
        /// </summary>
        private void bManAdd_Click(object sender, EventArgs e)
        {
            this.tabMain.SelectTab(this.tabPage1);
            DataSet tvds = this.AppDataSet.Clone();
            DataRow tvDr = tvds.Tables["aop_itemman"].NewRow();
            tvDr["itemman_org"] = AppSrv.SessionOrgGod;
            tvDr["itemman_item"] = this._ItemID;
            tvDr["itemman_id"] = AppSrv.NewGuid;
            tvDr["itemman_name"] = "";
            tvDr["itemman_tel"] = "";
            tvDr["itemman_mobi"] = "";
            tvDr["itemman_fax"] = "";
            tvDr["itemman_mail"] = "";
            tvDr["itemman_msn"] = "";
            tvDr["itemman_qq"] = "";
            tvDr["itemman_ali"] = "";
            tvDr["itemman_desc"] = "";
            // The order number is ten times one more than the current row count, rows marked
            // deleted included. With two rows, the new one gets 30.
            tvDr["itemman_no"] = (this.AppDataSet.Tables["aop_itemman"].Rows.Count + 1) * 10;
            tvDr["itemman_firstuser"] = AppSrv.SessionUserName;
            tvDr["itemman_firstdate"] = DateTime.Now;
            tvDr["itemman_lastuser"] = AppSrv.SessionUserName;
            tvDr["itemman_lastdate"] = DateTime.Now;
            tvds.Tables["aop_itemman"].Rows.Add(tvDr);
            FormItemCard tvForm = new FormItemCard(tvds);
            if (tvForm.ShowDialog() == DialogResult.OK)
            {
                tvds = tvForm.Message as DataSet;
                if (tvds == null)
                {
                    tvDr.Delete();
                    return;
                }//撤消查看
                // After a merge the form is flagged as edited, so closing asks for confirmation,
                // and the list is rebound to show the new row.
                this.AppDataSet.Merge(tvds);
                this.AppIsEditing = true;
                this.DbChildMan.UnBindData();
                this.DbChildMan.BindData(this.AppDataSet.Tables["aop_itemman"], "", "");
            }
        }

        //明细卡片
        private System.Windows.Forms.Control DbChildMan_RowDataBound(object sender, RowDataBounEventArgs e)
        {
            // Builds one card per aop_itemman row from itemman_name, tel, mobi, fax, mail, msn, qq
            // and desc. The current DbItemName text is the second argument and an empty string the
            // last; itemman_ali is not passed. Each card's ItemClicked goes to
            // pageChildMan_ItemClicked.
            PageChildMan tvPage = new PageChildMan
                (e.DataRow["itemman_name"].ToString(), this.DbItemName.Text,
                 e.DataRow["itemman_tel"].ToString(), e.DataRow["itemman_mobi"].ToString(), e.DataRow["itemman_fax"].ToString(), e.DataRow["itemman_mail"].ToString(),
                 e.DataRow["itemman_msn"].ToString(), e.DataRow["itemman_qq"].ToString(), e.DataRow["itemman_desc"].ToString(), "");
            tvPage.ItemClicked += new EventHandler(this.pageChildMan_ItemClicked);
            return tvPage;
        }
        /// <summary>
        /// Edits the row held in a card's Tag by importing it into a schema-only copy and showing
        /// FormItemCard. On OK, no returned DataSet deletes the original row, and a returned
        /// DataSet is merged into AppDataSet; either way the form is flagged as edited and the list
        /// rebound. Any other result changes nothing. A MyPictureBox sender only gets a fixed
        /// notice.
        /// </summary>
        private void pageChildMan_ItemClicked(object sender, EventArgs e)
        {
            if (sender is PageChildMan)
            {
                PageChildMan tvsender = sender as PageChildMan;
                if (tvsender != null && tvsender.Tag is DataRow)
                {
                    DataRow tvDr = tvsender.Tag as DataRow;
                    DataSet tvds = this.AppDataSet.Clone();
                    tvds.Tables["aop_itemman"].ImportRow(tvDr);
                    FormItemCard tvForm = new FormItemCard(tvds);
                    if (tvForm.ShowDialog() == DialogResult.OK)
                    {
                        tvds = tvForm.Message as DataSet;
                        if (tvds == null)
                        {
                            tvDr.Delete();
                        }//撤消查看
                        else
                        {
                            this.AppDataSet.Merge(tvds);
                        }
                        this.AppIsEditing = true;
                        this.DbChildMan.UnBindData();
                        this.DbChildMan.BindData(this.AppDataSet.Tables["aop_itemman"], "", "");
                    }
                }
            }
            else if (sender is MyPictureBox)
            {
                this.MessageBoxShow("抱歉,当前功能暂时未开通!", false);
            }
        }

        /// <summary>
        /// AppEndEdit runs before AppIsEditing is read. Closing is cancelled only when AppCanClose
        /// is false, edits are flagged and the user cancels the discard prompt. tsMenuSave_Click
        /// clears AppIsEditing before Close, so a successful save closes without this prompt.
        /// </summary>
        private void FormItemBus_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.AppEndEdit();
            if (!this.AppCanClose && this.AppIsEditing &&
                this.MessageBoxShow("【" + this.DbItemName.Text + "】资料已发生改变，确认放弃？", true) ==
                System.Windows.Forms.DialogResult.Cancel)
            {
                e.Cancel = true; return;
            }
        }

        /// <summary>
        /// Picking the entry already shown does nothing. A new pick copies text, image and Tag to
        /// the button, and a non-empty string Tag replaces the body HTML while an empty one keeps
        /// it. The image's Tag goes into item_imag and the entry text into item_busty.
        /// </summary>
        private void tsMenuType_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (tsMenuType.Text != e.ClickedItem.Text)
            {
                tsMenuType.Text = e.ClickedItem.Text;
                tsMenuType.Image = e.ClickedItem.Image;
                tsMenuType.Tag = e.ClickedItem.Tag;
                string tvTag = tsMenuType.Tag as string;
                if (!string.IsNullOrEmpty(tvTag))
                {
                    this.DbItemBody.BodyHtml = tvTag;
                }
                this.AppDataSet.Tables[0].Rows[0]["item_imag"] = tsMenuType.Image.Tag;
                this.AppDataSet.Tables[0].Rows[0]["item_busty"] = tsMenuType.Text;
            }
        }
        /// <summary>
        /// There is no same-value check here. The clicked item's Tag must be set, since its
        /// ToString result becomes item_flag.
        /// </summary>
        private void tsMenuFlag_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            tsMenuFlag.Text = e.ClickedItem.Text;
            tsMenuFlag.Image = e.ClickedItem.Image;
            tsMenuFlag.Tag = e.ClickedItem.Tag;
            string tvTag = tsMenuFlag.Tag.ToString();
            this.AppDataSet.Tables[0].Rows[0]["item_flag"] = tvTag;
        }

        /// <summary>
        /// The name must be non-empty after trimming. ItemNameCheck returning -1 rejects the name
        /// outright, 0 asks for confirmation, and any other value goes ahead. Each early return
        /// resets the wait cursor.
        /// </summary>
        private void tsMenuSave_Click(object sender, EventArgs e)
        {
            this.DbItemName.Text = this.DbItemName.Text.Trim();
            // Type and parent are taken from the bound row at save time and feed the name check.
            string tvItemType = this.AppDataSet.Tables[0].Rows[0]["item_type"].ToString();
            string tvItemParent = this.AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();
            this.Cursor = Cursors.WaitCursor;
            string tvName = this.DbItemName.Text.Trim();
            if (tvName == "")
            {
                this.MessageBoxShow("【名称】不能为空", false);
                this.Cursor = Cursors.Default;
                return;
            }
            string tvMsg = "";
            int tvCheck = AppSrv.ItemNameCheck(tvName, tvItemType, tvItemParent, this._ItemID, out tvMsg);
            if (tvCheck == -1)
            {
                this.MessageBoxShow("【" + tvName + "】已存在,不允许重名！", tvMsg, false);
                this.Cursor = Cursors.Default;
                return;
            }//已存在,不允许重名！
            else if (tvCheck == 0 && this.MessageBoxShow("【" + tvName + "名称】已存在,确认继续？", tvMsg, true) == DialogResult.Cancel)
            {
                this.Cursor = Cursors.Default;
                return;
            }//仍然覆盖
            bool tvUnBound = false;
            try
            {
                // The editor's HTML is written to the row only when it differs from the stored
                // value.
                if (this.DbItemBody.BodyHtml != this.AppDataSet.Tables[0].Rows[0]["item_body"].ToString())
                {
                    this.AppDataSet.Tables[0].Rows[0]["item_body"] = this.DbItemBody.BodyHtml;
                }
                // Last-edit and read stamps are set only when edits were flagged.
                if (this.AppIsEditing)
                {
                    this.AppDataSet.Tables[0].Rows[0]["item_lastuser"] = AppSrv.SessionUserName;
                    this.AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
                    this.AppDataSet.Tables[0].Rows[0]["item_readuser"] = AppSrv.SessionUserName;
                    this.AppDataSet.Tables[0].Rows[0]["item_readdate"] = DateTime.Now;
                }
                // Controls are unbound before the dataset goes to ItemDataSet. tvUnBound lets the
                // catch rebind them only if this step was reached, so a failed save leaves the
                // form showing its data.
                this.UnBindData();
                tvUnBound = true;
                AppSrv.ItemDataSet("B11", this.AppDataSet, new object[] { });
                // AppIsEditing is cleared before Close so the closing handler does not ask again.
                // _ParentItem is re-read from the row before the frame refresh.
                this.AppIsEditing = false;
                this.Cursor = Cursors.Default;
                this._ParentItem = this.AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();
                AppSrv.AppFrame.RefreshItem(this._ItemID, "B11", this._ParentItem);
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // On any failure the form stays open and shows the exception message, with the
                // full exception text as detail.
                this.Cursor = Cursors.Default;
                if (tvUnBound) this.BindData();
                this.MessageBoxShow(ex.Message, ex.ToString(), false); return;
            }
        }

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each browser tab is filled only when it is selected and TabPageIsLoad reports it as
            // not yet loaded.
            if (this.tabMain.SelectedTab == this.tabPage2 && !this.tabMain.TabPageIsLoad(this.tabPage2))
            {
                // item_map is used when it is a non-empty string. A DBNull or empty value falls
                // back to a map address built from the address box text. A result that is not an
                // absolute URI leaves the map page untouched.
                string tvMapUrl = this.AppDataSet.Tables[0].Rows[0]["item_map"] as string;
                if (string.IsNullOrEmpty(tvMapUrl))
                {
                    tvMapUrl = AppSrv.GetMapUrl(this.DbItemAddr.Text);
                }
                Uri tvMapUri;
                if (!Uri.TryCreate(tvMapUrl, UriKind.Absolute, out tvMapUri))
                    return;

                // Before the browser has a document, Url is set directly; after that, the existing
                // document window navigates.
                if (webMap.Document == null)
                    this.webMap.Url = tvMapUri;
                else
                    this.webMap.Document.Window.Navigate(tvMapUrl);
            }
            else if (this.tabMain.SelectedTab == this.tabPage4 && !this.tabMain.TabPageIsLoad(this.tabPage4))
            {
                // The search address comes from the stored item_name. Any exception, including an
                // invalid URI, falls back to a fixed search-engine address.
                try
                {
                    string tvItemName = this.AppDataSet.Tables[0].Rows[0]["item_name"] as string;
                    this.webSearch.Url = new Uri(AppSrv.GetSearchUrl(tvItemName));
                }
                catch
                {
                    this.webSearch.Url = new Uri("http://www.baidu.com");
                }
            }
        }
    }
}
