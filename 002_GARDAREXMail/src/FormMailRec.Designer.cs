namespace GARDAREX.Mail
{
    partial class FormMailRec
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.dgvMail = new GARDAREX.Win.MyDataGridView();
            this.ColRec = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ColFm = new GARDAREX.Win.MyDataGridViewTextBoxColumn();
            this.ColSubject = new GARDAREX.Win.MyDataGridViewTextBoxColumn();
            this.ColDate = new GARDAREX.Win.MyDataGridViewTextBoxColumn();
            this.ColSize = new GARDAREX.Win.MyDataGridViewTextBoxColumn();
            this.cbAll = new GARDAREX.Win.MyCheckBox();
            this.lCount = new GARDAREX.Win.MyLabel();
            this.bOk = new GARDAREX.Win.MyButton();
            this.bCancel = new GARDAREX.Win.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMail)).BeginInit();
            this.SuspendLayout();
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel1.Location = new System.Drawing.Point(12, 12);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(245, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "以下邮件等待收取，请勾选需要收取的邮件：";
            // 
            // dgvMail
            // 
            this.dgvMail.AllowUserToAddRows = false;
            this.dgvMail.AllowUserToDeleteRows = false;
            this.dgvMail.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMail.BackgroundColor = System.Drawing.Color.White;
            this.dgvMail.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvMail.CanReadOnly = true;
            this.dgvMail.ColumnHeadersHeight = 25;
            this.dgvMail.ColumnImageList = null;
            this.dgvMail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColRec,
            this.ColFm,
            this.ColSubject,
            this.ColDate,
            this.ColSize});
            this.dgvMail.EnableHeadersVisualStyles = false;
            this.dgvMail.Location = new System.Drawing.Point(12, 32);
            this.dgvMail.Name = "dgvMail";
            this.dgvMail.RowHeadersWidth = 20;
            this.dgvMail.RowTemplate.Height = 23;
            this.dgvMail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMail.ShowEditingIcon = false;
            this.dgvMail.Size = new System.Drawing.Size(576, 300);
            this.dgvMail.TabIndex = 1;
            // 
            // ColRec
            // 
            this.ColRec.DataPropertyName = "mailq_rec";
            this.ColRec.HeaderText = "收取";
            this.ColRec.Name = "ColRec";
            this.ColRec.Width = 40;
            // 
            // ColFm
            // 
            this.ColFm.DataPropertyName = "mailq_fm";
            this.ColFm.HeaderText = "发件人";
            this.ColFm.HeadImage = null;
            this.ColFm.Name = "ColFm";
            this.ColFm.ReadOnly = true;
            this.ColFm.Width = 150;
            // 
            // ColSubject
            // 
            this.ColSubject.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColSubject.DataPropertyName = "mailq_subject";
            this.ColSubject.HeaderText = "主题";
            this.ColSubject.HeadImage = null;
            this.ColSubject.Name = "ColSubject";
            this.ColSubject.ReadOnly = true;
            // 
            // ColDate
            // 
            this.ColDate.DataPropertyName = "mailq_date";
            dataGridViewCellStyle1.Format = "yyyy-MM-dd HH:mm";
            this.ColDate.DefaultCellStyle = dataGridViewCellStyle1;
            this.ColDate.HeaderText = "日期";
            this.ColDate.HeadImage = null;
            this.ColDate.Name = "ColDate";
            this.ColDate.ReadOnly = true;
            this.ColDate.Width = 120;
            // 
            // ColSize
            // 
            this.ColSize.DataPropertyName = "mailq_size";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ColSize.DefaultCellStyle = dataGridViewCellStyle2;
            this.ColSize.HeaderText = "大小(字节)";
            this.ColSize.HeadImage = null;
            this.ColSize.Name = "ColSize";
            this.ColSize.ReadOnly = true;
            this.ColSize.Width = 80;
            // 
            // cbAll
            // 
            this.cbAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbAll.AutoSize = true;
            this.cbAll.CanReadOnly = true;
            this.cbAll.Checked = true;
            this.cbAll.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAll.Location = new System.Drawing.Point(14, 346);
            this.cbAll.Name = "cbAll";
            this.cbAll.Size = new System.Drawing.Size(48, 16);
            this.cbAll.TabIndex = 2;
            this.cbAll.Text = "全选";
            this.cbAll.UseVisualStyleBackColor = true;
            this.cbAll.Click += new System.EventHandler(this.cbAll_Click);
            // 
            // lCount
            // 
            this.lCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lCount.AutoSize = true;
            this.lCount.CanReadOnly = true;
            this.lCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lCount.Location = new System.Drawing.Point(80, 348);
            this.lCount.Name = "lCount";
            this.lCount.Size = new System.Drawing.Size(0, 12);
            this.lCount.TabIndex = 3;
            this.lCount.Text = "";
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bOk.CanReadOnly = true;
            this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOk.Location = new System.Drawing.Point(432, 342);
            this.bOk.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bOk.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 4;
            this.bOk.Text = "收取";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(513, 342);
            this.bCancel.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bCancel.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 5;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // FormMailRec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(600, 380);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.lCount);
            this.Controls.Add(this.cbAll);
            this.Controls.Add(this.dgvMail);
            this.Controls.Add(this.myLabel1);
            this.MinimizeBox = false;
            this.Name = "FormMailRec";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "收取邮件";
            this.Load += new System.EventHandler(this.FormMailRec_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GARDAREX.Win.MyLabel myLabel1;
        private GARDAREX.Win.MyDataGridView dgvMail;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ColRec;
        private GARDAREX.Win.MyDataGridViewTextBoxColumn ColFm;
        private GARDAREX.Win.MyDataGridViewTextBoxColumn ColSubject;
        private GARDAREX.Win.MyDataGridViewTextBoxColumn ColDate;
        private GARDAREX.Win.MyDataGridViewTextBoxColumn ColSize;
        private GARDAREX.Win.MyCheckBox cbAll;
        private GARDAREX.Win.MyLabel lCount;
        private GARDAREX.Win.MyButton bOk;
        private GARDAREX.Win.MyButton bCancel;
    }
}
