namespace GARDAREX.Mail
{
    partial class FormListFav
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bCancel = new GARDAREX.Win.MyButton();
            this.bOk = new GARDAREX.Win.MyButton();
            this.dgvItem = new GARDAREX.Win.MyDataGridView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bDel = new GARDAREX.Win.MyButton();
            this.dataGridViewTextBoxColumn1 = new GARDAREX.Win.MyDataGridViewTextBoxColumn();
            this.Column1 = new GARDAREX.Win.MyDataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column4 = new GARDAREX.Win.MyDataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.SuspendLayout();
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(430, 300);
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
            this.bOk.Location = new System.Drawing.Point(336, 300);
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
            this.dgvItem.BindTableName = "aop_tabs";
            this.dgvItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvItem.CanReadOnly = true;
            this.dgvItem.ColumnHeadersHeight = 25;
            this.dgvItem.ColumnImageList = null;
            this.dgvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Column1,
            this.dataGridViewCheckBoxColumn1,
            this.Column4});
            this.dgvItem.DisplayRowNumber = true;
            this.dgvItem.EnableHeadersVisualStyles = false;
            this.dgvItem.Location = new System.Drawing.Point(16, 12);
            this.dgvItem.MultiSelect = false;
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.RowHeadersWidth = 20;
            this.dgvItem.RowTemplate.Height = 23;
            this.dgvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItem.ShowEditingIcon = false;
            this.dgvItem.Size = new System.Drawing.Size(502, 275);
            this.dgvItem.TabIndex = 78;
            this.dgvItem.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItem_RowEnter);
            // 
            // bDel
            // 
            this.bDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bDel.CanReadOnly = true;
            this.bDel.Enabled = false;
            this.bDel.Location = new System.Drawing.Point(16, 300);
            this.bDel.MouseDownImage = null;
            this.bDel.MouseEnterImage = null;
            this.bDel.Name = "bDel";
            this.bDel.Selected = false;
            this.bDel.Size = new System.Drawing.Size(88, 23);
            this.bDel.TabIndex = 79;
            this.bDel.Text = "删除";
            this.bDel.TransparentColor = System.Drawing.Color.Transparent;
            this.bDel.UseVisualStyleBackColor = true;
            this.bDel.Click += new System.EventHandler(this.bDel_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "tabs_name";
            this.dataGridViewTextBoxColumn1.HeaderText = "名称";
            this.dataGridViewTextBoxColumn1.HeadImage = null;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.DataPropertyName = "item_path2";
            this.Column1.HeaderText = "路径";
            this.Column1.HeadImage = null;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.DataPropertyName = "tabs_type";
            this.dataGridViewCheckBoxColumn1.FalseValue = "0";
            this.dataGridViewCheckBoxColumn1.HeaderText = "公共";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.ReadOnly = true;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.dataGridViewCheckBoxColumn1.TrueValue = "1";
            this.dataGridViewCheckBoxColumn1.Width = 40;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "tabs_no";
            this.Column4.HeaderText = "序号";
            this.Column4.HeadImage = null;
            this.Column4.Name = "Column4";
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column4.Width = 40;
            // 
            // FormListFav
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(534, 335);
            this.Controls.Add(this.bDel);
            this.Controls.Add(this.dgvItem);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.MinimizeBox = false;
            this.Name = "FormListFav";
            this.Text = "收藏栏";
            this.Load += new System.EventHandler(this.FormListFav_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.ResumeLayout(false);

        }

        private GARDAREX.Win.MyButton bCancel;
        private GARDAREX.Win.MyButton bOk;
        private GARDAREX.Win.MyDataGridView dgvItem;
        private System.Windows.Forms.ToolTip toolTip1;
        private GARDAREX.Win.MyButton bDel;
        private GARDAREX.Win.MyDataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private GARDAREX.Win.MyDataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private GARDAREX.Win.MyDataGridViewTextBoxColumn Column4;
    }
}
