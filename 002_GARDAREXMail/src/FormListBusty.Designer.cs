using GARDAREX.Win;
using GARDAREX.Mail.Properties;

namespace GARDAREX.Mail
{
    partial class FormListBusty
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bSearch = new GARDAREX.Win.MyButton();
            this.tbSearch = new GARDAREX.Win.MyTextBox();
            this.bCancel = new GARDAREX.Win.MyButton();
            this.bOk = new GARDAREX.Win.MyButton();
            this.dgvItem = new GARDAREX.Win.MyDataGridView();
            this.dataGridViewTextBoxColumn1 = new GARDAREX.Win.MyDataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column4 = new GARDAREX.Win.MyDataGridViewTextBoxColumn();
            this.bEdit = new GARDAREX.Win.MyButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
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
            this.dgvItem.BindTableName = "aop_busty";
            this.dgvItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvItem.CanReadOnly = true;
            this.dgvItem.ColumnHeadersHeight = 25;
            this.dgvItem.ColumnImageList = null;
            this.dgvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewCheckBoxColumn1,
            this.Column4});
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
            this.dgvItem.Size = new System.Drawing.Size(386, 248);
            this.dgvItem.TabIndex = 78;
            this.dgvItem.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItem_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "busty_name";
            this.dataGridViewTextBoxColumn1.HeaderText = "客户类别";
            this.dataGridViewTextBoxColumn1.HeadImage = null;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "busty_sta";
            this.dataGridViewCheckBoxColumn1.FalseValue = "0";
            this.dataGridViewCheckBoxColumn1.HeaderText = "启用";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.TrueValue = "1";
            this.dataGridViewCheckBoxColumn1.Width = 40;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "busty_no";
            this.Column4.HeaderText = "序号";
            this.Column4.HeadImage = null;
            this.Column4.Name = "Column4";
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column4.Width = 40;
            // 
            // bEdit
            // 
            this.bEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bEdit.CanReadOnly = true;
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
            // FormListBusty
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(418, 335);
            this.Controls.Add(this.bEdit);
            this.Controls.Add(this.dgvItem);
            this.Controls.Add(this.bSearch);
            this.Controls.Add(this.tbSearch);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.MinimizeBox = false;
            this.Name = "FormListBusty";
            this.Text = "客户类别";
            this.Load += new System.EventHandler(this.FormListBusty_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MyButton bSearch;
        private MyTextBox tbSearch;
        private MyButton bCancel;
        private MyButton bOk;
        private MyDataGridView dgvItem;
        private MyDataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private MyDataGridViewTextBoxColumn Column4;
        private MyButton bEdit;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
