namespace GARDAREX.Mail
{
    partial class FormItemCard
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
            this.gbType1 = new GARDAREX.Win.MyGroupBox();
            this.pForm = new GARDAREX.Win.MyPanel();
            this.label26 = new GARDAREX.Win.MyLabel();
            this.myLabel34 = new GARDAREX.Win.MyLabel();
            this.DbItemManDesc = new GARDAREX.Win.MyTextBox();
            this.DbItemManNo = new GARDAREX.Win.MyNumericUpDown();
            this.myLabel14 = new GARDAREX.Win.MyLabel();
            this.myLabel9 = new GARDAREX.Win.MyLabel();
            this.DbItemManMsn = new GARDAREX.Win.MyTextBox();
            this.myLabel6 = new GARDAREX.Win.MyLabel();
            this.myLabel7 = new GARDAREX.Win.MyLabel();
            this.DbItemManMail = new GARDAREX.Win.MyTextBox();
            this.DbItemManTel = new GARDAREX.Win.MyTextBox();
            this.DbItemManQq = new GARDAREX.Win.MyTextBox();
            this.DbItemManName = new GARDAREX.Win.MyTextBox();
            this.myLabel4 = new GARDAREX.Win.MyLabel();
            this.DbItemManFax = new GARDAREX.Win.MyTextBox();
            this.DbItemManMobi = new GARDAREX.Win.MyTextBox();
            this.myLabel5 = new GARDAREX.Win.MyLabel();
            this.myLabel3 = new GARDAREX.Win.MyLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bCancel = new GARDAREX.Win.MyButton();
            this.bOk = new GARDAREX.Win.MyButton();
            this.bDel = new GARDAREX.Win.MyButton();
            this.gbType1.SuspendLayout();
            this.pForm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemManNo)).BeginInit();
            this.SuspendLayout();
            // 
            // gbType1
            // 
            this.gbType1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbType1.BackColor = System.Drawing.Color.Transparent;
            this.gbType1.CanReadOnly = true;
            this.gbType1.Controls.Add(this.pForm);
            this.gbType1.Location = new System.Drawing.Point(12, 12);
            this.gbType1.Name = "gbType1";
            this.gbType1.Size = new System.Drawing.Size(366, 296);
            this.gbType1.TabIndex = 76;
            this.gbType1.TabStop = false;
            // 
            // pForm
            // 
            this.pForm.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pForm.BackColor = System.Drawing.Color.White;
            this.pForm.BorderColor = System.Drawing.Color.White;
            this.pForm.CanReadOnly = true;
            this.pForm.Controls.Add(this.label26);
            this.pForm.Controls.Add(this.myLabel34);
            this.pForm.Controls.Add(this.DbItemManDesc);
            this.pForm.Controls.Add(this.DbItemManNo);
            this.pForm.Controls.Add(this.myLabel14);
            this.pForm.Controls.Add(this.myLabel9);
            this.pForm.Controls.Add(this.DbItemManMsn);
            this.pForm.Controls.Add(this.myLabel6);
            this.pForm.Controls.Add(this.myLabel7);
            this.pForm.Controls.Add(this.DbItemManMail);
            this.pForm.Controls.Add(this.DbItemManTel);
            this.pForm.Controls.Add(this.DbItemManQq);
            this.pForm.Controls.Add(this.DbItemManName);
            this.pForm.Controls.Add(this.myLabel4);
            this.pForm.Controls.Add(this.DbItemManFax);
            this.pForm.Controls.Add(this.DbItemManMobi);
            this.pForm.Controls.Add(this.myLabel5);
            this.pForm.Controls.Add(this.myLabel3);
            this.pForm.Location = new System.Drawing.Point(2, 9);
            this.pForm.MouseDownImage = null;
            this.pForm.MouseEnterImage = null;
            this.pForm.Name = "pForm";
            this.pForm.Size = new System.Drawing.Size(361, 285);
            this.pForm.TabIndex = 251;
            this.pForm.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.CanReadOnly = true;
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(62, 22);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(11, 12);
            this.label26.TabIndex = 256;
            this.label26.Text = "*";
            // 
            // myLabel34
            // 
            this.myLabel34.AutoSize = true;
            this.myLabel34.BackColor = System.Drawing.Color.Transparent;
            this.myLabel34.CanReadOnly = true;
            this.myLabel34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel34.Location = new System.Drawing.Point(24, 212);
            this.myLabel34.Name = "myLabel34";
            this.myLabel34.Size = new System.Drawing.Size(41, 12);
            this.myLabel34.TabIndex = 255;
            this.myLabel34.Text = "备注：";
            // 
            // DbItemManDesc
            // 
            this.DbItemManDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemManDesc.BindColumnName = "itemman_desc";
            this.DbItemManDesc.BindTableName = "aop_itemman";
            this.DbItemManDesc.CanReadOnly = true;
            this.DbItemManDesc.Location = new System.Drawing.Point(91, 209);
            this.DbItemManDesc.Multiline = true;
            this.DbItemManDesc.Name = "DbItemManDesc";
            this.DbItemManDesc.Size = new System.Drawing.Size(240, 56);
            this.DbItemManDesc.TabIndex = 8;
            // 
            // DbItemManNo
            // 
            this.DbItemManNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemManNo.BindColumnName = "itemman_no";
            this.DbItemManNo.BindTableName = "aop_itemman";
            this.DbItemManNo.CanReadOnly = true;
            this.DbItemManNo.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DbItemManNo.Location = new System.Drawing.Point(277, 18);
            this.DbItemManNo.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.DbItemManNo.Name = "DbItemManNo";
            this.DbItemManNo.Size = new System.Drawing.Size(54, 21);
            this.DbItemManNo.TabIndex = 1;
            this.DbItemManNo.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.BackColor = System.Drawing.Color.White;
            this.myLabel14.CanReadOnly = true;
            this.myLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel14.Location = new System.Drawing.Point(24, 186);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.Size = new System.Drawing.Size(35, 12);
            this.myLabel14.TabIndex = 250;
            this.myLabel14.Text = "MSN：";
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.BackColor = System.Drawing.Color.White;
            this.myLabel9.CanReadOnly = true;
            this.myLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel9.Location = new System.Drawing.Point(24, 22);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new System.Drawing.Size(53, 12);
            this.myLabel9.TabIndex = 244;
            this.myLabel9.Text = "联系人：";
            // 
            // DbItemManMsn
            // 
            this.DbItemManMsn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemManMsn.BindColumnName = "itemman_msn";
            this.DbItemManMsn.BindTableName = "aop_itemman";
            this.DbItemManMsn.CanReadOnly = true;
            this.DbItemManMsn.Location = new System.Drawing.Point(91, 182);
            this.DbItemManMsn.Name = "DbItemManMsn";
            this.DbItemManMsn.Size = new System.Drawing.Size(240, 21);
            this.DbItemManMsn.TabIndex = 7;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.BackColor = System.Drawing.Color.White;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel6.Location = new System.Drawing.Point(24, 158);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(29, 12);
            this.myLabel6.TabIndex = 242;
            this.myLabel6.Text = "QQ：";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.BackColor = System.Drawing.Color.White;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel7.Location = new System.Drawing.Point(24, 77);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(41, 12);
            this.myLabel7.TabIndex = 239;
            this.myLabel7.Text = "手机：";
            // 
            // DbItemManMail
            // 
            this.DbItemManMail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemManMail.BindColumnName = "itemman_mail";
            this.DbItemManMail.BindTableName = "aop_itemman";
            this.DbItemManMail.CanReadOnly = true;
            this.DbItemManMail.Location = new System.Drawing.Point(91, 101);
            this.DbItemManMail.Name = "DbItemManMail";
            this.DbItemManMail.Size = new System.Drawing.Size(240, 21);
            this.DbItemManMail.TabIndex = 4;
            // 
            // DbItemManTel
            // 
            this.DbItemManTel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemManTel.BindColumnName = "itemman_tel";
            this.DbItemManTel.BindTableName = "aop_itemman";
            this.DbItemManTel.CanReadOnly = true;
            this.DbItemManTel.Location = new System.Drawing.Point(91, 46);
            this.DbItemManTel.Name = "DbItemManTel";
            this.DbItemManTel.Size = new System.Drawing.Size(240, 21);
            this.DbItemManTel.TabIndex = 2;
            // 
            // DbItemManQq
            // 
            this.DbItemManQq.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemManQq.BindColumnName = "itemman_qq";
            this.DbItemManQq.BindTableName = "aop_itemman";
            this.DbItemManQq.CanReadOnly = true;
            this.DbItemManQq.Location = new System.Drawing.Point(91, 155);
            this.DbItemManQq.Name = "DbItemManQq";
            this.DbItemManQq.Size = new System.Drawing.Size(240, 21);
            this.DbItemManQq.TabIndex = 6;
            // 
            // DbItemManName
            // 
            this.DbItemManName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemManName.BindColumnName = "itemman_name";
            this.DbItemManName.BindTableName = "aop_itemman";
            this.DbItemManName.CanReadOnly = true;
            this.DbItemManName.Location = new System.Drawing.Point(91, 19);
            this.DbItemManName.Name = "DbItemManName";
            this.DbItemManName.Size = new System.Drawing.Size(180, 21);
            this.DbItemManName.TabIndex = 0;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.White;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel4.Location = new System.Drawing.Point(24, 133);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(41, 12);
            this.myLabel4.TabIndex = 241;
            this.myLabel4.Text = "传真：";
            // 
            // DbItemManFax
            // 
            this.DbItemManFax.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemManFax.BindColumnName = "itemman_fax";
            this.DbItemManFax.BindTableName = "aop_itemman";
            this.DbItemManFax.CanReadOnly = true;
            this.DbItemManFax.Location = new System.Drawing.Point(91, 128);
            this.DbItemManFax.Name = "DbItemManFax";
            this.DbItemManFax.Size = new System.Drawing.Size(240, 21);
            this.DbItemManFax.TabIndex = 5;
            // 
            // DbItemManMobi
            // 
            this.DbItemManMobi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemManMobi.BindColumnName = "itemman_mobi";
            this.DbItemManMobi.BindTableName = "aop_itemman";
            this.DbItemManMobi.CanReadOnly = true;
            this.DbItemManMobi.Location = new System.Drawing.Point(91, 74);
            this.DbItemManMobi.Name = "DbItemManMobi";
            this.DbItemManMobi.Size = new System.Drawing.Size(240, 21);
            this.DbItemManMobi.TabIndex = 3;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.BackColor = System.Drawing.Color.White;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel5.Location = new System.Drawing.Point(24, 104);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(41, 12);
            this.myLabel5.TabIndex = 240;
            this.myLabel5.Text = "邮箱：";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.BackColor = System.Drawing.Color.White;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel3.Location = new System.Drawing.Point(24, 50);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(41, 12);
            this.myLabel3.TabIndex = 238;
            this.myLabel3.Text = "电话：";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(303, 331);
            this.bCancel.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bCancel.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 84;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bOk.CanReadOnly = true;
            this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOk.Location = new System.Drawing.Point(222, 331);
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
            // 
            // bDel
            // 
            this.bDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bDel.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bDel.CanReadOnly = true;
            this.bDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bDel.Location = new System.Drawing.Point(12, 331);
            this.bDel.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bDel.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bDel.Name = "bDel";
            this.bDel.Selected = false;
            this.bDel.Size = new System.Drawing.Size(75, 23);
            this.bDel.TabIndex = 85;
            this.bDel.Text = "删除...";
            this.bDel.TransparentColor = System.Drawing.Color.Transparent;
            this.bDel.UseVisualStyleBackColor = true;
            this.bDel.Click += new System.EventHandler(this.bDel_Click);
            // 
            // FormItemCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(394, 370);
            this.Controls.Add(this.bDel);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.gbType1);
            this.MinimizeBox = false;
            this.Name = "FormItemCard";
            this.Text = "联系方式";
            this.Load += new System.EventHandler(this.FormItemCard_Load);
            this.gbType1.ResumeLayout(false);
            this.pForm.ResumeLayout(false);
            this.pForm.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemManNo)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Win.MyButton bCancel;
        private Win.MyButton bOk;
        private Win.MyGroupBox gbType1;
        private System.Windows.Forms.ToolTip toolTip1;
        private Win.MyButton bDel;
        private Win.MyPanel pForm;
        private Win.MyNumericUpDown DbItemManNo;
        private Win.MyLabel myLabel14;
        private Win.MyLabel myLabel9;
        private Win.MyTextBox DbItemManMsn;
        private Win.MyLabel myLabel6;
        private Win.MyLabel myLabel7;
        private Win.MyTextBox DbItemManMail;
        private Win.MyTextBox DbItemManTel;
        private Win.MyTextBox DbItemManQq;
        private Win.MyTextBox DbItemManName;
        private Win.MyLabel myLabel4;
        private Win.MyTextBox DbItemManFax;
        private Win.MyTextBox DbItemManMobi;
        private Win.MyLabel myLabel5;
        private Win.MyLabel myLabel3;
        private Win.MyLabel myLabel34;
        private Win.MyTextBox DbItemManDesc;
        private Win.MyLabel label26;
    }
}
