/*
 * Shows a small dialog for entering one mail address or domain, plus a flag marking the entry as
 * public. The constructor pre-fills both controls. Load then unlocks the public flag only when the
 * session user ID equals the session organisation ID. Pressing OK checks the text and places the
 * results in Messages before closing with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARDAREX.Win;
using GARDAREX.Db;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 单条记录表单.
    /// </summary>
    public class FormMailSafe1 : MyForm
    {
        private System.ComponentModel.IContainer components = null;

        #region 【AutoCode】构造函数
        /// <summary>
        /// 单记录表单
        /// </summary>
        /// <param name="mailAddr">地址或域</param>
        /// <param name="mailRang">是否公共</param>
        public FormMailSafe1(string mailAddr, bool mailRang)
        {
            InitializeComponent();  // 界面布局

            this.DbMailAddr.Text = mailAddr;
            // The value set here can still be overridden, because the Load handler runs after the
            // constructor and clears this box for non-matching users.
            this.cbGodSafe.Checked = mailRang;
        }
        #endregion

        #region 【AutoCode】单记录表单上相关事件
        // 载入时没有数据装载
        /// <summary>
        /// 启动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMailSafe1_Load(object sender, EventArgs e)
        {
            // The public checkbox is editable only when the session user ID equals the session
            // organisation ID.
            if (AppSrv.SessionUserID == AppSrv.SessionUserOrg)
            {
                this.cbGodSafe.Enabled = true;
            }
            else
            {
                this.cbGodSafe.Enabled = false;
                // Unchecking as well as disabling stops a true mailRang from the caller from
                // reaching bOk_Click for these users.
                this.cbGodSafe.Checked = false;
            }
        }

        /// <summary>
        /// 确认按钮的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bOk_Click(object sender, EventArgs e)
        {
            string sTmp = DbMailAddr.Text.Trim();
            // The trimmed text must contain "@" and no comma, semicolon or space. For example,
            // "someone@example" and "@example" pass, while "a@x;b@y" and "a @x" are rejected.
            if (!sTmp.Contains("@") || sTmp.Contains(",") || sTmp.Contains(";") || sTmp.Contains(" "))
            {
                NotifyBoxShow(DbMailAddr, "邮件地址或域不合法");
                DbMailAddr.Focus();
                DbMailAddr.SelectAll();
                return;
            }

            // The second element is the owner: an empty string when the entry is public, otherwise
            // the session user ID.
            this.Messages = new object[] { sTmp, (cbGodSafe.Checked ? "" : AppSrv.SessionUserID) };
            // Setting DialogResult on a modal form closes it, and the caller reads Messages after
            // this.
            this.DialogResult = DialogResult.OK;
        }
        #endregion

        #region 【AutoCode】资源
        /// <summary>
        /// 资源释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The components container is only disposed if it was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 界面布局
        /// </summary>
        private void InitializeComponent()
        {
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.DbMailAddr = new GARDAREX.Win.MyTextBox();
            this.bCancel = new GARDAREX.Win.MyButton();
            this.bOk = new GARDAREX.Win.MyButton();
            this.cbGodSafe = new GARDAREX.Win.MyCheckBox();
            this.SuspendLayout();
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Location = new System.Drawing.Point(13, 13);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(239, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "地址或域(someone@example 或 @example)：";
            // 
            // DbMailAddr
            // 
            this.DbMailAddr.CanReadOnly = true;
            this.DbMailAddr.Location = new System.Drawing.Point(15, 31);
            this.DbMailAddr.Name = "DbMailAddr";
            this.DbMailAddr.Size = new System.Drawing.Size(299, 21);
            this.DbMailAddr.TabIndex = 1;
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(247, 93);
            this.bCancel.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bCancel.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 11;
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
            this.bOk.Location = new System.Drawing.Point(166, 92);
            this.bOk.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bOk.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 10;
            this.bOk.Text = "确认";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // cbGodSafe
            // 
            this.cbGodSafe.AutoSize = true;
            this.cbGodSafe.CanReadOnly = true;
            this.cbGodSafe.Location = new System.Drawing.Point(15, 60);
            this.cbGodSafe.Name = "cbGodSafe";
            this.cbGodSafe.Size = new System.Drawing.Size(246, 16);
            this.cbGodSafe.TabIndex = 12;
            this.cbGodSafe.Text = "公共(全公司范围内有效,仅管理员能配置)";
            this.cbGodSafe.UseVisualStyleBackColor = true;
            // 
            // FormMailSafe1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(334, 128);
            this.Controls.Add(this.cbGodSafe);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.DbMailAddr);
            this.Controls.Add(this.myLabel1);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMailSafe1";
            this.Text = "地址或域";
            this.Load += new System.EventHandler(this.FormMailSafe1_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MyLabel myLabel1;
        private MyTextBox DbMailAddr;
        private MyButton bCancel;
        private MyButton bOk;
        private MyCheckBox cbGodSafe;
        #endregion
    }
}
