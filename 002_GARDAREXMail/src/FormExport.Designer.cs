namespace GARDAREX.Mail
{
    partial class FormExport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bStart = new GARDAREX.Win.MyButton();
            this.bStop = new GARDAREX.Win.MyButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.bFile = new GARDAREX.Win.MyButton();
            this.dbItemFile = new System.Windows.Forms.TextBox();
            this.dgvItemView = new GARDAREX.Win.MyDataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvItemViewDisplay = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.myCheckBox1 = new GARDAREX.Win.MyCheckBox();
            this.myCheckBox2 = new GARDAREX.Win.MyCheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemView)).BeginInit();
            this.SuspendLayout();
            // 
            // bStart
            // 
            this.bStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bStart.CanReadOnly = true;
            this.bStart.Location = new System.Drawing.Point(292, 521);
            this.bStart.MouseDownImage = null;
            this.bStart.MouseEnterImage = null;
            this.bStart.Name = "bStart";
            this.bStart.Selected = false;
            this.bStart.Size = new System.Drawing.Size(89, 29);
            this.bStart.TabIndex = 9;
            this.bStart.Text = "开始导出";
            this.bStart.TransparentColor = System.Drawing.Color.Transparent;
            this.bStart.UseVisualStyleBackColor = true;
            this.bStart.Click += new System.EventHandler(this.bStart_Click);
            // 
            // bStop
            // 
            this.bStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bStop.CanReadOnly = true;
            this.bStop.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bStop.Location = new System.Drawing.Point(387, 521);
            this.bStop.MouseDownImage = null;
            this.bStop.MouseEnterImage = null;
            this.bStop.Name = "bStop";
            this.bStop.Selected = false;
            this.bStop.Size = new System.Drawing.Size(75, 29);
            this.bStop.TabIndex = 8;
            this.bStop.Text = "取消";
            this.bStop.TransparentColor = System.Drawing.Color.Transparent;
            this.bStop.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(30, 92);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(95, 16);
            this.radioButton1.TabIndex = 10;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "当前选定数据";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(131, 92);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(95, 16);
            this.radioButton2.TabIndex = 11;
            this.radioButton2.Text = "当前全部数据";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // bFile
            // 
            this.bFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bFile.CanReadOnly = true;
            this.bFile.Location = new System.Drawing.Point(387, 34);
            this.bFile.MouseDownImage = null;
            this.bFile.MouseEnterImage = null;
            this.bFile.Name = "bFile";
            this.bFile.Selected = false;
            this.bFile.Size = new System.Drawing.Size(75, 23);
            this.bFile.TabIndex = 14;
            this.bFile.Text = "选择...";
            this.bFile.TransparentColor = System.Drawing.Color.Transparent;
            this.bFile.UseVisualStyleBackColor = true;
            this.bFile.Click += new System.EventHandler(this.bFile_Click);
            // 
            // dbItemFile
            // 
            this.dbItemFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dbItemFile.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dbItemFile.Location = new System.Drawing.Point(30, 34);
            this.dbItemFile.Name = "dbItemFile";
            this.dbItemFile.ReadOnly = true;
            this.dbItemFile.Size = new System.Drawing.Size(351, 21);
            this.dbItemFile.TabIndex = 13;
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
            this.dgvItemView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvItemView.CanReadOnly = true;
            this.dgvItemView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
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
            this.dataGridViewTextBoxColumn1,
            this.dgvItemViewDisplay});
            this.dgvItemView.DisplayRowNumber = true;
            this.dgvItemView.EnableHeadersVisualStyles = false;
            this.dgvItemView.FixRowFilter = "itemview_type=\'1\'";
            this.dgvItemView.FixRowSort = "itemview_no";
            this.dgvItemView.Location = new System.Drawing.Point(30, 145);
            this.dgvItemView.MultiSelect = false;
            this.dgvItemView.Name = "dgvItemView";
            this.dgvItemView.RowHeadersVisible = false;
            this.dgvItemView.RowHeadersWidth = 20;
            this.dgvItemView.RowTemplate.Height = 23;
            this.dgvItemView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemView.ShowEditingIcon = false;
            this.dgvItemView.Size = new System.Drawing.Size(432, 303);
            this.dgvItemView.TabIndex = 258;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "itemview_name";
            this.dataGridViewTextBoxColumn1.HeaderText = " 字段";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dgvItemViewDisplay
            // 
            this.dgvItemViewDisplay.DataPropertyName = "itemview_display";
            this.dgvItemViewDisplay.FalseValue = "0";
            this.dgvItemViewDisplay.HeaderText = "导出";
            this.dgvItemViewDisplay.Name = "dgvItemViewDisplay";
            this.dgvItemViewDisplay.TrueValue = "1";
            this.dgvItemViewDisplay.Width = 40;
            // 
            // myCheckBox1
            // 
            this.myCheckBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myCheckBox1.AutoSize = true;
            this.myCheckBox1.CanReadOnly = true;
            this.myCheckBox1.Location = new System.Drawing.Point(39, 455);
            this.myCheckBox1.Name = "myCheckBox1";
            this.myCheckBox1.Size = new System.Drawing.Size(108, 16);
            this.myCheckBox1.TabIndex = 261;
            this.myCheckBox1.Text = "包括所有联系人";
            this.myCheckBox1.UseVisualStyleBackColor = true;
            // 
            // myCheckBox2
            // 
            this.myCheckBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myCheckBox2.AutoSize = true;
            this.myCheckBox2.CanReadOnly = true;
            this.myCheckBox2.Location = new System.Drawing.Point(39, 477);
            this.myCheckBox2.Name = "myCheckBox2";
            this.myCheckBox2.Size = new System.Drawing.Size(120, 16);
            this.myCheckBox2.TabIndex = 262;
            this.myCheckBox2.Text = "包括所有跟踪记录";
            this.myCheckBox2.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(173, 12);
            this.label3.TabIndex = 263;
            this.label3.Text = "第二步：设置导出的数据范围：";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(12, 122);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(329, 12);
            this.label1.TabIndex = 264;
            this.label1.Text = "第三步：设置导出的数据格式(仅仅付费用户可自定义格式)：";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(12, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(173, 12);
            this.label2.TabIndex = 265;
            this.label2.Text = "第一步：设置导出的文件路径：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FormExport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(484, 562);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.radioButton2);
            this.Controls.Add(this.myCheckBox2);
            this.Controls.Add(this.radioButton1);
            this.Controls.Add(this.myCheckBox1);
            this.Controls.Add(this.dgvItemView);
            this.Controls.Add(this.bFile);
            this.Controls.Add(this.dbItemFile);
            this.Controls.Add(this.bStart);
            this.Controls.Add(this.bStop);
            this.Name = "FormExport";
            this.Text = "导出数据";
            this.Load += new System.EventHandler(this.FormExport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GARDAREX.Win.MyButton bStart;
        private GARDAREX.Win.MyButton bStop;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private GARDAREX.Win.MyButton bFile;
        private System.Windows.Forms.TextBox dbItemFile;
        private GARDAREX.Win.MyDataGridView dgvItemView;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvItemViewDisplay;
        private GARDAREX.Win.MyCheckBox myCheckBox1;
        private GARDAREX.Win.MyCheckBox myCheckBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;

    }
}
