/*
 * Dialog for creating or editing one mail account row in the aop_ema table. OnPostLoad loads the
 * row through AppSrv.ItemDataGet, filling in defaults when no account key was given, then calls
 * BindData to link each Db-prefixed control to its column. Leaving the account box asks
 * AppSrv.VerifyMailInfo for known server settings and pre-fills the server fields. Confirm
 * validates the fields, checks the login with AppSrv.VerifyMail, copies the signature HTML into
 * the row and saves it with ItemDataSet. The _IsAlone flag controls the taskbar icon, whether the
 * form closes itself, and whether Cancel logs the user out.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    public class FormSetEma : MyForm
    {
        /// <summary>
        /// True when the form runs on its own rather than under another window; also picks ema_no
        /// 10 instead of 20 for a new row.
        /// </summary>
        private bool _IsAlone = false;
        private System.ComponentModel.IContainer components = null;
        private GARDAREX.Win.MyTabControl tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private GARDAREX.Win.MyLabel label2;
        private GARDAREX.Win.MyLabel label7;
        private GARDAREX.Win.MyLabel label27;
        private GARDAREX.Win.MyLabel label26;
        private GARDAREX.Win.MyComboBox DbEmaType2;
        private GARDAREX.Win.MyLabel label10;
        private GARDAREX.Win.MyLabel label4;
        private GARDAREX.Win.MyTextBox DbEmaPwd;
        private GARDAREX.Win.MyCheckBox DbEmaSmtpVer;
        private GARDAREX.Win.MyLabel label8;
        private GARDAREX.Win.MyLabel label11;
        private GARDAREX.Win.MyLabel label5;
        private GARDAREX.Win.MyTextBox DbEmaUser;
        private GARDAREX.Win.MyCheckBox DbEmaSmtpTcp;
        private GARDAREX.Win.MyLabel label9;
        private GARDAREX.Win.MyTextBox DbEmaSmtpSrv;
        private GARDAREX.Win.MyCheckBox DbEmaPop3Tcp;
        private GARDAREX.Win.MyLabel label6;
        private GARDAREX.Win.MyTextBox DbEmaSmtpPort;
        private GARDAREX.Win.MyTextBox DbEmaPop3Srv;
        private GARDAREX.Win.MyTextBox DbEmaPop3Port;
        private System.Windows.Forms.TabPage tabPage2;
        private GARDAREX.Win.MyButton bCancel;
        private GARDAREX.Win.MyButton bOk;
        private GARDAREX.Win.MyRichHtmlBox DbEmaSign;
        private GARDAREX.Win.MyTextBox DbEmaName;
        private GARDAREX.Win.MyLabel label1;
        private GARDAREX.Win.MyCheckBox DbEmaCopy;
        private GARDAREX.Win.MyLabel label3;
        private GARDAREX.Win.MyTextBox DbEmaAccount;
        private GARDAREX.Win.MyCheckBox DbEmaDefault;
        private GARDAREX.Win.MyLabel myLabel1;
        private GARDAREX.Win.MyLinkLabel linkPwdLose;
        private GARDAREX.Win.MyPanel myPanel1;
        /// <summary>
        /// Account key to load; an empty string means a new account is being created.
        /// </summary>
        private string _EmaAccount = "";

        public FormSetEma(string emaAccount, bool isAlone)
        {
            InitializeComponent();

            _EmaAccount = emaAccount;
            _IsAlone = isAlone;
            //若单独访问时，不显示任务栏图标. Set before the window exists: changed after BindData, Mono recreates the
            // window and typed text no longer reaches the bound row.
            ShowInTaskbar = _IsAlone;
        }

        /// <summary>
        /// Rows[0] is read after this point, so for a new account the row added here must be the
        /// first row in the loaded table.
        /// </summary>
        protected override void OnPostLoad(EventArgs e)
        {
            AppDataSet = AppSrv.ItemDataGet("aop_ema", _EmaAccount);
            if (_EmaAccount == "")
            {
                // New-row defaults; the ports 110 and 25 match the initial text of the port boxes.
                DataRow dr = AppDataSet.Tables[0].NewRow();
                dr["ema_org"] = AppSrv.SessionOrgGod;
                dr["ema_god"] = AppSrv.SessionUserGod;
                dr["ema_name"] = AppSrv.SessionUserName;
                dr["ema_account"] = "";
                dr["ema_type"] = "1";
                dr["ema_pop3port"] = 110;
                dr["ema_pop3tcp"] = "0";
                dr["ema_pop3spa"] = "0";
                dr["emp_pop3date"] = DateTime.Parse("1900-01-01");
                dr["emp_pop3new"] = "0";
                dr["ema_smtpport"] = 25;
                dr["emp_pop3new"] = "0";
                dr["ema_smtptcp"] = "0";
                dr["ema_smtpspa"] = "0";
                dr["ema_smtpver"] = "1";
                dr["ema_smtpway"] = "1";
                dr["ema_smtpway"] = "0";
                dr["ema_copy"] = "1"; //保留备份
                dr["ema_sms"] = "0";
                dr["ema_default"] = "1";
                dr["ema_no"] = _IsAlone ? 10 : 20;
                dr["ema_pwd"] = "";

                AppDataSet.Tables[0].Rows.Add(dr);
            }
            else
            {                
                // An existing account's key can't be edited, so input starts at the password.
                DbEmaAccount.Enabled = false;
                DbEmaPwd.Focus();
            }
            // BindData runs only after the row exists. The signature box has no bound column, so
            // its HTML is copied in here and written back by bOk_Click.
            BindData();

            //绑定签名
            DbEmaSign.BodyHtml = AppDataSet.Tables[0].Rows[0]["ema_sign"].ToString();
        }
    

        /// <summary>
        /// Runs when the account box changes. A bad address only shows a message; e.Cancel is never
        /// set, so the user can still move on.
        /// </summary>
        private void DbEmaAccount_ItemChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string v = DbEmaAccount.Text.Trim();
            if (v == "" || !v.Contains("@"))
            {
                MessageBoxShow("【邮件】必须输入并有效！", "必须绑定到你个人邮件，邮件需开通POP3,系统将在点击【确认】后验证有效性。", false);
                return;
            }
            try
            {
                //根据邮件地址找到可能的服务器参数等信息
                DataSet ds = AppSrv.VerifyMailInfo(v);
                // The lookup reads table aoa_ema, not aop_ema; with no matching row, the fields
                // keep whatever the user typed.
                if (ds != null && ds.Tables["aoa_ema"].Rows.Count > 0)
                {
                    string mt = ds.Tables["aoa_ema"].Rows[0]["ema_type"].ToString();
                    // An ema_type of "2" shows IMAP; any other value shows POP3.
                    DbEmaType2.Text = mt == "2" ? "IMAP" : "POP3";

                    //userway=1使用完整的邮件地址，否则为段名
                    string userway = ds.Tables["aoa_ema"].Rows[0]["ema_uway"].ToString();

                    DbEmaPop3Srv.Text = ds.Tables["aoa_ema"].Rows[0]["ema_pop3srv"].ToString();
                    DbEmaPop3Port.Text = ds.Tables["aoa_ema"].Rows[0]["ema_pop3port"].ToString();
                    DbEmaPop3Tcp.Checked = ds.Tables["aoa_ema"].Rows[0]["ema_pop3tcp"].ToString() == "1";

                    DbEmaSmtpSrv.Text = ds.Tables["aoa_ema"].Rows[0]["ema_smtpsrv"].ToString();
                    DbEmaSmtpPort.Text = ds.Tables["aoa_ema"].Rows[0]["ema_smtpport"].ToString();
                    DbEmaSmtpTcp.Checked = ds.Tables["aoa_ema"].Rows[0]["ema_smtptcp"].ToString() == "1";
                    DbEmaSmtpVer.Checked = ds.Tables["aoa_ema"].Rows[0]["ema_smtpver"].ToString() == "1";

                    // An ema_uway of "1" uses the full address as the login; otherwise the part
                    // before '@' is used, so name@host becomes name.
                    if (userway == "1")
                    {
                        DbEmaUser.Text = v;
                    }
                    else
                    {
                        DbEmaUser.Text = v.Substring(0, v.IndexOf('@'));
                    }
                }
            }
            catch (Exception ex)
            {
                // Lookup errors are shown beside the account box instead of being thrown.
                DbEmaAccount.Focus();
                NotifyBoxShow(DbEmaAccount, ex.Message);
            }
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure. int.TryParse rejects only
        /// non-numeric port text; no port range is checked.
        /// </summary>
        private void bOk_Click(object sender, EventArgs e)
        {
            string v = DbEmaAccount.Text.Trim();
            string v1 = DbEmaPop3Srv.Text.Trim();
            string v2 = DbEmaSmtpSrv.Text.Trim();
            string v3 = DbEmaUser.Text.Trim();
            string v4 = DbEmaPwd.Text.Trim();
            if (v == "" || !v.Contains("@"))
            {
                MessageBoxShow("【邮件】必须输入并有效！", "必须绑定到你个人邮件，邮件需开通POP3,系统将在点击【确认】后验证有效性。", false);
                return;
            }
            if (v1 == "")
            {
                MessageBoxShow("【接收邮件服务器】必须输入！", false);
                return;
            }

            int j;
            if (!int.TryParse(DbEmaPop3Port.Text, out j))
            {
                MessageBoxShow("【接收邮件服务器】端口必须为数字！", false);
                return;
            }

            if (v2 == "")
            {
                MessageBoxShow("【发送邮件服务器】必须输入！", false);
                return;
            }

            int k;
            if (!int.TryParse(DbEmaSmtpPort.Text, out k))
            {
                MessageBoxShow("【发送邮件服务器】端口必须为数字！", false);
                return;
            }

            if (v3 == "")
            {
                MessageBoxShow("【邮件用户】必须输入！", false);
                return;
            }
            if (v4 == "")
            {
                MessageBoxShow("【邮件密码】必须输入！", false);
                return;
            }

            try
            {
                // The button is disabled and DoEvents repaints the cursor and button before the
                // blocking verify call.
                bOk.Enabled = false;
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();

                //登录并检查POP3功能
                AppSrv.VerifyMail(v,
                    DbEmaType2.Text == "IMAP" ? "2" : "1",
                    DbEmaPop3Srv.Text,
                    j,
                    DbEmaPop3Tcp.Checked ? "1" : "0",
                    DbEmaSmtpSrv.Text,
                    k,
                    DbEmaSmtpTcp.Checked ? "1" : "0",
                    DbEmaSmtpVer.Checked ? "1" : "0",
                    DbEmaUser.Text,
                    DbEmaPwd.Text);

                // Reached only if VerifyMail did not throw, so a failed login saves nothing.
                AppDataSet.Tables[0].Rows[0]["ema_sign"] = DbEmaSign.BodyHtml;
                // Saves the whole dataset, including the values bound from the controls.
                AppSrv.ItemDataSet("", AppDataSet);

                Cursor = Cursors.Default;
                bOk.Enabled = true;

                //保存当前登录者的邮件
                AppSrv.SessionUserMail = v;

                // Message gives the caller the account text. Setting DialogResult makes a modal
                // ShowDialog return; a standalone form has to close itself.
                Message = new List<string>(new string[] { DbEmaAccount.Text });
                DialogResult = DialogResult.OK;

                if (_IsAlone)
                {
                    Close();
                }
            }
            catch (Exception ex)
            {
                // On failure the cursor and button are restored, the full exception is shown, and
                // the dialog stays open for corrections.
                Cursor = Cursors.Default;
                bOk.Enabled = true;

                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// The finally block sets Cancel and closes a standalone form even if GodLogOut throws;
        /// that exception still propagates afterwards.
        /// </summary>
        private void bCancel_Click(object sender, EventArgs e)
        {   
            try
            {
                if (_IsAlone)
                {
                    AppSrv.GodLogOut();
                }
            }
            finally
            {
                DialogResult = DialogResult.Cancel;

                if (_IsAlone)
                {
                    Close();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the General and Signature tabs. BindTableName and BindColumnName name the aop_ema
        /// column each control is linked to. DbEmaType2's list maps POP3=1 and IMAP=2, matching the
        /// codes sent in bOk_Click. The type box and DbEmaDefault are disabled, so only the lookup
        /// changes the type.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabMain = new GARDAREX.Win.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.DbEmaDefault = new GARDAREX.Win.MyCheckBox();
            this.DbEmaAccount = new GARDAREX.Win.MyTextBox();
            this.label3 = new GARDAREX.Win.MyLabel();
            this.label1 = new GARDAREX.Win.MyLabel();
            this.DbEmaName = new GARDAREX.Win.MyTextBox();
            this.label4 = new GARDAREX.Win.MyLabel();
            this.DbEmaCopy = new GARDAREX.Win.MyCheckBox();
            this.label2 = new GARDAREX.Win.MyLabel();
            this.label7 = new GARDAREX.Win.MyLabel();
            this.label27 = new GARDAREX.Win.MyLabel();
            this.label26 = new GARDAREX.Win.MyLabel();
            this.DbEmaType2 = new GARDAREX.Win.MyComboBox();
            this.label10 = new GARDAREX.Win.MyLabel();
            this.DbEmaPwd = new GARDAREX.Win.MyTextBox();
            this.DbEmaSmtpVer = new GARDAREX.Win.MyCheckBox();
            this.label8 = new GARDAREX.Win.MyLabel();
            this.label11 = new GARDAREX.Win.MyLabel();
            this.label5 = new GARDAREX.Win.MyLabel();
            this.DbEmaUser = new GARDAREX.Win.MyTextBox();
            this.DbEmaSmtpTcp = new GARDAREX.Win.MyCheckBox();
            this.label9 = new GARDAREX.Win.MyLabel();
            this.DbEmaSmtpSrv = new GARDAREX.Win.MyTextBox();
            this.DbEmaPop3Tcp = new GARDAREX.Win.MyCheckBox();
            this.label6 = new GARDAREX.Win.MyLabel();
            this.DbEmaSmtpPort = new GARDAREX.Win.MyTextBox();
            this.DbEmaPop3Srv = new GARDAREX.Win.MyTextBox();
            this.DbEmaPop3Port = new GARDAREX.Win.MyTextBox();
            this.myPanel1 = new GARDAREX.Win.MyPanel();
            this.linkPwdLose = new GARDAREX.Win.MyLinkLabel();
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.DbEmaSign = new GARDAREX.Win.MyRichHtmlBox();
            this.bCancel = new GARDAREX.Win.MyButton();
            this.bOk = new GARDAREX.Win.MyButton();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMain.CanReadOnly = true;
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.ItemSize = new System.Drawing.Size(70, 23);
            this.tabMain.Location = new System.Drawing.Point(15, 13);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(473, 430);
            this.tabMain.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.DbEmaDefault);
            this.tabPage1.Controls.Add(this.DbEmaAccount);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.DbEmaName);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.DbEmaCopy);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.label7);
            this.tabPage1.Controls.Add(this.label27);
            this.tabPage1.Controls.Add(this.label26);
            this.tabPage1.Controls.Add(this.DbEmaType2);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.DbEmaPwd);
            this.tabPage1.Controls.Add(this.DbEmaSmtpVer);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.label11);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.DbEmaUser);
            this.tabPage1.Controls.Add(this.DbEmaSmtpTcp);
            this.tabPage1.Controls.Add(this.label9);
            this.tabPage1.Controls.Add(this.DbEmaSmtpSrv);
            this.tabPage1.Controls.Add(this.DbEmaPop3Tcp);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.DbEmaSmtpPort);
            this.tabPage1.Controls.Add(this.DbEmaPop3Srv);
            this.tabPage1.Controls.Add(this.DbEmaPop3Port);
            this.tabPage1.Controls.Add(this.myPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(465, 399);
            this.tabPage1.TabIndex = 1;
            this.tabPage1.Text = "常规";
            // 
            // DbEmaDefault
            // 
            this.DbEmaDefault.AutoSize = true;
            this.DbEmaDefault.BindColumnName = "ema_default";
            this.DbEmaDefault.BindTableName = "aop_ema";
            this.DbEmaDefault.CanReadOnly = true;
            this.DbEmaDefault.Checked = true;
            this.DbEmaDefault.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DbEmaDefault.Enabled = false;
            this.DbEmaDefault.Location = new System.Drawing.Point(150, 305);
            this.DbEmaDefault.Name = "DbEmaDefault";
            this.DbEmaDefault.Size = new System.Drawing.Size(180, 16);
            this.DbEmaDefault.TabIndex = 53;
            this.DbEmaDefault.Text = "默认为本地计算机发送(推荐)";
            this.DbEmaDefault.UseVisualStyleBackColor = true;
            // 
            // DbEmaAccount
            // 
            this.DbEmaAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbEmaAccount.BindColumnName = "ema_account";
            this.DbEmaAccount.BindTableName = "aop_ema";
            this.DbEmaAccount.CanReadOnly = true;
            this.DbEmaAccount.Location = new System.Drawing.Point(137, 58);
            this.DbEmaAccount.Name = "DbEmaAccount";
            this.DbEmaAccount.Size = new System.Drawing.Size(301, 21);
            this.DbEmaAccount.TabIndex = 0;
            this.DbEmaAccount.ItemChanged += new GARDAREX.Win.MyTextBox.ItemChangedEventHandler(this.DbEmaAccount_ItemChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.CanReadOnly = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(85, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 52;
            this.label3.Text = "*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.CanReadOnly = true;
            this.label1.Location = new System.Drawing.Point(31, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 49;
            this.label1.Text = "显示名称：";
            // 
            // DbEmaName
            // 
            this.DbEmaName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbEmaName.BindColumnName = "ema_name";
            this.DbEmaName.BindTableName = "aop_ema";
            this.DbEmaName.CanReadOnly = true;
            this.DbEmaName.Location = new System.Drawing.Point(137, 85);
            this.DbEmaName.Name = "DbEmaName";
            this.DbEmaName.Size = new System.Drawing.Size(301, 21);
            this.DbEmaName.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.CanReadOnly = true;
            this.label4.Location = new System.Drawing.Point(31, 61);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 27;
            this.label4.Text = "您的邮件：";
            // 
            // DbEmaCopy
            // 
            this.DbEmaCopy.AutoSize = true;
            this.DbEmaCopy.BindColumnName = "ema_copy";
            this.DbEmaCopy.BindTableName = "aop_ema";
            this.DbEmaCopy.CanReadOnly = true;
            this.DbEmaCopy.Checked = true;
            this.DbEmaCopy.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DbEmaCopy.Location = new System.Drawing.Point(150, 212);
            this.DbEmaCopy.Name = "DbEmaCopy";
            this.DbEmaCopy.Size = new System.Drawing.Size(204, 16);
            this.DbEmaCopy.TabIndex = 6;
            this.DbEmaCopy.Text = "在接收邮件服务器上保留邮件备份";
            this.DbEmaCopy.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.CanReadOnly = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(18, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 12);
            this.label2.TabIndex = 24;
            this.label2.Text = "用户信息";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.CanReadOnly = true;
            this.label7.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(18, 116);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 12);
            this.label7.TabIndex = 29;
            this.label7.Text = "服务器信息";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.CanReadOnly = true;
            this.label27.ForeColor = System.Drawing.Color.Red;
            this.label27.Location = new System.Drawing.Point(85, 342);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(11, 12);
            this.label27.TabIndex = 47;
            this.label27.Text = "*";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.CanReadOnly = true;
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(85, 369);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(11, 12);
            this.label26.TabIndex = 46;
            this.label26.Text = "*";
            // 
            // DbEmaType2
            // 
            this.DbEmaType2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbEmaType2.BindColumnName = "ema_type";
            this.DbEmaType2.BindTableName = "aop_ema";
            this.DbEmaType2.CanReadOnly = true;
            this.DbEmaType2.DefaultItemList = "POP3=1|IMAP=2";
            this.DbEmaType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbEmaType2.Enabled = false;
            this.DbEmaType2.FormattingEnabled = true;
            this.DbEmaType2.Location = new System.Drawing.Point(137, 136);
            this.DbEmaType2.Name = "DbEmaType2";
            this.DbEmaType2.Size = new System.Drawing.Size(301, 20);
            this.DbEmaType2.TabIndex = 2;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.CanReadOnly = true;
            this.label10.Location = new System.Drawing.Point(31, 369);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 38;
            this.label10.Text = "邮件密码：";
            // 
            // DbEmaPwd
            // 
            this.DbEmaPwd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbEmaPwd.BindColumnName = "ema_pwd";
            this.DbEmaPwd.BindTableName = "aop_ema";
            this.DbEmaPwd.CanReadOnly = true;
            this.DbEmaPwd.Location = new System.Drawing.Point(137, 366);
            this.DbEmaPwd.Name = "DbEmaPwd";
            this.DbEmaPwd.PasswordChar = '*';
            this.DbEmaPwd.Size = new System.Drawing.Size(301, 21);
            this.DbEmaPwd.TabIndex = 12;
            // 
            // DbEmaSmtpVer
            // 
            this.DbEmaSmtpVer.AutoSize = true;
            this.DbEmaSmtpVer.BindColumnName = "ema_smtpver";
            this.DbEmaSmtpVer.BindTableName = "aop_ema";
            this.DbEmaSmtpVer.CanReadOnly = true;
            this.DbEmaSmtpVer.Checked = true;
            this.DbEmaSmtpVer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.DbEmaSmtpVer.Location = new System.Drawing.Point(150, 283);
            this.DbEmaSmtpVer.Name = "DbEmaSmtpVer";
            this.DbEmaSmtpVer.Size = new System.Drawing.Size(180, 16);
            this.DbEmaSmtpVer.TabIndex = 10;
            this.DbEmaSmtpVer.Text = "发送邮件服务器需要身份验证";
            this.DbEmaSmtpVer.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.CanReadOnly = true;
            this.label8.Location = new System.Drawing.Point(31, 139);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 33;
            this.label8.Text = "账户类型：";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.CanReadOnly = true;
            this.label11.Location = new System.Drawing.Point(31, 342);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 36;
            this.label11.Text = "邮件用户：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.CanReadOnly = true;
            this.label5.Location = new System.Drawing.Point(31, 237);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 12);
            this.label5.TabIndex = 32;
            this.label5.Text = "发送邮件服务器：";
            // 
            // DbEmaUser
            // 
            this.DbEmaUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbEmaUser.BindColumnName = "ema_user";
            this.DbEmaUser.BindTableName = "aop_ema";
            this.DbEmaUser.CanReadOnly = true;
            this.DbEmaUser.Location = new System.Drawing.Point(137, 339);
            this.DbEmaUser.Name = "DbEmaUser";
            this.DbEmaUser.Size = new System.Drawing.Size(301, 21);
            this.DbEmaUser.TabIndex = 11;
            // 
            // DbEmaSmtpTcp
            // 
            this.DbEmaSmtpTcp.AutoSize = true;
            this.DbEmaSmtpTcp.BindColumnName = "ema_smtptcp";
            this.DbEmaSmtpTcp.BindTableName = "aop_ema";
            this.DbEmaSmtpTcp.CanReadOnly = true;
            this.DbEmaSmtpTcp.Location = new System.Drawing.Point(150, 261);
            this.DbEmaSmtpTcp.Name = "DbEmaSmtpTcp";
            this.DbEmaSmtpTcp.Size = new System.Drawing.Size(210, 16);
            this.DbEmaSmtpTcp.TabIndex = 9;
            this.DbEmaSmtpTcp.Text = "此发送邮件服务器要求安全连接SSL";
            this.DbEmaSmtpTcp.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.CanReadOnly = true;
            this.label9.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(18, 320);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(57, 12);
            this.label9.TabIndex = 34;
            this.label9.Text = "登录信息";
            // 
            // DbEmaSmtpSrv
            // 
            this.DbEmaSmtpSrv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbEmaSmtpSrv.BindColumnName = "ema_smtpsrv";
            this.DbEmaSmtpSrv.BindTableName = "aop_ema";
            this.DbEmaSmtpSrv.CanReadOnly = true;
            this.DbEmaSmtpSrv.Location = new System.Drawing.Point(137, 234);
            this.DbEmaSmtpSrv.Name = "DbEmaSmtpSrv";
            this.DbEmaSmtpSrv.Size = new System.Drawing.Size(264, 21);
            this.DbEmaSmtpSrv.TabIndex = 7;
            // 
            // DbEmaPop3Tcp
            // 
            this.DbEmaPop3Tcp.AutoSize = true;
            this.DbEmaPop3Tcp.BindColumnName = "ema_pop3tcp";
            this.DbEmaPop3Tcp.BindTableName = "aop_ema";
            this.DbEmaPop3Tcp.CanReadOnly = true;
            this.DbEmaPop3Tcp.Location = new System.Drawing.Point(150, 190);
            this.DbEmaPop3Tcp.Name = "DbEmaPop3Tcp";
            this.DbEmaPop3Tcp.Size = new System.Drawing.Size(210, 16);
            this.DbEmaPop3Tcp.TabIndex = 5;
            this.DbEmaPop3Tcp.Text = "此接收邮件服务器要求安全连接SSL";
            this.DbEmaPop3Tcp.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.CanReadOnly = true;
            this.label6.Location = new System.Drawing.Point(31, 166);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 12);
            this.label6.TabIndex = 30;
            this.label6.Text = "接收邮件服务器：";
            // 
            // DbEmaSmtpPort
            // 
            this.DbEmaSmtpPort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbEmaSmtpPort.BindColumnName = "ema_smtpport";
            this.DbEmaSmtpPort.BindTableName = "aop_ema";
            this.DbEmaSmtpPort.CanReadOnly = true;
            this.DbEmaSmtpPort.Location = new System.Drawing.Point(407, 235);
            this.DbEmaSmtpPort.Name = "DbEmaSmtpPort";
            this.DbEmaSmtpPort.Size = new System.Drawing.Size(31, 21);
            this.DbEmaSmtpPort.TabIndex = 8;
            this.DbEmaSmtpPort.Text = "25";
            this.DbEmaSmtpPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // DbEmaPop3Srv
            // 
            this.DbEmaPop3Srv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbEmaPop3Srv.BindColumnName = "ema_pop3srv";
            this.DbEmaPop3Srv.BindTableName = "aop_ema";
            this.DbEmaPop3Srv.CanReadOnly = true;
            this.DbEmaPop3Srv.Location = new System.Drawing.Point(137, 163);
            this.DbEmaPop3Srv.Name = "DbEmaPop3Srv";
            this.DbEmaPop3Srv.Size = new System.Drawing.Size(264, 21);
            this.DbEmaPop3Srv.TabIndex = 3;
            // 
            // DbEmaPop3Port
            // 
            this.DbEmaPop3Port.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbEmaPop3Port.BindColumnName = "ema_pop3port";
            this.DbEmaPop3Port.BindTableName = "aop_ema";
            this.DbEmaPop3Port.CanReadOnly = true;
            this.DbEmaPop3Port.Location = new System.Drawing.Point(407, 163);
            this.DbEmaPop3Port.Name = "DbEmaPop3Port";
            this.DbEmaPop3Port.Size = new System.Drawing.Size(31, 21);
            this.DbEmaPop3Port.TabIndex = 4;
            this.DbEmaPop3Port.Text = "110";
            this.DbEmaPop3Port.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // myPanel1
            // 
            this.myPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.CanReadOnly = true;
            this.myPanel1.Controls.Add(this.linkPwdLose);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Location = new System.Drawing.Point(0, 0);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(465, 28);
            this.myPanel1.TabIndex = 66;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // linkPwdLose
            // 
            this.linkPwdLose.AutoSize = true;
            this.linkPwdLose.BackColor = System.Drawing.Color.Transparent;
            this.linkPwdLose.CanReadOnly = true;
            this.linkPwdLose.DefaultLinkData = "http://www.vendor.example/help/_Toc2940242488.htm";
            this.linkPwdLose.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.linkPwdLose.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.linkPwdLose.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkPwdLose.LinkColor = System.Drawing.Color.Blue;
            this.linkPwdLose.Location = new System.Drawing.Point(290, 8);
            this.linkPwdLose.Name = "linkPwdLose";
            this.linkPwdLose.Size = new System.Drawing.Size(167, 12);
            this.linkPwdLose.TabIndex = 65;
            this.linkPwdLose.TabStop = true;
            this.linkPwdLose.Text = "点此了解如何开通POP3服务...";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel1.ForeColor = System.Drawing.Color.Red;
            this.myLabel1.Location = new System.Drawing.Point(13, 8);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(249, 13);
            this.myLabel1.TabIndex = 39;
            this.myLabel1.Text = "提醒：请确认您的邮件已开通POP3服务";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.DbEmaSign);
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(465, 399);
            this.tabPage2.TabIndex = 2;
            this.tabPage2.Text = "签名";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // DbEmaSign
            // 
            this.DbEmaSign.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.DbEmaSign.BodyHtml = "<DIV>\r\n<DIV style=\"FONT-SIZE: 12px\"><FONT size=2></DIV></DIV></FONT>";
            this.DbEmaSign.BodyText = "";
            this.DbEmaSign.CanReadOnly = true;
            this.DbEmaSign.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DbEmaSign.DocumentText = "<html><BODY style=\"MARGIN: 3px\" contentEditable=false><DIV>\r\n<DIV style=\"FONT-SI" +
                "ZE: 12px\"><FONT size=2></DIV></DIV></FONT></BODY></html>";
            this.DbEmaSign.IsEditable = true;
            this.DbEmaSign.IsHtml = false;
            this.DbEmaSign.Location = new System.Drawing.Point(3, 3);
            this.DbEmaSign.Name = "DbEmaSign";
            this.DbEmaSign.Size = new System.Drawing.Size(459, 393);
            this.DbEmaSign.TabIndex = 0;
            this.DbEmaSign.ToolBarEnabled = true;
            this.DbEmaSign.ToolBarVisible = true;
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.CanReadOnly = true;
            this.bCancel.Location = new System.Drawing.Point(408, 452);
            this.bCancel.MouseDownImage = null;
            this.bCancel.MouseEnterImage = null;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 1;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.CanReadOnly = true;
            this.bOk.Location = new System.Drawing.Point(327, 451);
            this.bOk.MouseDownImage = null;
            this.bOk.MouseEnterImage = null;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 0;
            this.bOk.Text = "确认";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // FormSetEma
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(502, 485);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetEma";
            this.Text = "邮件账户";
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
