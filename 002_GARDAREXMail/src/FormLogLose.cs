/*
 * A three-step password-reset dialog. Step one validates an email address and asks the server to
 * send a verification code. Step two takes that code plus a new password typed twice and submits
 * them. Step three shows a success message and closes the dialog with OK. The string in bNext.Tag
 * ("1", "2" or "3") records the current step: bNext_Click branches on it, and bPrior_Click only
 * acts at step "2". Showing a step moves its panel to (0x19, 12) and hides the panel of the step
 * being left.
 */
namespace GARDAREX.Mail
{
    using GARDAREX.Common;
    using GARDAREX.Win;
    using GARDAREX.Mail.Properties;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormLogLose : MyForm
    {
        private IContainer components;
        private Button bNext;
        private TextBox DbGodMail;
        private Label label1;
        private GroupBox groupBox1;
        private Panel panel0;
        private Panel panel4;
        private Label lTitle2;
        private Label lTitle1;
        private Button bPrior;
        private Button bCancel;
        private Panel panel2;
        private Button button3;
        private Button button4;
        private Button button7;
        private Panel panel1;
        private Label label19;
        private Panel panel3;
        private Label label30;
        private Label label13;
        private TextBox DbGodPwd1;
        private Label label15;
        private TextBox DbGodPwd2;
        private Label label16;
        private Label label17;
        private TextBox DbRegCode;
        private Label label4;
        private Label label14;
        private Label label12;
        private MyLinkLabel linkReVerify;
        private MyLinkLabel linkMail;
        private Label label2;

        public FormLogLose()
        {
            this.InitializeComponent();
            // The log server site comes from settings and is trimmed. It is set on every
            // construction, before any server call the dialog makes.
            AppSrv.LogSrvSite = Settings.Default.OQHostWan.Trim();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Each step's branch advances the Tag only after its validation and server call succeed. A
        /// failed check or an exception leaves the user on the same step, and any other Tag value
        /// does nothing.
        /// </summary>
        private void bNext_Click(object sender, EventArgs e)
        {
            if (this.bNext.Tag.ToString() == "1")
            {
                try
                {
                    string mail = this.DbGodMail.Text.Trim();
                    // An invalid address gets focus and a message, and no server call is made.
                    if (!CommonSrv.IsMailAddr(mail))
                    {
                        this.DbGodMail.Focus();
                        base.MessageBoxShow("必须输入有效的邮件地址！", false);
                    }
                    else
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        // WebSrvSite is resolved from the trimmed address before the apply call
                        // runs.
                        AppSrv.WebSrvSite = AppSrv.WebSrvUrlGet(mail);
                        AppSrv.GodPwdLoseApply(mail);
                        Cursor.Current = Cursors.Default;
                        this.linkMail.DefaultLinkData = "mail." + mail.Substring(mail.IndexOf('@') + 1);
                        this.linkMail.Text = "验证码已经成功发送到:" + mail + "(点此接收)";
                        // The designer places panel2 at (0xc5, 12), so it is moved onto panel1's
                        // spot before being shown.
                        this.panel2.Location = new Point(0x19, 12);
                        this.panel1.Visible = false;
                        this.panel2.Visible = true;
                        this.bPrior.Enabled = true;
                        this.DbRegCode.Focus();
                        this.bNext.Tag = "2";
                    }
                }
                catch (Exception exception)
                {
                    Cursor.Current = Cursors.Default;
                    base.MessageBoxShow(exception.Message, exception.ToString(), false);
                }
            }
            else if (this.bNext.Tag.ToString() == "2")
            {
                string verifyCode = this.DbRegCode.Text.Trim();
                if (verifyCode == "")
                {
                    this.DbRegCode.Focus();
                    base.MessageBoxShow("【验证码】必须输入！", false);
                }
                else
                {
                    // Emptiness is judged on the trimmed password, and that trimmed value is what
                    // gets sent. The match check compares the two boxes untrimmed, so "abc " and
                    // "abc" count as different.
                    string newPwd = this.DbGodPwd1.Text.Trim();
                    if (newPwd == "")
                    {
                        this.DbGodPwd1.Focus();
                        base.MessageBoxShow("【密码】必须输入！", false);
                    }
                    else if (this.DbGodPwd1.Text != this.DbGodPwd2.Text)
                    {
                        this.DbGodPwd2.Focus();
                        this.DbGodPwd2.SelectAll();
                        base.MessageBoxShow("密码不符，请重新输入！", false);
                    }
                    else
                    {
                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            // The address is read from DbGodMail.Text as typed, not trimmed as in
                            // step one.
                            AppSrv.GodPwdLoseVerify(this.DbGodMail.Text, verifyCode, newPwd);
                            Cursor.Current = Cursors.Default;
                            this.panel3.Location = new Point(0x19, 12);
                            this.panel3.Visible = true;
                            this.panel2.Visible = false;
                            // After success, back and cancel are disabled. The only way out is
                            // bNext, now labelled "完成", which reaches the "3" branch.
                            this.bPrior.Enabled = false;
                            this.bNext.Text = "完成";
                            this.bCancel.Enabled = false;
                            this.bNext.Tag = "3";
                        }
                        catch (Exception exception)
                        {
                            Cursor.Current = Cursors.Default;
                            base.MessageBoxShow(exception.Message, exception.ToString(), false);
                        }
                    }
                }
            }
            else if (this.bNext.Tag.ToString() == "3")
            {
                // The address is left in Message so the caller can read it once DialogResult is
                // OK.
                base.Message = this.DbGodMail.Text;
                base.DialogResult = DialogResult.OK;
            }
        }

