namespace GARDAREX.Mail
{
    partial class FormListGroup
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

        #region Windows 窗体设计器生成的代码
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bCancel = new GARDAREX.Win.MyButton();
            this.bOk = new GARDAREX.Win.MyButton();
            this.tabMain = new GARDAREX.Win.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvItemView = new GARDAREX.Win.MyDataGridView();
            this.dgvItemViewDisplay = new GARDAREX.Win.MyDataGridViewCheckBoxColumn();
            this.dgvItemViewNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new GARDAREX.Win.MyDataGridViewTextBoxColumn();
            this.dgvItemViewSort = new GARDAREX.Win.MyDataGridViewComboBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gbColumn = new GARDAREX.Win.MyGroupBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.gbSort = new GARDAREX.Win.MyGroupBox();
            this.rbGroupDesc = new System.Windows.Forms.RadioButton();
            this.rbGroupAsc = new System.Windows.Forms.RadioButton();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemView)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.gbColumn.SuspendLayout();
            this.gbSort.SuspendLayout();
            this.SuspendLayout();
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(374, 425);
            this.bCancel.MouseDownImage = null;
            this.bCancel.MouseEnterImage = null;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(88, 23);
            this.bCancel.TabIndex = 2;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.CanReadOnly = true;
            this.bOk.Location = new System.Drawing.Point(276, 425);
            this.bOk.MouseDownImage = null;
            this.bOk.MouseEnterImage = null;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(88, 23);
            this.bOk.TabIndex = 1;
            this.bOk.Text = "确认";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.ItemSize = new System.Drawing.Size(48, 23);
            this.tabMain.Location = new System.Drawing.Point(14, 12);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(450, 403);
            this.tabMain.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvItemView);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(442, 372);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "字段";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvItemView
            // 
            this.dgvItemView.AllowUserToAddRows = false;
            this.dgvItemView.AllowUserToDeleteRows = false;
            this.dgvItemView.AllowUserToOrderColumns = true;
            this.dgvItemView.AllowUserToResizeRows = false;
            this.dgvItemView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvItemView.BackgroundColor = System.Drawing.Color.White;
            this.dgvItemView.BindTableName = "aop_itemview";
            this.dgvItemView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItemView.CanReadOnly = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItemView.ColumnHeadersHeight = 25;
            this.dgvItemView.ColumnImageList = null;
            this.dgvItemView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvItemViewDisplay,
            this.dgvItemViewNo,
            this.dataGridViewTextBoxColumn1,
            this.Column2,
            this.dgvItemViewSort});
            this.dgvItemView.DisplayRowNumber = true;
            this.dgvItemView.EnableHeadersVisualStyles = false;
            this.dgvItemView.FixRowFilter = "itemview_type='1'";
            this.dgvItemView.FixRowSort = "itemview_no";
            this.dgvItemView.Location = new System.Drawing.Point(6, 6);
            this.dgvItemView.MultiSelect = false;
            this.dgvItemView.Name = "dgvItemView";
            this.dgvItemView.RowHeadersVisible = false;
            this.dgvItemView.RowHeadersWidth = 20;
            this.dgvItemView.RowTemplate.Height = 23;
            this.dgvItemView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemView.ShowEditingIcon = false;
            this.dgvItemView.Size = new System.Drawing.Size(430, 360);
            this.dgvItemView.TabIndex = 89;
            this.dgvItemView.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvItemView_RowPostPaint);
            // 
            // dgvItemViewDisplay
            // 
            this.dgvItemViewDisplay.DataPropertyName = "itemview_display";
            this.dgvItemViewDisplay.FalseValue = "0";
            this.dgvItemViewDisplay.HeaderText = "显示";
            this.dgvItemViewDisplay.Name = "dgvItemViewDisplay";
            this.dgvItemViewDisplay.TrueValue = "1";
            this.dgvItemViewDisplay.Width = 40;
            // 
            // dgvItemViewNo
            // 
            this.dgvItemViewNo.DataPropertyName = "itemview_no";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvItemViewNo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItemViewNo.HeaderText = "序号";
            this.dgvItemViewNo.Name = "dgvItemViewNo";
            this.dgvItemViewNo.Width = 50;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "itemview_name";
            this.dataGridViewTextBoxColumn1.HeaderText = "字段";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "itemview_width";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column2.HeaderText = "宽度";
            this.Column2.HeadImage = null;
            this.Column2.Name = "Column2";
            this.Column2.Width = 60;
            // 
            // dgvItemViewSort
            // 
            this.dgvItemViewSort.DataPropertyName = "itemview_sort";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvItemViewSort.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvItemViewSort.DefaultItemList = " =0|升序=1|降序=2";
            this.dgvItemViewSort.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvItemViewSort.DisplayStyleForCurrentCellOnly = true;
            this.dgvItemViewSort.HeaderText = "排序";
            this.dgvItemViewSort.HeadImage = null;
            this.dgvItemViewSort.Name = "dgvItemViewSort";
            this.dgvItemViewSort.Width = 60;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gbColumn);
            this.tabPage2.Controls.Add(this.gbSort);
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(442, 372);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "分组";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gbColumn
            // 
            this.gbColumn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbColumn.BackColor = System.Drawing.Color.White;
            this.gbColumn.CanReadOnly = true;
            this.gbColumn.Controls.Add(this.radioButton5);
            this.gbColumn.Controls.Add(this.radioButton4);
            this.gbColumn.Controls.Add(this.radioButton3);
            this.gbColumn.Controls.Add(this.radioButton2);
            this.gbColumn.Controls.Add(this.radioButton1);
            this.gbColumn.Location = new System.Drawing.Point(16, 18);
            this.gbColumn.Name = "gbColumn";
            this.gbColumn.Size = new System.Drawing.Size(400, 167);
            this.gbColumn.TabIndex = 80;
            this.gbColumn.TabStop = false;
            this.gbColumn.Text = "分组字段";
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(20, 121);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(71, 16);
            this.radioButton5.TabIndex = 4;
            this.radioButton5.Tag = "4";
            this.radioButton5.Text = "跟踪日期";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(20, 98);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(59, 16);
            this.radioButton4.TabIndex = 3;
            this.radioButton4.Tag = "3";
            this.radioButton4.Text = "所有者";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(20, 75);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(47, 16);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Tag = "2";
            this.radioButton3.Text = "类型";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(20, 52);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(47, 16);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Tag = "1";
            this.radioButton2.Text = "状态";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(20, 29);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(71, 16);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Tag = "0";
            this.radioButton1.Text = "无(默认)";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // gbSort
            // 
            this.gbSort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSort.BackColor = System.Drawing.Color.White;
            this.gbSort.CanReadOnly = true;
            this.gbSort.Controls.Add(this.rbGroupDesc);
            this.gbSort.Controls.Add(this.rbGroupAsc);
            this.gbSort.Location = new System.Drawing.Point(16, 203);
            this.gbSort.Name = "gbSort";
            this.gbSort.Size = new System.Drawing.Size(400, 97);
            this.gbSort.TabIndex = 81;
            this.gbSort.TabStop = false;
            this.gbSort.Text = "分组排序";
            // 
            // rbGroupDesc
            // 
            this.rbGroupDesc.AutoSize = true;
            this.rbGroupDesc.Location = new System.Drawing.Point(20, 52);
            this.rbGroupDesc.Name = "rbGroupDesc";
            this.rbGroupDesc.Size = new System.Drawing.Size(47, 16);
            this.rbGroupDesc.TabIndex = 1;
            this.rbGroupDesc.Text = "递减";
            this.rbGroupDesc.UseVisualStyleBackColor = true;
            // 
            // rbGroupAsc
            // 
            this.rbGroupAsc.AutoSize = true;
            this.rbGroupAsc.Checked = true;
            this.rbGroupAsc.Location = new System.Drawing.Point(20, 30);
            this.rbGroupAsc.Name = "rbGroupAsc";
            this.rbGroupAsc.Size = new System.Drawing.Size(47, 16);
            this.rbGroupAsc.TabIndex = 0;
            this.rbGroupAsc.TabStop = true;
            this.rbGroupAsc.Text = "递增";
            this.rbGroupAsc.UseVisualStyleBackColor = true;
            // 
            // FormListGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(475, 460);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.MinimizeBox = false;
            this.Name = "FormListGroup";
            this.Text = "显示依据...";
            this.Load += new System.EventHandler(this.FormListGroup_Load);
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemView)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.gbColumn.ResumeLayout(false);
            this.gbColumn.PerformLayout();
            this.gbSort.ResumeLayout(false);
            this.gbSort.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private GARDAREX.Win.MyButton bCancel;
        private GARDAREX.Win.MyButton bOk;
        private GARDAREX.Win.MyTabControl tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private GARDAREX.Win.MyDataGridView dgvItemView;
        private GARDAREX.Win.MyDataGridViewCheckBoxColumn dgvItemViewDisplay;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvItemViewNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private GARDAREX.Win.MyDataGridViewTextBoxColumn Column2;
        private GARDAREX.Win.MyDataGridViewComboBoxColumn dgvItemViewSort;
        private System.Windows.Forms.TabPage tabPage2;
        private GARDAREX.Win.MyGroupBox gbColumn;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private GARDAREX.Win.MyGroupBox gbSort;
        private System.Windows.Forms.RadioButton rbGroupDesc;
        private System.Windows.Forms.RadioButton rbGroupAsc;
    }
}
