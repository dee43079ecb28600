namespace GARDAREX.Mail
{
    partial class FormSetDocGr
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
            this.bCancel = new GARDAREX.Win.MyButton();
            this.bOk = new GARDAREX.Win.MyButton();
            this.DbDocGrNo = new GARDAREX.Win.MyNumericUpDown();
            this.DbDocGrDesc = new GARDAREX.Win.MyTextBox();
            this.label1 = new GARDAREX.Win.MyLabel();
            this.label3 = new GARDAREX.Win.MyLabel();
            this.DbDocGrName = new GARDAREX.Win.MyTextBox();
            this.label4 = new GARDAREX.Win.MyLabel();
            this.DbDocGrSta = new GARDAREX.Win.MyComboBox();
            this.myLabel3 = new GARDAREX.Win.MyLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.myLabel2 = new GARDAREX.Win.MyLabel();
            ((System.ComponentModel.ISupportInitialize)(this.DbDocGrNo)).BeginInit();
            this.SuspendLayout();
            // bCancel
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(279, 113);
            this.bCancel.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bCancel.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 84;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            // bOk
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bOk.CanReadOnly = true;
            this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOk.Location = new System.Drawing.Point(198, 112);
            this.bOk.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bOk.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 83;
            this.bOk.Text = "确认";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // DbDocGrNo
            this.DbDocGrNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbDocGrNo.BindColumnName = "docgr_no";
            this.DbDocGrNo.BindTableName = "aop_docgr";
            this.DbDocGrNo.CanReadOnly = true;
            this.DbDocGrNo.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DbDocGrNo.Location = new System.Drawing.Point(303, 22);
            this.DbDocGrNo.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.DbDocGrNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DbDocGrNo.Name = "DbDocGrNo";
            this.DbDocGrNo.Size = new System.Drawing.Size(51, 21);
            this.DbDocGrNo.TabIndex = 20;
            this.DbDocGrNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DbDocGrNo.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // DbDocGrDesc
            this.DbDocGrDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbDocGrDesc.BindColumnName = "docgr_desc";
            this.DbDocGrDesc.BindTableName = "aop_docgr";
            this.DbDocGrDesc.CanReadOnly = true;
            this.DbDocGrDesc.Location = new System.Drawing.Point(104, 75);
            this.DbDocGrDesc.Name = "DbDocGrDesc";
            this.DbDocGrDesc.Size = new System.Drawing.Size(250, 21);
            this.DbDocGrDesc.TabIndex = 40;
            // label1
            this.label1.AutoSize = true;
            this.label1.CanReadOnly = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(21, 78);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 57;
            this.label1.Text = "模版组描述：";
            // label3
            this.label3.AutoSize = true;
            this.label3.CanReadOnly = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(73, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 58;
            this.label3.Text = "*";
            // DbDocGrName
            this.DbDocGrName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbDocGrName.BindColumnName = "docgr_name";
            this.DbDocGrName.BindTableName = "aop_docgr";
            this.DbDocGrName.CanReadOnly = true;
            this.DbDocGrName.Location = new System.Drawing.Point(104, 21);
            this.DbDocGrName.Name = "DbDocGrName";
            this.DbDocGrName.Size = new System.Drawing.Size(193, 21);
            this.DbDocGrName.TabIndex = 10;
            // label4
            this.label4.AutoSize = true;
            this.label4.CanReadOnly = true;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label4.Location = new System.Drawing.Point(21, 25);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 56;
            this.label4.Text = "模版组名称：";
            // DbDocGrSta
            this.DbDocGrSta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbDocGrSta.BindColumnName = "docgr_sta";
            this.DbDocGrSta.BindTableName = "aop_docgr";
            this.DbDocGrSta.CanReadOnly = true;
            this.DbDocGrSta.DefaultItemList = "启用=1|停用=0";
            this.DbDocGrSta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbDocGrSta.FormattingEnabled = true;
            this.DbDocGrSta.Location = new System.Drawing.Point(104, 49);
            this.DbDocGrSta.Name = "DbDocGrSta";
            this.DbDocGrSta.Size = new System.Drawing.Size(250, 20);
            this.DbDocGrSta.TabIndex = 30;
            // myLabel3
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel3.Location = new System.Drawing.Point(21, 52);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(77, 12);
            this.myLabel3.TabIndex = 201;
            this.myLabel3.Text = "模版组状态：";
            // toolTip1
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // myLabel2
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.ForeColor = System.Drawing.Color.Red;
            this.myLabel2.Location = new System.Drawing.Point(84, 26);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(11, 12);
            this.myLabel2.TabIndex = 238;
            this.myLabel2.Text = "*";
            // FormSetDocGr
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(378, 148);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.DbDocGrNo);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.DbDocGrDesc);
            this.Controls.Add(this.DbDocGrSta);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.myLabel3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DbDocGrName);
            this.MinimizeBox = false;
            this.Name = "FormSetDocGr";
            this.Text = "模版组";
            this.Load += new System.EventHandler(this.FormSetDocGr_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DbDocGrNo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GARDAREX.Win.MyTextBox DbDocGrName;
        private GARDAREX.Win.MyLabel label3;
        private GARDAREX.Win.MyLabel label1;
        private GARDAREX.Win.MyTextBox DbDocGrDesc;
        private GARDAREX.Win.MyLabel label4;
        private GARDAREX.Win.MyButton bCancel;
        private GARDAREX.Win.MyButton bOk;
        private GARDAREX.Win.MyNumericUpDown DbDocGrNo;
        private GARDAREX.Win.MyLabel myLabel3;
        private GARDAREX.Win.MyComboBox DbDocGrSta;
        private System.Windows.Forms.ToolTip toolTip1;
        private GARDAREX.Win.MyLabel myLabel2;

    }
}