        private void bPrior_Click(object sender, EventArgs e)
        {
            // Going back is only possible from step two. The email box keeps its previous text, so
            // step one can be resubmitted as it was.
            if (this.bNext.Tag.ToString() == "2")
            {
                this.panel1.Location = new Point(0x19, 12);
                this.panel1.Visible = true;
                this.panel2.Visible = false;
                this.bPrior.Enabled = false;
                this.bNext.Tag = "1";
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FormLogLose_Load(object sender, EventArgs e)
        {
            // The form is shown before focusing, since Focus has no effect on a control that is
            // not yet visible.
            base.Show();
            this.DbGodMail.Focus();
        }

        /// <summary>
        /// Sets bNext.Tag to "1" and hides panel2 and panel3, so the dialog opens on step one.
        /// </summary>
        private void InitializeComponent()
        {
            this.bNext = new System.Windows.Forms.Button();
            this.DbGodMail = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label19 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.linkMail = new GARDAREX.Win.MyLinkLabel();
            this.label4 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.linkReVerify = new GARDAREX.Win.MyLinkLabel();
            this.label17 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.DbRegCode = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.DbGodPwd2 = new System.Windows.Forms.TextBox();
            this.DbGodPwd1 = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.panel0 = new System.Windows.Forms.Panel();
            this.bPrior = new System.Windows.Forms.Button();
            this.bCancel = new System.Windows.Forms.Button();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lTitle2 = new System.Windows.Forms.Label();
            this.lTitle1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel0.SuspendLayout();
            this.panel4.SuspendLayout();
            base.SuspendLayout();
            this.bNext.Location = new System.Drawing.Point(0x1df, 0x176);
            this.bNext.Name = "bNext";
            this.bNext.Size = new System.Drawing.Size(0x4b, 0x17);
            this.bNext.TabIndex = 0;
            this.bNext.Tag = "1";
            this.bNext.Text = "下一步 >>";
            this.bNext.UseVisualStyleBackColor = true;
            this.bNext.Click += new System.EventHandler(this.bNext_Click);
            this.DbGodMail.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            this.DbGodMail.Location = new System.Drawing.Point(0x10, 0x29);
            this.DbGodMail.Name = "DbGodMail";
            this.DbGodMail.Size = new System.Drawing.Size(0x14c, 0x15);
            this.DbGodMail.TabIndex = 1;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label1.Location = new System.Drawing.Point(14, 0x12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0xa1, 12);
            this.label1.TabIndex = 2;
            this.label1.Text = "请输入您登录的邮件地址：";
            this.groupBox1.BackColor = SystemColors.Control;
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Location = new System.Drawing.Point(-6, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(0x299, 0x165);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.DbGodMail);
            this.panel1.Location = new System.Drawing.Point(0x19, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(0x195, 0x146);
            this.panel1.TabIndex = 9;
            this.label19.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label19.AutoSize = true;
            this.label19.ForeColor = Color.Red;
            this.label19.Location = new System.Drawing.Point(0x160, 0x2c);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(11, 12);
            this.label19.TabIndex = 0x2c;
            this.label19.Text = "*";
            this.panel2.BackColor = SystemColors.Control;
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.linkMail);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.linkReVerify);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.button3);
            this.panel2.Controls.Add(this.DbRegCode);
            this.panel2.Controls.Add(this.button4);
            this.panel2.Controls.Add(this.button7);
            this.panel2.Controls.Add(this.label15);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.DbGodPwd2);
            this.panel2.Controls.Add(this.DbGodPwd1);
            this.panel2.Location = new System.Drawing.Point(0xc5, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(0x195, 0x146);
            this.panel2.TabIndex = 8;
            this.panel2.Visible = false;
            this.label2.AutoSize = true;
            this.label2.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label2.Location = new System.Drawing.Point(0x16, 0x68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0x94, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "请重新设置您的登录密码";
            this.linkMail.AutoSize = true;
            this.linkMail.CanReadOnly = true;
            this.linkMail.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.linkMail.ForeColor = SystemColors.ActiveCaption;
            this.linkMail.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkMail.LinkColor = Color.Red;
            this.linkMail.Location = new System.Drawing.Point(0x19, 0x10);
            this.linkMail.Name = "linkMail";
            this.linkMail.Size = new System.Drawing.Size(0xc2, 12);
            this.linkMail.TabIndex = 0;
            this.linkMail.TabStop = true;
            this.linkMail.Text = "验证码已经成功发送到您邮件中!";
            this.label4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.label4.ForeColor = Color.Red;
            this.label4.Location = new System.Drawing.Point(0x168, 0x48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 0x3a;
            this.label4.Text = "*";
            this.label14.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label14.AutoSize = true;
            this.label14.ForeColor = Color.Red;
            this.label14.Location = new System.Drawing.Point(0x168, 0xc6);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(11, 12);
            this.label14.TabIndex = 0x39;
            this.label14.Text = "*";
            this.label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.ForeColor = Color.Red;
            this.label12.Location = new System.Drawing.Point(0x168, 150);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(11, 12);
            this.label12.TabIndex = 0x38;
            this.label12.Text = "*";
            this.linkReVerify.AutoSize = true;
            this.linkReVerify.CanReadOnly = true;
            this.linkReVerify.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.linkReVerify.ForeColor = SystemColors.ActiveCaption;
            this.linkReVerify.LinkBehavior = LinkBehavior.HoverUnderline;
            this.linkReVerify.LinkColor = Color.Blue;
            this.linkReVerify.Location = new System.Drawing.Point(0xc2, 0x31);
            this.linkReVerify.Name = "linkReVerify";
            this.linkReVerify.Size = new System.Drawing.Size(0x59, 12);
            this.linkReVerify.TabIndex = 0;
            this.linkReVerify.TabStop = true;
            this.linkReVerify.Text = "重新获取验证码";
            this.linkReVerify.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkReVerify_LinkClicked);
            this.label17.AutoSize = true;
            this.label17.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label17.Location = new System.Drawing.Point(0x16, 0x31);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(0x8e, 12);
            this.label17.TabIndex = 0;
            this.label17.Text = "请输入6位数字验证码：";
            this.button3.Enabled = false;
            this.button3.Location = new System.Drawing.Point(0x18e, 0x173);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(0x4b, 0x17);
            this.button3.TabIndex = 7;
            this.button3.Text = "<< 上一步";
            this.button3.UseVisualStyleBackColor = true;
            this.DbRegCode.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            this.DbRegCode.Location = new System.Drawing.Point(0x16, 0x45);
            this.DbRegCode.Name = "DbRegCode";
            this.DbRegCode.Size = new System.Drawing.Size(0x14c, 0x15);
            this.DbRegCode.TabIndex = 4;
            this.button4.Location = new System.Drawing.Point(560, 0x173);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(0x4b, 0x17);
            this.button4.TabIndex = 6;
            this.button4.Text = "取消";
            this.button4.UseVisualStyleBackColor = true;
            this.button7.Location = new System.Drawing.Point(0x1df, 0x173);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(0x4b, 0x17);
            this.button7.TabIndex = 0;
            this.button7.Text = "下一步 >>";
            this.button7.UseVisualStyleBackColor = true;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(0x19, 0xb1);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "确认密码：";
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(0x19, 130);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(0x29, 12);
            this.label13.TabIndex = 0;
            this.label13.Text = "密码：";
            this.DbGodPwd2.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            this.DbGodPwd2.Location = new System.Drawing.Point(0x16, 0xc3);
            this.DbGodPwd2.Name = "DbGodPwd2";
            this.DbGodPwd2.PasswordChar = '*';
            this.DbGodPwd2.Size = new System.Drawing.Size(0x14c, 0x15);
            this.DbGodPwd2.TabIndex = 6;
            this.DbGodPwd1.Anchor = AnchorStyles.Left | AnchorStyles.Top | AnchorStyles.Right;
            this.DbGodPwd1.Location = new System.Drawing.Point(0x16, 0x94);
            this.DbGodPwd1.Name = "DbGodPwd1";
            this.DbGodPwd1.PasswordChar = '*';
            this.DbGodPwd1.Size = new System.Drawing.Size(0x14c, 0x15);
            this.DbGodPwd1.TabIndex = 5;
            this.panel3.Controls.Add(this.label16);
            this.panel3.Controls.Add(this.label30);
            this.panel3.Location = new System.Drawing.Point(0x176, 12);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(0x195, 0x146);
            this.panel3.TabIndex = 10;
            this.panel3.Visible = false;
            this.label16.AutoSize = true;
            this.label16.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label16.ForeColor = Color.Red;
            this.label16.Location = new System.Drawing.Point(0x26, 0x43);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(0xa1, 12);
            this.label16.TabIndex = 0x21;
            this.label16.Text = "请牢记您的邮件账户与新密码";
            this.label30.AutoSize = true;
            this.label30.Font = new Font("宋体", 10f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.label30.ForeColor = Color.Red;
            this.label30.Location = new System.Drawing.Point(0x26, 0x25);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(0x69, 14);
            this.label30.TabIndex = 0x20;
            this.label30.Text = "密码修改成功!";
            this.panel0.BackColor = SystemColors.Control;
            this.panel0.Controls.Add(this.bPrior);
            this.panel0.Controls.Add(this.bCancel);
            this.panel0.Controls.Add(this.groupBox1);
            this.panel0.Controls.Add(this.bNext);
            this.panel0.Location = new System.Drawing.Point(0, 0x2f);
            this.panel0.Name = "panel0";
            this.panel0.Size = new System.Drawing.Size(0x293, 0x198);
            this.panel0.TabIndex = 6;
            this.bPrior.Enabled = false;
            this.bPrior.Location = new System.Drawing.Point(0x18e, 0x176);
            this.bPrior.Name = "bPrior";
            this.bPrior.Size = new System.Drawing.Size(0x4b, 0x17);
            this.bPrior.TabIndex = 7;
            this.bPrior.Tag = "1";
            this.bPrior.Text = "<< 上一步";
            this.bPrior.UseVisualStyleBackColor = true;
            this.bPrior.Click += new System.EventHandler(this.bPrior_Click);
            this.bCancel.Location = new System.Drawing.Point(560, 0x176);
            this.bCancel.Name = "bCancel";
            this.bCancel.Size = new System.Drawing.Size(0x4b, 0x17);
            this.bCancel.TabIndex = 1;
            this.bCancel.Tag = "1";
            this.bCancel.Text = "取消";
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            this.panel4.BackColor = Color.White;
            this.panel4.Controls.Add(this.lTitle2);
            this.panel4.Controls.Add(this.lTitle1);
            this.panel4.Location = new System.Drawing.Point(-5, 0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(0x298, 0x38);
            this.panel4.TabIndex = 7;
            this.lTitle2.AutoSize = true;
            this.lTitle2.Location = new System.Drawing.Point(0x22, 0x1c);
            this.lTitle2.Name = "lTitle2";
            this.lTitle2.Size = new System.Drawing.Size(0x101, 12);
            this.lTitle2.TabIndex = 4;
            this.lTitle2.Text = "系统将把密码变更验证码发送到您的登录邮件中";
            this.lTitle1.AutoSize = true;
            this.lTitle1.Font = new Font("宋体", 9f, FontStyle.Bold, GraphicsUnit.Point, 0x86);
            this.lTitle1.Location = new System.Drawing.Point(0x11, 9);
            this.lTitle1.Name = "lTitle1";
            this.lTitle1.Size = new System.Drawing.Size(0x76, 12);
            this.lTitle1.TabIndex = 3;
            this.lTitle1.Text = "OQ100忘记密码设置";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            base.ClientSize = new Size(0x292, 0x1c5);
            base.Controls.Add(this.panel4);
            base.Controls.Add(this.panel0);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "FormLogLose";
            base.ShowInTaskbar = true;
            this.Text = "忘记密码";
            base.Load += new EventHandler(this.FormLogLose_Load);
            this.groupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel0.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Resending calls the apply request again with the email box text as typed. It neither
        /// re-validates the address nor resets WebSrvSite, and the dialog stays on step two whether
        /// the call succeeds or throws.
        /// </summary>
        private void linkReVerify_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                string mail = this.DbGodMail.Text;
                Cursor.Current = Cursors.WaitCursor;
                AppSrv.GodPwdLoseApply(mail);
                Cursor.Current = Cursors.Default;
                base.MessageBoxShow("验证码已经成功发送到:" + mail, false);
            }
            catch (Exception exception)
            {
                Cursor.Current = Cursors.Default;
                base.MessageBoxShow(exception.Message, exception.ToString(), false);
            }
        }
    }
}
