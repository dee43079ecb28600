namespace GARDAREX.Mail
{
    partial class FormListSearchName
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
            this.pEdit = new GARDAREX.Win.MyPanel();
            this.label26 = new GARDAREX.Win.MyLabel();
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.bReturn = new GARDAREX.Win.MyButton();
            this.bSave = new GARDAREX.Win.MyButton();
            this.DbItemSeoNo = new GARDAREX.Win.MyNumericUpDown();
            this.DbItemSeoName = new GARDAREX.Win.MyTextBox();
            this.myLabel2 = new GARDAREX.Win.MyLabel();
            this.pEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemSeoNo)).BeginInit();
            this.SuspendLayout();
            // 
            // pEdit
            // 
            this.pEdit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pEdit.BorderColor = System.Drawing.Color.White;
            this.pEdit.CanReadOnly = true;
            this.pEdit.Controls.Add(this.label26);
            this.pEdit.Controls.Add(this.myLabel1);
            this.pEdit.Controls.Add(this.bReturn);
            this.pEdit.Controls.Add(this.bSave);
            this.pEdit.Controls.Add(this.DbItemSeoNo);
            this.pEdit.Controls.Add(this.DbItemSeoName);
            this.pEdit.Controls.Add(this.myLabel2);
            this.pEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pEdit.Location = new System.Drawing.Point(0, 0);
            this.pEdit.MouseDownImage = null;
            this.pEdit.MouseEnterImage = null;
            this.pEdit.Name = "pEdit";
            this.pEdit.Size = new System.Drawing.Size(393, 125);
            this.pEdit.TabIndex = 0;
            this.pEdit.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.CanReadOnly = true;
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(61, 26);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(11, 12);
            this.label26.TabIndex = 5;
            this.label26.Text = "*";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel1.Location = new System.Drawing.Point(11, 58);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(65, 12);
            this.myLabel1.TabIndex = 6;
            this.myLabel1.Text = "方案序号：";
            // 
            // bReturn
            // 
            this.bReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bReturn.CanReadOnly = true;
            this.bReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bReturn.Location = new System.Drawing.Point(289, 90);
            this.bReturn.MouseDownImage = null;
            this.bReturn.MouseEnterImage = null;
            this.bReturn.Name = "bReturn";
            this.bReturn.Selected = false;
            this.bReturn.Size = new System.Drawing.Size(88, 23);
            this.bReturn.TabIndex = 3;
            this.bReturn.Text = "取消";
            this.bReturn.TransparentColor = System.Drawing.Color.Transparent;
            this.bReturn.UseVisualStyleBackColor = true;
            // 
            // bSave
            // 
            this.bSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSave.CanReadOnly = true;
            this.bSave.Location = new System.Drawing.Point(195, 90);
            this.bSave.MouseDownImage = null;
            this.bSave.MouseEnterImage = null;
            this.bSave.Name = "bSave";
            this.bSave.Selected = false;
            this.bSave.Size = new System.Drawing.Size(88, 23);
            this.bSave.TabIndex = 2;
            this.bSave.Text = "确认";
            this.bSave.TransparentColor = System.Drawing.Color.Transparent;
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // DbItemSeoNo
            // 
            this.DbItemSeoNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemSeoNo.CanReadOnly = true;
            this.DbItemSeoNo.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DbItemSeoNo.Location = new System.Drawing.Point(78, 54);
            this.DbItemSeoNo.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.DbItemSeoNo.Name = "DbItemSeoNo";
            this.DbItemSeoNo.Size = new System.Drawing.Size(299, 21);
            this.DbItemSeoNo.TabIndex = 1;
            this.DbItemSeoNo.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // DbItemSeoName
            // 
            this.DbItemSeoName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemSeoName.CanReadOnly = true;
            this.DbItemSeoName.Location = new System.Drawing.Point(78, 23);
            this.DbItemSeoName.Name = "DbItemSeoName";
            this.DbItemSeoName.Size = new System.Drawing.Size(299, 21);
            this.DbItemSeoName.TabIndex = 0;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel2.Location = new System.Drawing.Point(11, 26);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(65, 12);
            this.myLabel2.TabIndex = 4;
            this.myLabel2.Text = "方案名称：";
            // 
            // FormListSearchName
            // 
            this.AcceptButton = this.bSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.CancelButton = this.bReturn;
            this.ClientSize = new System.Drawing.Size(393, 125);
            this.Controls.Add(this.pEdit);
            this.MinimizeBox = false;
            this.Name = "FormListSearchName";
            this.Text = "保存搜索方案";
            this.Load += new System.EventHandler(this.FormListSearchName_Load);
            this.pEdit.ResumeLayout(false);
            this.pEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemSeoNo)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        private GARDAREX.Win.MyPanel pEdit;
        private GARDAREX.Win.MyLabel label26;
        private GARDAREX.Win.MyLabel myLabel1;
        private GARDAREX.Win.MyButton bReturn;
        private GARDAREX.Win.MyButton bSave;
        private GARDAREX.Win.MyNumericUpDown DbItemSeoNo;
        private GARDAREX.Win.MyTextBox DbItemSeoName;
        private GARDAREX.Win.MyLabel myLabel2;
    }
}
