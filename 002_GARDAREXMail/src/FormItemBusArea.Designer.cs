namespace GARDAREX.Mail
{
    partial class FormItemBusArea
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.pEdit = new GARDAREX.Win.MyPanel();
            this.DbItemRoot = new System.Windows.Forms.CheckBox();
            this.DbItemParent = new GARDAREX.Win.MyTextBox();
            this.label26 = new GARDAREX.Win.MyLabel();
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.myLabel4 = new GARDAREX.Win.MyLabel();
            this.bReturn = new GARDAREX.Win.MyButton();
            this.bSave = new GARDAREX.Win.MyButton();
            this.DbItemNo = new GARDAREX.Win.MyNumericUpDown();
            this.DbItemName = new GARDAREX.Win.MyTextBox();
            this.myLabel2 = new GARDAREX.Win.MyLabel();
            this.pEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemNo)).BeginInit();
            this.SuspendLayout();
            // 
            // pEdit
            // 
            this.pEdit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pEdit.BorderColor = System.Drawing.Color.White;
            this.pEdit.CanReadOnly = true;
            this.pEdit.Controls.Add(this.DbItemRoot);
            this.pEdit.Controls.Add(this.DbItemParent);
            this.pEdit.Controls.Add(this.label26);
            this.pEdit.Controls.Add(this.myLabel1);
            this.pEdit.Controls.Add(this.myLabel4);
            this.pEdit.Controls.Add(this.bReturn);
            this.pEdit.Controls.Add(this.bSave);
            this.pEdit.Controls.Add(this.DbItemNo);
            this.pEdit.Controls.Add(this.DbItemName);
            this.pEdit.Controls.Add(this.myLabel2);
            this.pEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pEdit.Location = new System.Drawing.Point(0, 0);
            this.pEdit.MouseDownImage = null;
            this.pEdit.MouseEnterImage = null;
            this.pEdit.Name = "pEdit";
            this.pEdit.Size = new System.Drawing.Size(393, 365);
            this.pEdit.TabIndex = 83;
            this.pEdit.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DbItemRoot
            // 
            this.DbItemRoot.AutoSize = true;
            this.DbItemRoot.Checked = true;
            this.DbItemRoot.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DbItemRoot.Location = new System.Drawing.Point(78, 113);
            this.DbItemRoot.Name = "DbItemRoot";
            this.DbItemRoot.Size = new System.Drawing.Size(84, 16);
            this.DbItemRoot.TabIndex = 242;
            this.DbItemRoot.Text = "最顶层地区";
            this.DbItemRoot.UseVisualStyleBackColor = true;
            this.DbItemRoot.CheckedChanged += new System.EventHandler(this.DbTradeRoot_CheckedChanged);
            // 
            // DbItemParent
            // 
            this.DbItemParent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemParent.CanReadOnly = true;
            this.DbItemParent.Location = new System.Drawing.Point(78, 85);
            this.DbItemParent.Name = "DbItemParent";
            this.DbItemParent.ReadOnly = true;
            this.DbItemParent.Size = new System.Drawing.Size(299, 21);
            this.DbItemParent.TabIndex = 241;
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
            this.label26.TabIndex = 240;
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
            this.myLabel1.TabIndex = 239;
            this.myLabel1.Text = "地区序号：";
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel4.Location = new System.Drawing.Point(11, 88);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(65, 12);
            this.myLabel4.TabIndex = 234;
            this.myLabel4.Text = "上级地区：";
            // 
            // bReturn
            // 
            this.bReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bReturn.CanReadOnly = true;
            this.bReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bReturn.Location = new System.Drawing.Point(289, 330);
            this.bReturn.MouseDownImage = null;
            this.bReturn.MouseEnterImage = null;
            this.bReturn.Name = "bReturn";
            this.bReturn.Selected = false;
            this.bReturn.Size = new System.Drawing.Size(88, 23);
            this.bReturn.TabIndex = 237;
            this.bReturn.Text = "取消";
            this.bReturn.TransparentColor = System.Drawing.Color.Transparent;
            this.bReturn.UseVisualStyleBackColor = true;
            // 
            // bSave
            // 
            this.bSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSave.CanReadOnly = true;
            this.bSave.Location = new System.Drawing.Point(195, 330);
            this.bSave.MouseDownImage = null;
            this.bSave.MouseEnterImage = null;
            this.bSave.Name = "bSave";
            this.bSave.Selected = false;
            this.bSave.Size = new System.Drawing.Size(88, 23);
            this.bSave.TabIndex = 236;
            this.bSave.Text = "确认";
            this.bSave.TransparentColor = System.Drawing.Color.Transparent;
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // DbItemNo
            // 
            this.DbItemNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemNo.BindColumnName = "trade_no";
            this.DbItemNo.BindTableName = "aop_trade";
            this.DbItemNo.CanReadOnly = true;
            this.DbItemNo.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DbItemNo.Location = new System.Drawing.Point(78, 54);
            this.DbItemNo.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.DbItemNo.Name = "DbItemNo";
            this.DbItemNo.Size = new System.Drawing.Size(299, 21);
            this.DbItemNo.TabIndex = 233;
            this.DbItemNo.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // DbItemName
            // 
            this.DbItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemName.BindColumnName = "trade_name";
            this.DbItemName.BindTableName = "aop_trade";
            this.DbItemName.CanReadOnly = true;
            this.DbItemName.Location = new System.Drawing.Point(78, 23);
            this.DbItemName.Name = "DbItemName";
            this.DbItemName.Size = new System.Drawing.Size(299, 21);
            this.DbItemName.TabIndex = 227;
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
            this.myLabel2.TabIndex = 228;
            this.myLabel2.Text = "地区名称：";
            // 
            // FormItemBusArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(393, 365);
            this.Controls.Add(this.pEdit);
            this.MinimizeBox = false;
            this.Name = "FormItemBusArea";
            this.Text = "地区列表";
            this.Load += new System.EventHandler(this.FormItemBusArea_Load);
            this.pEdit.ResumeLayout(false);
            this.pEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemNo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private GARDAREX.Win.MyPanel pEdit;
        private GARDAREX.Win.MyTextBox DbItemParent;
        private GARDAREX.Win.MyLabel label26;
        private GARDAREX.Win.MyLabel myLabel1;
        private GARDAREX.Win.MyLabel myLabel4;
        private GARDAREX.Win.MyButton bReturn;
        private GARDAREX.Win.MyButton bSave;
        private GARDAREX.Win.MyNumericUpDown DbItemNo;
        private GARDAREX.Win.MyTextBox DbItemName;
        private GARDAREX.Win.MyLabel myLabel2;
        private System.Windows.Forms.CheckBox DbItemRoot;

    }
}
