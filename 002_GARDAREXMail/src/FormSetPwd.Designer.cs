namespace GARDAREX.Mail
{
    partial class FormSetPwd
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
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.DbOldPwd = new GARDAREX.Win.MyTextBox();
            this.myLabel2 = new GARDAREX.Win.MyLabel();
            this.DbNewPwd1 = new GARDAREX.Win.MyTextBox();
            this.myLabel3 = new GARDAREX.Win.MyLabel();
            this.DbNewPwd2 = new GARDAREX.Win.MyTextBox();
            this.bOk = new GARDAREX.Win.MyButton();
            this.bCancel = new GARDAREX.Win.MyButton();
            this.SuspendLayout();
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel1.Location = new System.Drawing.Point(28, 24);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(53, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "原密码：";
            // 
            // DbOldPwd
            // 
            this.DbOldPwd.CanReadOnly = true;
            this.DbOldPwd.Location = new System.Drawing.Point(112, 20);
            this.DbOldPwd.Name = "DbOldPwd";
            this.DbOldPwd.PasswordChar = '*';
            this.DbOldPwd.Size = new System.Drawing.Size(170, 21);
            this.DbOldPwd.TabIndex = 1;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel2.Location = new System.Drawing.Point(28, 54);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(53, 12);
            this.myLabel2.TabIndex = 2;
            this.myLabel2.Text = "新密码：";
            // 
            // DbNewPwd1
            // 
            this.DbNewPwd1.CanReadOnly = true;
            this.DbNewPwd1.Location = new System.Drawing.Point(112, 50);
            this.DbNewPwd1.Name = "DbNewPwd1";
            this.DbNewPwd1.PasswordChar = '*';
            this.DbNewPwd1.Size = new System.Drawing.Size(170, 21);
            this.DbNewPwd1.TabIndex = 3;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel3.Location = new System.Drawing.Point(28, 84);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(77, 12);
            this.myLabel3.TabIndex = 4;
            this.myLabel3.Text = "确认新密码：";
            // 
            // DbNewPwd2
            // 
            this.DbNewPwd2.CanReadOnly = true;
            this.DbNewPwd2.Location = new System.Drawing.Point(112, 80);
            this.DbNewPwd2.Name = "DbNewPwd2";
            this.DbNewPwd2.PasswordChar = '*';
            this.DbNewPwd2.Size = new System.Drawing.Size(170, 21);
            this.DbNewPwd2.TabIndex = 5;
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bOk.CanReadOnly = true;
            this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOk.Location = new System.Drawing.Point(126, 125);
            this.bOk.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bOk.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 6;
            this.bOk.Text = "确认";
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
            this.bCancel.Location = new System.Drawing.Point(207, 125);
            this.bCancel.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bCancel.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 7;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // FormSetPwd
            // 
            this.AcceptButton = this.bOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(300, 165);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.DbNewPwd2);
            this.Controls.Add(this.myLabel3);
            this.Controls.Add(this.DbNewPwd1);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.DbOldPwd);
            this.Controls.Add(this.myLabel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetPwd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "修改密码";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GARDAREX.Win.MyLabel myLabel1;
        private GARDAREX.Win.MyTextBox DbOldPwd;
        private GARDAREX.Win.MyLabel myLabel2;
        private GARDAREX.Win.MyTextBox DbNewPwd1;
        private GARDAREX.Win.MyLabel myLabel3;
        private GARDAREX.Win.MyTextBox DbNewPwd2;
        private GARDAREX.Win.MyButton bOk;
        private GARDAREX.Win.MyButton bCancel;
    }
}
