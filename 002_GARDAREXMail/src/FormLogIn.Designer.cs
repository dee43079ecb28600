namespace GARDAREX.Mail
{
    partial class FormLogIn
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
            this.pLogo = new GARDAREX.Win.MyPictureBox();
            this.pLog = new System.Windows.Forms.Panel();
            this.lGodUser = new GARDAREX.Win.MyLabel();
            this.lGodUserTip = new GARDAREX.Win.MyLabel();
            this.DbGodUser = new GARDAREX.Win.MyTextBox();
            this.linkReg = new GARDAREX.Win.MyLinkLabel();
            this.lGodPwd = new GARDAREX.Win.MyLabel();
            this.DbGodPwd = new GARDAREX.Win.MyTextBox();
            this.linkPwdLose = new GARDAREX.Win.MyLinkLabel();
            this.cbLogModel = new GARDAREX.Win.MyCheckBox();
            this.bOption = new GARDAREX.Win.MyButton();
            this.bOk = new GARDAREX.Win.MyButton();
            this.bCancel = new GARDAREX.Win.MyButton();
            this.pReg = new System.Windows.Forms.Panel();
            this.lRegMail = new GARDAREX.Win.MyLabel();
            this.DbRegMail = new GARDAREX.Win.MyTextBox();
            this.lRegName = new GARDAREX.Win.MyLabel();
            this.DbRegName = new GARDAREX.Win.MyTextBox();
            this.lRegType = new GARDAREX.Win.MyLabel();
            this.DbRegType = new GARDAREX.Win.MyComboBox();
            this.lRegPwd1 = new GARDAREX.Win.MyLabel();
            this.DbRegPwd1 = new GARDAREX.Win.MyTextBox();
            this.lRegPwd2 = new GARDAREX.Win.MyLabel();
            this.DbRegPwd2 = new GARDAREX.Win.MyTextBox();
            this.lRegTel = new GARDAREX.Win.MyLabel();
            this.DbRegTel = new GARDAREX.Win.MyTextBox();
            this.lRegQq = new GARDAREX.Win.MyLabel();
            this.DbRegQq = new GARDAREX.Win.MyTextBox();
            this.lRegCode = new GARDAREX.Win.MyLabel();
            this.DbRegCode = new GARDAREX.Win.MyTextBox();
            this.bRegCode = new GARDAREX.Win.MyButton();
            this.bRegBack = new GARDAREX.Win.MyButton();
            this.bRegOk = new GARDAREX.Win.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.pLogo)).BeginInit();
            this.pLog.SuspendLayout();
            this.pReg.SuspendLayout();
            this.SuspendLayout();
            // 
            // pLogo
            // 
            this.pLogo.BackColor = System.Drawing.Color.White;
            this.pLogo.CanReadOnly = true;
            this.pLogo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pLogo.Image = global::GARDAREX.Mail.Properties.Resources._990101;
            this.pLogo.Location = new System.Drawing.Point(0, 0);
            this.pLogo.MouseDownImage = null;
            this.pLogo.MouseEnterImage = null;
            this.pLogo.Name = "pLogo";
            this.pLogo.Size = new System.Drawing.Size(360, 60);
            this.pLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pLogo.TabIndex = 0;
            this.pLogo.TabStop = false;
            this.pLogo.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pLog
            // 
            this.pLog.Controls.Add(this.lGodUser);
            this.pLog.Controls.Add(this.lGodUserTip);
            this.pLog.Controls.Add(this.DbGodUser);
            this.pLog.Controls.Add(this.linkReg);
            this.pLog.Controls.Add(this.lGodPwd);
            this.pLog.Controls.Add(this.DbGodPwd);
            this.pLog.Controls.Add(this.linkPwdLose);
            this.pLog.Controls.Add(this.cbLogModel);
            this.pLog.Controls.Add(this.bOption);
            this.pLog.Controls.Add(this.bOk);
            this.pLog.Controls.Add(this.bCancel);
            this.pLog.Location = new System.Drawing.Point(0, 60);
            this.pLog.Name = "pLog";
            this.pLog.Size = new System.Drawing.Size(360, 230);
            this.pLog.TabIndex = 1;
            // 
            // lGodUser
            // 
            this.lGodUser.AutoSize = true;
            this.lGodUser.CanReadOnly = true;
            this.lGodUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lGodUser.Location = new System.Drawing.Point(50, 27);
            this.lGodUser.Name = "lGodUser";
            this.lGodUser.Size = new System.Drawing.Size(41, 12);
            this.lGodUser.TabIndex = 0;
            this.lGodUser.Text = "账号：";
            // 
            // lGodUserTip
            // 
            this.lGodUserTip.AutoSize = true;
            this.lGodUserTip.CanReadOnly = true;
            this.lGodUserTip.ForeColor = System.Drawing.Color.Gray;
            this.lGodUserTip.Location = new System.Drawing.Point(95, 47);
            this.lGodUserTip.Name = "lGodUserTip";
            this.lGodUserTip.Size = new System.Drawing.Size(89, 12);
            this.lGodUserTip.TabIndex = 1;
            this.lGodUserTip.Text = "邮件地址或OQ号";
            // 
            // DbGodUser
            // 
            this.DbGodUser.CanReadOnly = true;
            this.DbGodUser.Location = new System.Drawing.Point(95, 23);
            this.DbGodUser.Name = "DbGodUser";
            this.DbGodUser.Size = new System.Drawing.Size(180, 21);
            this.DbGodUser.TabIndex = 2;
            // 
            // linkReg
            // 
            this.linkReg.AutoSize = true;
            this.linkReg.CanReadOnly = true;
            this.linkReg.Location = new System.Drawing.Point(283, 27);
            this.linkReg.Name = "linkReg";
            this.linkReg.Size = new System.Drawing.Size(53, 12);
            this.linkReg.TabIndex = 3;
            this.linkReg.TabStop = true;
            this.linkReg.Text = "注册账号";
            this.linkReg.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkReg_LinkClicked);
            // 
            // lGodPwd
            // 
            this.lGodPwd.AutoSize = true;
            this.lGodPwd.CanReadOnly = true;
            this.lGodPwd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lGodPwd.Location = new System.Drawing.Point(50, 68);
            this.lGodPwd.Name = "lGodPwd";
            this.lGodPwd.Size = new System.Drawing.Size(41, 12);
            this.lGodPwd.TabIndex = 4;
            this.lGodPwd.Text = "密码：";
            // 
            // DbGodPwd
            // 
            this.DbGodPwd.CanReadOnly = true;
            this.DbGodPwd.Location = new System.Drawing.Point(95, 64);
            this.DbGodPwd.Name = "DbGodPwd";
            this.DbGodPwd.PasswordChar = '*';
            this.DbGodPwd.Size = new System.Drawing.Size(180, 21);
            this.DbGodPwd.TabIndex = 5;
            // 
            // linkPwdLose
            // 
            this.linkPwdLose.AutoSize = true;
            this.linkPwdLose.CanReadOnly = true;
            this.linkPwdLose.Location = new System.Drawing.Point(283, 68);
            this.linkPwdLose.Name = "linkPwdLose";
            this.linkPwdLose.Size = new System.Drawing.Size(53, 12);
            this.linkPwdLose.TabIndex = 6;
            this.linkPwdLose.TabStop = true;
            this.linkPwdLose.Text = "忘记密码";
            this.linkPwdLose.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPwdLose_LinkClicked);
            // 
            // cbLogModel
            // 
            this.cbLogModel.AutoSize = true;
            this.cbLogModel.CanReadOnly = true;
            this.cbLogModel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cbLogModel.Location = new System.Drawing.Point(95, 100);
            this.cbLogModel.Name = "cbLogModel";
            this.cbLogModel.Size = new System.Drawing.Size(186, 16);
            this.cbLogModel.TabIndex = 7;
            this.cbLogModel.Text = "公共场所(退出时清除本地缓存)";
            this.cbLogModel.UseVisualStyleBackColor = true;
            // 
            // bOption
            // 
            this.bOption.CanReadOnly = true;
            this.bOption.Location = new System.Drawing.Point(20, 185);
            this.bOption.MouseDownImage = null;
            this.bOption.MouseEnterImage = null;
            this.bOption.Name = "bOption";
            this.bOption.Selected = false;
            this.bOption.Size = new System.Drawing.Size(75, 23);
            this.bOption.TabIndex = 8;
            this.bOption.Text = "设置";
            this.bOption.TransparentColor = System.Drawing.Color.Transparent;
            this.bOption.UseVisualStyleBackColor = true;
            this.bOption.Click += new System.EventHandler(this.bOption_Click);
            // 
            // bOk
            // 
            this.bOk.CanReadOnly = true;
            this.bOk.Location = new System.Drawing.Point(190, 185);
            this.bOk.MouseDownImage = null;
            this.bOk.MouseEnterImage = null;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 9;
            this.bOk.Text = "登录";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bCancel
            // 
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(271, 185);
            this.bCancel.MouseDownImage = null;
            this.bCancel.MouseEnterImage = null;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 10;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // pReg
            // 
            this.pReg.Controls.Add(this.lRegMail);
            this.pReg.Controls.Add(this.DbRegMail);
            this.pReg.Controls.Add(this.lRegName);
            this.pReg.Controls.Add(this.DbRegName);
            this.pReg.Controls.Add(this.lRegType);
            this.pReg.Controls.Add(this.DbRegType);
            this.pReg.Controls.Add(this.lRegPwd1);
            this.pReg.Controls.Add(this.DbRegPwd1);
            this.pReg.Controls.Add(this.lRegPwd2);
            this.pReg.Controls.Add(this.DbRegPwd2);
            this.pReg.Controls.Add(this.lRegTel);
            this.pReg.Controls.Add(this.DbRegTel);
            this.pReg.Controls.Add(this.lRegQq);
            this.pReg.Controls.Add(this.DbRegQq);
            this.pReg.Controls.Add(this.lRegCode);
            this.pReg.Controls.Add(this.DbRegCode);
            this.pReg.Controls.Add(this.bRegCode);
            this.pReg.Controls.Add(this.bRegBack);
            this.pReg.Controls.Add(this.bRegOk);
            this.pReg.Location = new System.Drawing.Point(0, 60);
            this.pReg.Name = "pReg";
            this.pReg.Size = new System.Drawing.Size(360, 230);
            this.pReg.TabIndex = 2;
            this.pReg.Visible = false;
            // 
            // lRegMail
            // 
            this.lRegMail.AutoSize = true;
            this.lRegMail.CanReadOnly = true;
            this.lRegMail.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lRegMail.Location = new System.Drawing.Point(22, 12);
            this.lRegMail.Name = "lRegMail";
            this.lRegMail.Size = new System.Drawing.Size(65, 12);
            this.lRegMail.TabIndex = 0;
            this.lRegMail.Text = "邮件地址：";
            // 
            // DbRegMail
            // 
            this.DbRegMail.CanReadOnly = true;
            this.DbRegMail.Location = new System.Drawing.Point(95, 8);
            this.DbRegMail.Name = "DbRegMail";
            this.DbRegMail.Size = new System.Drawing.Size(240, 21);
            this.DbRegMail.TabIndex = 1;
            // 
            // lRegName
            // 
            this.lRegName.AutoSize = true;
            this.lRegName.CanReadOnly = true;
            this.lRegName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lRegName.Location = new System.Drawing.Point(22, 39);
            this.lRegName.Name = "lRegName";
            this.lRegName.Size = new System.Drawing.Size(41, 12);
            this.lRegName.TabIndex = 2;
            this.lRegName.Text = "名称：";
            // 
            // DbRegName
            // 
            this.DbRegName.CanReadOnly = true;
            this.DbRegName.Location = new System.Drawing.Point(95, 35);
            this.DbRegName.Name = "DbRegName";
            this.DbRegName.Size = new System.Drawing.Size(240, 21);
            this.DbRegName.TabIndex = 3;
            // 
            // lRegType
            // 
            this.lRegType.AutoSize = true;
            this.lRegType.CanReadOnly = true;
            this.lRegType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lRegType.Location = new System.Drawing.Point(22, 66);
            this.lRegType.Name = "lRegType";
            this.lRegType.Size = new System.Drawing.Size(41, 12);
            this.lRegType.TabIndex = 4;
            this.lRegType.Text = "类型：";
            // 
            // DbRegType
            // 
            this.DbRegType.CanReadOnly = true;
            this.DbRegType.DefaultItemList = "个人用户=0|企业用户=1";
            this.DbRegType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbRegType.FormattingEnabled = true;
            this.DbRegType.Location = new System.Drawing.Point(95, 62);
            this.DbRegType.Name = "DbRegType";
            this.DbRegType.Size = new System.Drawing.Size(110, 20);
            this.DbRegType.TabIndex = 5;
            // 
            // lRegPwd1
            // 
            this.lRegPwd1.AutoSize = true;
            this.lRegPwd1.CanReadOnly = true;
            this.lRegPwd1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lRegPwd1.Location = new System.Drawing.Point(22, 93);
            this.lRegPwd1.Name = "lRegPwd1";
            this.lRegPwd1.Size = new System.Drawing.Size(41, 12);
            this.lRegPwd1.TabIndex = 6;
            this.lRegPwd1.Text = "密码：";
            // 
            // DbRegPwd1
            // 
            this.DbRegPwd1.CanReadOnly = true;
            this.DbRegPwd1.Location = new System.Drawing.Point(95, 89);
            this.DbRegPwd1.Name = "DbRegPwd1";
            this.DbRegPwd1.PasswordChar = '*';
            this.DbRegPwd1.Size = new System.Drawing.Size(240, 21);
            this.DbRegPwd1.TabIndex = 7;
            // 
            // lRegPwd2
            // 
            this.lRegPwd2.AutoSize = true;
            this.lRegPwd2.CanReadOnly = true;
            this.lRegPwd2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lRegPwd2.Location = new System.Drawing.Point(22, 120);
            this.lRegPwd2.Name = "lRegPwd2";
            this.lRegPwd2.Size = new System.Drawing.Size(65, 12);
            this.lRegPwd2.TabIndex = 8;
            this.lRegPwd2.Text = "确认密码：";
            // 
            // DbRegPwd2
            // 
            this.DbRegPwd2.CanReadOnly = true;
            this.DbRegPwd2.Location = new System.Drawing.Point(95, 116);
            this.DbRegPwd2.Name = "DbRegPwd2";
            this.DbRegPwd2.PasswordChar = '*';
            this.DbRegPwd2.Size = new System.Drawing.Size(240, 21);
            this.DbRegPwd2.TabIndex = 9;
            // 
            // lRegTel
            // 
            this.lRegTel.AutoSize = true;
            this.lRegTel.CanReadOnly = true;
            this.lRegTel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lRegTel.Location = new System.Drawing.Point(22, 147);
            this.lRegTel.Name = "lRegTel";
            this.lRegTel.Size = new System.Drawing.Size(41, 12);
            this.lRegTel.TabIndex = 10;
            this.lRegTel.Text = "电话：";
            // 
            // DbRegTel
            // 
            this.DbRegTel.CanReadOnly = true;
            this.DbRegTel.Location = new System.Drawing.Point(95, 143);
            this.DbRegTel.Name = "DbRegTel";
            this.DbRegTel.Size = new System.Drawing.Size(100, 21);
            this.DbRegTel.TabIndex = 11;
            // 
            // lRegQq
            // 
            this.lRegQq.AutoSize = true;
            this.lRegQq.CanReadOnly = true;
            this.lRegQq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lRegQq.Location = new System.Drawing.Point(205, 147);
            this.lRegQq.Name = "lRegQq";
            this.lRegQq.Size = new System.Drawing.Size(29, 12);
            this.lRegQq.TabIndex = 12;
            this.lRegQq.Text = "QQ：";
            // 
            // DbRegQq
            // 
            this.DbRegQq.CanReadOnly = true;
            this.DbRegQq.Location = new System.Drawing.Point(235, 143);
            this.DbRegQq.Name = "DbRegQq";
            this.DbRegQq.Size = new System.Drawing.Size(100, 21);
            this.DbRegQq.TabIndex = 13;
            // 
            // lRegCode
            // 
            this.lRegCode.AutoSize = true;
            this.lRegCode.CanReadOnly = true;
            this.lRegCode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lRegCode.Location = new System.Drawing.Point(22, 174);
            this.lRegCode.Name = "lRegCode";
            this.lRegCode.Size = new System.Drawing.Size(53, 12);
            this.lRegCode.TabIndex = 14;
            this.lRegCode.Text = "验证码：";
            // 
            // DbRegCode
            // 
            this.DbRegCode.CanReadOnly = true;
            this.DbRegCode.Location = new System.Drawing.Point(95, 170);
            this.DbRegCode.Name = "DbRegCode";
            this.DbRegCode.Size = new System.Drawing.Size(100, 21);
            this.DbRegCode.TabIndex = 15;
            // 
            // bRegCode
            // 
            this.bRegCode.CanReadOnly = true;
            this.bRegCode.Location = new System.Drawing.Point(205, 169);
            this.bRegCode.MouseDownImage = null;
            this.bRegCode.MouseEnterImage = null;
            this.bRegCode.Name = "bRegCode";
            this.bRegCode.Selected = false;
            this.bRegCode.Size = new System.Drawing.Size(90, 23);
            this.bRegCode.TabIndex = 16;
            this.bRegCode.Text = "获取验证码";
            this.bRegCode.TransparentColor = System.Drawing.Color.Transparent;
            this.bRegCode.UseVisualStyleBackColor = true;
            this.bRegCode.Click += new System.EventHandler(this.bRegCode_Click);
            // 
            // bRegBack
            // 
            this.bRegBack.CanReadOnly = true;
            this.bRegBack.Location = new System.Drawing.Point(190, 200);
            this.bRegBack.MouseDownImage = null;
            this.bRegBack.MouseEnterImage = null;
            this.bRegBack.Name = "bRegBack";
            this.bRegBack.Selected = false;
            this.bRegBack.Size = new System.Drawing.Size(75, 23);
            this.bRegBack.TabIndex = 17;
            this.bRegBack.Text = "返回";
            this.bRegBack.TransparentColor = System.Drawing.Color.Transparent;
            this.bRegBack.UseVisualStyleBackColor = true;
            this.bRegBack.Click += new System.EventHandler(this.bRegBack_Click);
            // 
            // bRegOk
            // 
            this.bRegOk.CanReadOnly = true;
            this.bRegOk.Location = new System.Drawing.Point(271, 200);
            this.bRegOk.MouseDownImage = null;
            this.bRegOk.MouseEnterImage = null;
            this.bRegOk.Name = "bRegOk";
            this.bRegOk.Selected = false;
            this.bRegOk.Size = new System.Drawing.Size(75, 23);
            this.bRegOk.TabIndex = 18;
            this.bRegOk.Text = "注册";
            this.bRegOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bRegOk.UseVisualStyleBackColor = true;
            this.bRegOk.Click += new System.EventHandler(this.bRegOk_Click);
            // 
            // FormLogIn
            // 
            this.AcceptButton = this.bOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(360, 290);
            this.Controls.Add(this.pReg);
            this.Controls.Add(this.pLog);
            this.Controls.Add(this.pLogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FormLogIn";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "用户登录";
            this.Load += new System.EventHandler(this.FormLogIn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pLogo)).EndInit();
            this.pLog.ResumeLayout(false);
            this.pLog.PerformLayout();
            this.pReg.ResumeLayout(false);
            this.pReg.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GARDAREX.Win.MyPictureBox pLogo;
        private System.Windows.Forms.Panel pLog;
        private GARDAREX.Win.MyLabel lGodUser;
        private GARDAREX.Win.MyLabel lGodUserTip;
        private GARDAREX.Win.MyTextBox DbGodUser;
        private GARDAREX.Win.MyLinkLabel linkReg;
        private GARDAREX.Win.MyLabel lGodPwd;
        private GARDAREX.Win.MyTextBox DbGodPwd;
        private GARDAREX.Win.MyLinkLabel linkPwdLose;
        private GARDAREX.Win.MyCheckBox cbLogModel;
        private GARDAREX.Win.MyButton bOption;
        private GARDAREX.Win.MyButton bOk;
        private GARDAREX.Win.MyButton bCancel;
        private System.Windows.Forms.Panel pReg;
        private GARDAREX.Win.MyLabel lRegMail;
        private GARDAREX.Win.MyTextBox DbRegMail;
        private GARDAREX.Win.MyLabel lRegName;
        private GARDAREX.Win.MyTextBox DbRegName;
        private GARDAREX.Win.MyLabel lRegType;
        private GARDAREX.Win.MyComboBox DbRegType;
        private GARDAREX.Win.MyLabel lRegPwd1;
        private GARDAREX.Win.MyTextBox DbRegPwd1;
        private GARDAREX.Win.MyLabel lRegPwd2;
        private GARDAREX.Win.MyTextBox DbRegPwd2;
        private GARDAREX.Win.MyLabel lRegTel;
        private GARDAREX.Win.MyTextBox DbRegTel;
        private GARDAREX.Win.MyLabel lRegQq;
        private GARDAREX.Win.MyTextBox DbRegQq;
        private GARDAREX.Win.MyLabel lRegCode;
        private GARDAREX.Win.MyTextBox DbRegCode;
        private GARDAREX.Win.MyButton bRegCode;
        private GARDAREX.Win.MyButton bRegBack;
        private GARDAREX.Win.MyButton bRegOk;
    }
}
