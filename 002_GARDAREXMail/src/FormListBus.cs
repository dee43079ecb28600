/*
 * A dialog that lists items fetched page by page from AppSrv under the key "aop_itembus", lets the
 * user search and pick one, and returns the pick in Message as a HashItem of item_name and
 * item_id, with DialogResult.OK. Loading and paging both replace AppDataSet and rebind the pager,
 * with the Load handler asking for page 1. The edit button switches between a read-only picking
 * mode and an editable mode, tracked as "0" or "1" in its Tag. Leaving edit mode saves the whole
 * AppDataSet through AppSrv.ItemDataSet and filters the grid back to rows with busph_sta '1'.
 * Picking, by double click or OK, works only outside edit mode.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using GARDAREX.Win;
using GARDAREX.Common;

namespace GARDAREX.Mail
{
    public class FormListBus : MyForm
    {
        private string _busphID = "";//客户阶段ID

        /// <summary>
        /// InitializeComponent runs first, so every control exists before the id is stored.
        /// </summary>
        public FormListBus(string busphID)
        {
            InitializeComponent();
            _busphID = busphID;
        }

        #region 窗体事件响应

        /// <summary>
        /// Binds through the base form first, then hands the first table to the pager in its simple
        /// style.
        /// </summary>
        private void FormListBus_Load(object sender, EventArgs e)
        {
            this.AppDataSet = AppSrv.ItemDataGet("aop_itembus", new object[] { 1 });
            base.BindData();
            this.pageItem.BindPage(this.AppDataSet.Tables[0], PageBoxStyle.Simple);
        }

        /// <summary>
        /// Fills defaults for a row created in the table, stamping the current org and user as both
        /// creator and last editor.
        /// </summary>
        private void FormListBusty_TableNewRow(object sender, DataTableNewRowEventArgs e)
        {
            e.Row["busph_org"] = AppSrv.SessionOrgGod;
            e.Row["busph_id"] = AppSrv.NewGuid;
            e.Row["busph_name"] = "新建...";
            e.Row["busph_sta"] = "1";
            // The row is not in Rows yet when this fires, so with 3 existing rows the new one gets
            // 3 * 10 + 10 = 40, leaving gaps of ten for later ordering.
            e.Row["busph_no"] = e.Row.Table.Rows.Count * 10 + 10;
            e.Row["busph_firstuser"] = AppSrv.SessionUserID;
            e.Row["busph_firstdate"] = DateTime.Now;
            e.Row["busph_lastuser"] = AppSrv.SessionUserID;
            e.Row["busph_lastdate"] = DateTime.Now;
        }

        /// <summary>
        /// Only edits refresh the last-editor stamp. Adds, deletes and commits leave it as it is.
        /// </summary>
        private void FormListBusty_RowChanged(object sender, DataRowChangeEventArgs e)
        {
            if (e.Action == DataRowAction.Change)
            {
                e.Row["busph_lastuser"] = AppSrv.SessionUserID;
                e.Row["busph_lastdate"] = DateTime.Now;
            }
        }

        #endregion

        /// <summary>
        /// All grid and filter changes happen between UnBindData and BindData, so the rebind picks
        /// up the new mode.
        /// </summary>
        private void bEdit_Click(object sender, EventArgs e)
        {
            string tag = bEdit.Tag.ToString();
            base.UnBindData();
            // Tag "0" is picking mode, so this branch enters edit mode. The empty filter shows
            // every row whatever its busph_sta, and OK is disabled so nothing can be picked
            // mid-edit.
            if (tag == "0")
            {
                dgvItem.FixRowFilter = "";
                toolTip1.SetToolTip(bEdit, "保存");
                this.dgvItem.AllowUserToAddRows = true;
                this.dgvItem.AllowUserToDeleteRows = true;
                this.bOk.Enabled = false;
                this.dgvItem.ReadOnly = false;
                this.dgvItem.SelectionMode = DataGridViewSelectionMode.CellSelect;
            }
            else
            {
                // Leaving edit mode saves before the busph_sta='1' filter goes back on, so rows
                // set to another status are stored and then hidden.
                AppSrv.ItemDataSet("", this.AppDataSet);
                dgvItem.FixRowFilter = "busph_sta='1'";
                toolTip1.SetToolTip(bEdit, "编辑");
                this.dgvItem.AllowUserToAddRows = false;
                this.dgvItem.AllowUserToDeleteRows = false;
                this.bOk.Enabled = true;
                this.dgvItem.ReadOnly = true;
                this.dgvItem.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            }
            base.BindData();
            // The tag flips only after the mode switch, and the icon follows the new tag: "0"
            // shows the same image the designer sets at start.
            tag = tag == "0" ? "1" : "0";
            bEdit.Tag = tag;
            bEdit.Image = tag == "0" ? Properties.Resources._990256 : Properties.Resources._990225;
        }

        private void bSearch_Click(object sender, EventArgs e)
        {
            // An empty search box or an empty grid ends the search at once.
            if (tbSearch.OneValue.ToString() == "" || this.dgvItem.Rows.Count <= 0)
            {
                return;
            }
            // The search starts after the current row (or after row 0 when none is current), runs
            // to the end, then wraps from the top. The current row (or row 0) is checked last, at
            // the end of the wrap. Only the first column is matched, and
            // the first hit is selected.
            int num = (this.dgvItem.CurrentRow == null) ? 0 : this.dgvItem.CurrentRow.Index;
            // With 5 rows and row 2 current, rows 3 and 4 are tried first, then 0, 1 and 2.
            for (int i = num + 1; i < this.dgvItem.Rows.Count; i++)
            {
                object value = this.dgvItem.Rows[i].Cells[0].Value;
                if (value != null && value.ToString().Contains(this.tbSearch.Text))
                {
                    this.dgvItem.CurrentCell = this.dgvItem.Rows[i].Cells[0];
                    this.dgvItem.Rows[i].Selected = true;
                    return;
                }
            }
            for (int i = 0; i <= num; i++)
            {
                object value = this.dgvItem.Rows[i].Cells[0].Value;
                if (value != null && value.ToString().Contains(this.tbSearch.Text))
                {
                    this.dgvItem.CurrentCell = this.dgvItem.Rows[i].Cells[0];
                    this.dgvItem.Rows[i].Selected = true;
                    return;
                }
            }
        }

        private void dgvItem_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Ignored in edit mode and on header clicks, where the row or column index is -1.
            if (bEdit.Tag.ToString() == "1" ||
                e.ColumnIndex < 0 ||
                e.RowIndex < 0)
            {
                return;
            }
            // The result comes from the grid's first selected data row, not from e.RowIndex.
            base.Message = new HashItem(dgvItem.SelectedDataRows[0]["item_name"].ToString(), dgvItem.SelectedDataRows[0]["item_id"].ToString());
            base.DialogResult = DialogResult.OK;
        }

        private void pageItem_PageIndexChanged(object sender, EventArgs e)
        {
            // Fetches the requested page and rebinds only the pager, unlike the Load handler,
            // which also calls BindData.
            base.AppDataSet = GARDAREX.Win.AppSrv.ItemDataGet("aop_itembus", new object[] { this.pageItem.PageIndex });
            this.pageItem.BindPage(this.AppDataSet.Tables[0], PageBoxStyle.Simple);
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // Without a selection, a message is shown and the dialog stays open.
            if (dgvItem.SelectedDataRows == null || dgvItem.SelectedDataRows.Count < 1)
            {
                MessageBoxShow("必须选定【客户阶段】", false);
                return;
            }
            base.Message = new HashItem(dgvItem.SelectedDataRows[0]["item_name"].ToString(), dgvItem.SelectedDataRows[0]["item_id"].ToString());
            base.DialogResult = DialogResult.OK;
        }

        #region 引用ERP窗体自动生成代码

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// bEdit starts with Tag "0" and disabled. The grid's only column shows item_name, and
        /// bCancel closes the dialog through its DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bSearch = new GARDAREX.Win.MyButton();
            this.tbSearch = new GARDAREX.Win.MyTextBox();
            this.bCancel = new GARDAREX.Win.MyButton();
            this.bOk = new GARDAREX.Win.MyButton();
            this.dgvItem = new GARDAREX.Win.MyDataGridView();
            this.bEdit = new GARDAREX.Win.MyButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pageItem = new GARDAREX.Win.MyPageBox();
            this.dataGridViewTextBoxColumn1 = new GARDAREX.Win.MyDataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.SuspendLayout();
            // 
            // bSearch
            // 
            this.bSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bSearch.CanReadOnly = true;
            this.bSearch.Image = global::GARDAREX.Mail.Properties.Resources._990104;
            this.bSearch.Location = new System.Drawing.Point(351, 10);
            this.bSearch.MouseDownImage = null;
            this.bSearch.MouseEnterImage = null;
            this.bSearch.Name = "bSearch";
            this.bSearch.Selected = false;
            this.bSearch.Size = new System.Drawing.Size(25, 25);
            this.bSearch.TabIndex = 15;
            this.bSearch.TransparentColor = System.Drawing.Color.Transparent;
            this.bSearch.UseVisualStyleBackColor = true;
            this.bSearch.Click += new System.EventHandler(this.bSearch_Click);
            // 
            // tbSearch
            // 
            this.tbSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSearch.CanReadOnly = true;
            this.tbSearch.ForeColor = System.Drawing.SystemColors.WindowText;
            this.tbSearch.InsideTextTip = "请输入搜索内容...";
            this.tbSearch.Location = new System.Drawing.Point(16, 13);
            this.tbSearch.Name = "tbSearch";
            this.tbSearch.Size = new System.Drawing.Size(334, 21);
            this.tbSearch.TabIndex = 14;
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(314, 300);
            this.bCancel.MouseDownImage = null;
            this.bCancel.MouseEnterImage = null;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(88, 23);
            this.bCancel.TabIndex = 13;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.CanReadOnly = true;
            this.bOk.Location = new System.Drawing.Point(220, 300);
            this.bOk.MouseDownImage = null;
            this.bOk.MouseEnterImage = null;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(88, 23);
            this.bOk.TabIndex = 12;
            this.bOk.Text = "确认";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // dgvItem
            // 
            this.dgvItem.AllowUserToAddRows = false;
            this.dgvItem.AllowUserToDeleteRows = false;
            this.dgvItem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvItem.BackgroundColor = System.Drawing.Color.White;
            this.dgvItem.BindTableName = "aop_item";
            this.dgvItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvItem.CanReadOnly = true;
            this.dgvItem.ColumnHeadersHeight = 25;
            this.dgvItem.ColumnImageList = null;
            this.dgvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.dgvItem.DisplayRowNumber = true;
            this.dgvItem.EnableHeadersVisualStyles = false;
            this.dgvItem.Location = new System.Drawing.Point(16, 39);
            this.dgvItem.MultiSelect = false;
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.ReadOnly = true;
            this.dgvItem.RowHeadersWidth = 20;
            this.dgvItem.RowTemplate.Height = 23;
            this.dgvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItem.ShowEditingIcon = false;
            this.dgvItem.Size = new System.Drawing.Size(385, 215);
            this.dgvItem.TabIndex = 78;
            this.dgvItem.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItem_CellDoubleClick);
            // 
            // bEdit
            // 
            this.bEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bEdit.CanReadOnly = true;
            this.bEdit.Enabled = false;
            this.bEdit.Image = global::GARDAREX.Mail.Properties.Resources._990256;
            this.bEdit.Location = new System.Drawing.Point(376, 10);
            this.bEdit.MouseDownImage = null;
            this.bEdit.MouseEnterImage = null;
            this.bEdit.Name = "bEdit";
            this.bEdit.Selected = false;
            this.bEdit.Size = new System.Drawing.Size(25, 25);
            this.bEdit.TabIndex = 79;
            this.bEdit.Tag = "0";
            this.toolTip1.SetToolTip(this.bEdit, "编辑");
            this.bEdit.TransparentColor = System.Drawing.Color.Transparent;
            this.bEdit.UseVisualStyleBackColor = true;
            this.bEdit.Click += new System.EventHandler(this.bEdit_Click);
            // 
            // pageItem
            // 
            this.pageItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pageItem.BackColor = System.Drawing.Color.Transparent;
            this.pageItem.Location = new System.Drawing.Point(16, 260);
            this.pageItem.Name = "pageItem";
            this.pageItem.Size = new System.Drawing.Size(385, 29);
            this.pageItem.TabIndex = 80;
            this.pageItem.PageIndexChanged += new System.EventHandler(this.pageItem_PageIndexChanged);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "item_name";
            this.dataGridViewTextBoxColumn1.HeaderText = "客户";
            this.dataGridViewTextBoxColumn1.HeadImage = null;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // FormListBus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(418, 335);
            this.Controls.Add(this.pageItem);
            this.Controls.Add(this.bEdit);
            this.Controls.Add(this.dgvItem);
            this.Controls.Add(this.bSearch);
            this.Controls.Add(this.tbSearch);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.MinimizeBox = false;
            this.Name = "FormListBus";
            this.Text = "客户列表";
            this.Load += new System.EventHandler(this.FormListBus_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private IContainer components;
        private MyButton bSearch;
        private MyTextBox tbSearch;
        private MyButton bCancel;
        private MyButton bOk;
        private MyDataGridView dgvItem;
        private MyButton bEdit;
        private ToolTip toolTip1;
        private MyPageBox pageItem;
        private MyDataGridViewTextBoxColumn dataGridViewTextBoxColumn1;

        #endregion
    }
}
