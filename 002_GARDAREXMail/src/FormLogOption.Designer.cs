namespace GARDAREX.Mail {
    partial class FormLogOption {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.bOk = new GARDAREX.Win.MyButton();
            this.bCancel = new GARDAREX.Win.MyButton();
            this.cbWan = new GARDAREX.Win.MyCheckBox();
            this.bCheck = new GARDAREX.Win.MyButton();
            this.tbWan = new GARDAREX.Win.MyTextBox();
            this.lWan = new GARDAREX.Win.MyLabel();
            this.lLan = new GARDAREX.Win.MyLabel();
            this.gbProxy = new System.Windows.Forms.GroupBox();
            this.DbProxyDomain = new GARDAREX.Win.MyTextBox();
            this.myLabel5 = new GARDAREX.Win.MyLabel();
            this.DbProxyPwd = new GARDAREX.Win.MyTextBox();
            this.myLabel4 = new GARDAREX.Win.MyLabel();
            this.DbProxyUser = new GARDAREX.Win.MyTextBox();
            this.myLabel3 = new GARDAREX.Win.MyLabel();
            this.myLabel2 = new GARDAREX.Win.MyLabel();
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.DbProxyPort = new GARDAREX.Win.MyTextBox();
            this.DbProxyHost = new GARDAREX.Win.MyTextBox();
            this.cbProxy = new System.Windows.Forms.CheckBox();
            this.gbProxy.SuspendLayout();
            this.SuspendLayout();
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.CanReadOnly = true;
            this.bOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bOk.Location = new System.Drawing.Point(178, 224);
            this.bOk.MouseDownImage = null;
            this.bOk.MouseEnterImage = null;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 4;
            this.bOk.Text = "确认";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(259, 224);
            this.bCancel.MouseDownImage = null;
            this.bCancel.MouseEnterImage = null;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 5;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // cbWan
            // 
            this.cbWan.AutoSize = true;
            this.cbWan.CanReadOnly = true;
            this.cbWan.Checked = true;
            this.cbWan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbWan.Enabled = false;
            this.cbWan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cbWan.Location = new System.Drawing.Point(13, 18);
            this.cbWan.Name = "cbWan";
            this.cbWan.Size = new System.Drawing.Size(96, 16);
            this.cbWan.TabIndex = 0;
            this.cbWan.Text = "云连接服务器";
            this.cbWan.UseVisualStyleBackColor = true;
            // 
            // bCheck
            // 
            this.bCheck.CanReadOnly = true;
            this.bCheck.Location = new System.Drawing.Point(111, 14);
            this.bCheck.MouseDownImage = null;
            this.bCheck.MouseEnterImage = null;
            this.bCheck.Name = "bCheck";
            this.bCheck.Selected = false;
            this.bCheck.Size = new System.Drawing.Size(67, 23);
            this.bCheck.TabIndex = 9;
            this.bCheck.Text = "测试";
            this.bCheck.TransparentColor = System.Drawing.Color.Transparent;
            this.bCheck.UseVisualStyleBackColor = true;
            this.bCheck.Click += new System.EventHandler(this.bCheck_Click);
            // 
            // tbWan
            // 
            this.tbWan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbWan.CanReadOnly = true;
            this.tbWan.InsideTextTip = "http://";
            this.tbWan.Location = new System.Drawing.Point(13, 42);
            this.tbWan.Name = "tbWan";
            this.tbWan.ReadOnly = true;
            this.tbWan.Size = new System.Drawing.Size(319, 21);
            this.tbWan.TabIndex = 1;
            this.tbWan.Text = "app.server.example";
            // 
            // lWan
            // 
            this.lWan.AutoSize = true;
            this.lWan.BackColor = System.Drawing.Color.Transparent;
            this.lWan.CanReadOnly = true;
            this.lWan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lWan.ForeColor = System.Drawing.Color.Red;
            this.lWan.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lWan.Location = new System.Drawing.Point(186, 21);
            this.lWan.Name = "lWan";
            this.lWan.Size = new System.Drawing.Size(0, 12);
            this.lWan.TabIndex = 11;
            this.lWan.Click += new System.EventHandler(this.bReset_Click);
            // 
            // lLan
            // 
            this.lLan.AutoSize = true;
            this.lLan.CanReadOnly = true;
            this.lLan.ForeColor = System.Drawing.Color.Red;
            this.lLan.Location = new System.Drawing.Point(217, 84);
            this.lLan.Name = "lLan";
            this.lLan.Size = new System.Drawing.Size(0, 12);
            this.lLan.TabIndex = 12;
            // 
            // gbProxy
            // 
            this.gbProxy.Controls.Add(this.DbProxyDomain);
            this.gbProxy.Controls.Add(this.myLabel5);
            this.gbProxy.Controls.Add(this.DbProxyPwd);
            this.gbProxy.Controls.Add(this.myLabel4);
            this.gbProxy.Controls.Add(this.DbProxyUser);
            this.gbProxy.Controls.Add(this.myLabel3);
            this.gbProxy.Controls.Add(this.myLabel2);
            this.gbProxy.Controls.Add(this.myLabel1);
            this.gbProxy.Controls.Add(this.DbProxyPort);
            this.gbProxy.Controls.Add(this.DbProxyHost);
            this.gbProxy.Enabled = false;
            this.gbProxy.Location = new System.Drawing.Point(12, 76);
            this.gbProxy.Name = "gbProxy";
            this.gbProxy.Size = new System.Drawing.Size(318, 133);
            this.gbProxy.TabIndex = 58;
            this.gbProxy.TabStop = false;
            // 
            // DbProxyDomain
            // 
            this.DbProxyDomain.CanReadOnly = true;
            this.DbProxyDomain.Location = new System.Drawing.Point(244, 92);
            this.DbProxyDomain.Name = "DbProxyDomain";
            this.DbProxyDomain.Size = new System.Drawing.Size(64, 21);
            this.DbProxyDomain.TabIndex = 4;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.Location = new System.Drawing.Point(242, 75);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(29, 12);
            this.myLabel5.TabIndex = 9;
            this.myLabel5.Text = "域：";
            // 
            // DbProxyPwd
            // 
            this.DbProxyPwd.CanReadOnly = true;
            this.DbProxyPwd.Location = new System.Drawing.Point(142, 92);
            this.DbProxyPwd.Name = "DbProxyPwd";
            this.DbProxyPwd.Size = new System.Drawing.Size(89, 21);
            this.DbProxyPwd.TabIndex = 3;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.Location = new System.Drawing.Point(140, 75);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(41, 12);
            this.myLabel4.TabIndex = 7;
            this.myLabel4.Text = "密码：";
            // 
            // DbProxyUser
            // 
            this.DbProxyUser.CanReadOnly = true;
            this.DbProxyUser.Location = new System.Drawing.Point(13, 92);
            this.DbProxyUser.Name = "DbProxyUser";
            this.DbProxyUser.Size = new System.Drawing.Size(123, 21);
            this.DbProxyUser.TabIndex = 2;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.Location = new System.Drawing.Point(11, 75);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(41, 12);
            this.myLabel3.TabIndex = 5;
            this.myLabel3.Text = "用户：";
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Location = new System.Drawing.Point(242, 30);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(41, 12);
            this.myLabel2.TabIndex = 4;
            this.myLabel2.Text = "端口：";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Location = new System.Drawing.Point(11, 30);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(41, 12);
            this.myLabel1.TabIndex = 3;
            this.myLabel1.Text = "地址：";
            // 
            // DbProxyPort
            // 
            this.DbProxyPort.CanReadOnly = true;
            this.DbProxyPort.Location = new System.Drawing.Point(244, 47);
            this.DbProxyPort.Name = "DbProxyPort";
            this.DbProxyPort.Size = new System.Drawing.Size(64, 21);
            this.DbProxyPort.TabIndex = 1;
            // 
            // DbProxyHost
            // 
            this.DbProxyHost.CanReadOnly = true;
            this.DbProxyHost.Location = new System.Drawing.Point(13, 47);
            this.DbProxyHost.Name = "DbProxyHost";
            this.DbProxyHost.Size = new System.Drawing.Size(218, 21);
            this.DbProxyHost.TabIndex = 0;
            // 
            // cbProxy
            // 
            this.cbProxy.AutoSize = true;
            this.cbProxy.Location = new System.Drawing.Point(20, 74);
            this.cbProxy.Name = "cbProxy";
            this.cbProxy.Size = new System.Drawing.Size(108, 16);
            this.cbProxy.TabIndex = 4;
            this.cbProxy.Text = "使用代理服务器";
            this.cbProxy.UseVisualStyleBackColor = true;
            this.cbProxy.CheckedChanged += new System.EventHandler(this.cbProxy_CheckedChanged);
            // 
            // FormLogOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(344, 262);
            this.Controls.Add(this.lWan);
            this.Controls.Add(this.bCheck);
            this.Controls.Add(this.cbProxy);
            this.Controls.Add(this.gbProxy);
            this.Controls.Add(this.lLan);
            this.Controls.Add(this.tbWan);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.cbWan);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogOption";
            this.Text = "设置";
            this.Load += new System.EventHandler(this.FormLogOption_Load);
            this.gbProxy.ResumeLayout(false);
            this.gbProxy.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GARDAREX.Win.MyButton bOk;
        private GARDAREX.Win.MyButton bCancel;
        private GARDAREX.Win.MyCheckBox cbWan;
        private GARDAREX.Win.MyButton bCheck;
        private GARDAREX.Win.MyTextBox tbWan;
        private GARDAREX.Win.MyLabel lWan;
        private GARDAREX.Win.MyLabel lLan;



        private System.Windows.Forms.GroupBox gbProxy;
        private GARDAREX.Win.MyTextBox DbProxyDomain;
        private GARDAREX.Win.MyLabel myLabel5;
        private GARDAREX.Win.MyTextBox DbProxyPwd;
        private GARDAREX.Win.MyLabel myLabel4;
        private GARDAREX.Win.MyTextBox DbProxyUser;
        private GARDAREX.Win.MyLabel myLabel3;
        private GARDAREX.Win.MyLabel myLabel2;
        private GARDAREX.Win.MyLabel myLabel1;
        private GARDAREX.Win.MyTextBox DbProxyPort;
        private GARDAREX.Win.MyTextBox DbProxyHost;
        private System.Windows.Forms.CheckBox cbProxy;
    }
}
