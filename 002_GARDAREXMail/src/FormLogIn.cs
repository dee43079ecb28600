/*
 * Signs a user in through AppSrv and, on a second panel that fills the same area, registers a new
 * account. The login button validates input, checks for and may start an upgrade, calls
 * AppSrv.GodLogIn, and only then saves the public-place setting. Every exit goes through CloseForm
 * so the form ends correctly both as the main form and as a dialog. Registration first asks the
 * server to mail a verification code, then sends that code with the account details and returns to
 * the login panel with the mail address filled in.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARDAREX.Common;
using GARDAREX.Win;
using GARDAREX.Mail.Properties;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 用户登录: Program runs it with Application.Run, FormFrame.ReLogin shows it as a dialog;
    /// OK means signed in. A second panel registers a new account.
    /// </summary>
    public partial class FormLogIn : MyForm
    {
        public FormLogIn()
        {
            InitializeComponent();
        }

        private void FormLogIn_Load(object sender, EventArgs e)
        {
            //公共场所模式,FormFrame退出时据此清除本地缓存
            cbLogModel.Checked = Settings.Default.OQLogModel == "1";
            // Puts the caret in the account box when the form opens.
            ActiveControl = DbGodUser;
        }

        /// <summary>
        /// Application.Run does not end on DialogResult alone, ShowDialog does.
        /// </summary>
        private void CloseForm(DialogResult dialogResult)
        {
            DialogResult = dialogResult;
            // Modal is true only under ShowDialog, where setting DialogResult already closes the
            // form. Under Application.Run the form is closed explicitly.
            if (!Modal)
            {
                Close();
            }
        }

        //登录
        private void bOk_Click(object sender, EventArgs e)
        {
            string godUser = DbGodUser.Text.Trim();
            // Both values are trimmed, so spaces around a password are never sent.
            string godPwd = DbGodPwd.Text.Trim();
            if (godUser == "")
            {
                DbGodUser.Focus();
                MessageBoxShow("【账号】必须输入！", false);
                return;
            }
            if (godPwd == "")
            {
                DbGodPwd.Focus();
                MessageBoxShow("【密码】必须输入！", false);
                return;
            }

            try
            {
                // Disabling OK blocks a second sign-in while this one runs. DoEvents lets the
                // disabled button and wait cursor paint before the blocking server calls.
                bOk.Enabled = false;
                Cursor = Cursors.WaitCursor;
                Application.DoEvents();

                // The upgrade check runs before signing in. When an upgrade has started the form
                // ends with Cancel, so the caller treats it as not signed in.
                if (UpgradeStart())
                {
                    CloseForm(DialogResult.Cancel);
                    return;
                }

                // A failed sign-in throws, which skips the settings save and the close below.
                AppSrv.GodLogIn(godUser, godPwd, "");

                Settings.Default.OQLogModel = cbLogModel.Checked ? "1" : "0";
                Settings.Default.Save();

                Cursor = Cursors.Default;
                CloseForm(DialogResult.OK);
            }
            catch (Exception ex)
            {
                // On failure the button and cursor are restored and the password is selected for
                // retyping.
                Cursor = Cursors.Default;
                bOk.Enabled = true;
                DbGodPwd.Focus();
                DbGodPwd.SelectAll();
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        /// <summary>
        /// 服务器版本新于AppSrv.Ver时升级;返回true表示升级已开始,程序应退出
        /// </summary>
        private bool UpgradeStart()
        {
            Version srvVer, appVer;
            // Example: server 1.3.0 against AppSrv.Ver 1.2.5 gives 1.3.0 > 1.2.5, so the upgrade
            // goes on. A null or unparsable version on either side, or a server version that is
            // equal or older, returns false and sign-in continues.
            if (!Version.TryParse(AppSrv.UpgradeVerGet() ?? "", out srvVer) || !Version.TryParse(AppSrv.Ver, out appVer) || srvVer <= appVer)
            {
                return false;
            }
            DataSet dataSet = AppSrv.UpgradeXmlGet();
            if (dataSet == null || dataSet.Tables.Count == 0 || dataSet.Tables[0].Rows.Count == 0)
            {
                return false;
            }
            // FormLogUpg ends with Cancel when a download fails; signing in then goes on with this version.
            FormLogUpg form = new FormLogUpg(dataSet);
            // Any result other than Cancel counts as an upgrade that has started.
            return form.ShowDialog(this) != DialogResult.Cancel;
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            CloseForm(DialogResult.Cancel);
        }

        //服务器及代理设置
        private void bOption_Click(object sender, EventArgs e)
        {
            FormLogOption form = new FormLogOption();
            form.ShowDialog(this);
            // The options save OQHostWan but not AppSrv.LogSrvSite, which their test button changes.
            AppSrv.LogSrvSite = Settings.Default.OQHostWan.Trim();
        }

        //忘记密码
        private void linkPwdLose_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FormLogLose form = new FormLogLose();
            if (form.ShowDialog(this) == DialogResult.OK)
            {
                // The account found by that dialog comes back in Message, and the old password is
                // cleared.
                DbGodUser.Text = form.Message as string;
                DbGodPwd.Text = "";
                DbGodPwd.Focus();
            }
        }

        #region 注册
        private void ShowReg(bool isReg)
        {
            // Both panels share one place and size, so only one is shown at a time. AcceptButton
            // makes Enter run the main button of the visible panel.
            pReg.Visible = isReg;
            pLog.Visible = !isReg;
            AcceptButton = isReg ? bRegOk : bOk;
            Text = isReg ? "注册账号" : "用户登录";
            (isReg ? DbRegMail : DbGodUser).Focus();
        }

        private void linkReg_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowReg(true);
        }

        private void bRegBack_Click(object sender, EventArgs e)
        {
            ShowReg(false);
        }

        private bool RegCheck()
        {
            // Shared by the code request and the registration, so both send only a well-formed
            // mail address and a non-empty name.
            if (!CommonSrv.IsMailAddr(DbRegMail.Text.Trim()))
            {
                DbRegMail.Focus();
                MessageBoxShow("必须输入有效的邮件地址！", false);
                return false;
            }
            if (DbRegName.Text.Trim() == "")
            {
                DbRegName.Focus();
                MessageBoxShow("【名称】必须输入！", false);
                return false;
            }
            return true;
        }

        //获取验证码:检测邮件及名称,服务器将验证码发送到邮件
        private void bRegCode_Click(object sender, EventArgs e)
        {
            if (!RegCheck()) return;
            try
            {
                Cursor = Cursors.WaitCursor;
                // An empty note from the server means the code was sent. Otherwise the note itself
                // is shown.
                string note = AppSrv.VerifyGodInfo(DbRegMail.Text.Trim(), DbRegName.Text.Trim(), DbRegType.SelectedValue.ToString());
                Cursor = Cursors.Default;
                MessageBoxShow(string.IsNullOrEmpty(note) ? "验证码已经成功发送到:" + DbRegMail.Text.Trim() : note, "", MessageBoxIcon.Information, MessageBoxButtons.OK, "");
                DbRegCode.Focus();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        private void bRegOk_Click(object sender, EventArgs e)
        {
            if (!RegCheck()) return;
            string godPwd = DbRegPwd1.Text.Trim();
            if (godPwd == "")
            {
                DbRegPwd1.Focus();
                MessageBoxShow("【密码】必须输入！", false);
                return;
            }
            // The two boxes are compared untrimmed, even though the trimmed first one is what gets
            // sent.
            if (DbRegPwd1.Text != DbRegPwd2.Text)
            {
                DbRegPwd2.Focus();
                DbRegPwd2.SelectAll();
                MessageBoxShow("密码不符，请重新输入！", false);
                return;
            }
            if (DbRegCode.Text.Trim() == "")
            {
                DbRegCode.Focus();
                MessageBoxShow("【验证码】必须输入！", "点击【获取验证码】，验证码将发送到注册的邮件地址。", false);
                return;
            }
            try
            {
                Cursor = Cursors.WaitCursor;
                // Any failure throws and leaves the register panel open with its input intact.
                AppSrv.GodRegister(DbRegMail.Text.Trim(), DbRegType.SelectedValue.ToString(), DbRegName.Text.Trim(), godPwd,
                    DbRegCode.Text.Trim(), DbRegTel.Text.Trim(), DbRegQq.Text.Trim());
                Cursor = Cursors.Default;
                MessageBoxShow("注册成功，请登录！", "", MessageBoxIcon.Information, MessageBoxButtons.OK, "");

                // The new mail address becomes the login account. The password box is focused
                // after ShowReg, because ShowReg itself focuses the account box.
                DbGodUser.Text = DbRegMail.Text.Trim();
                DbGodPwd.Text = "";
                ShowReg(false);
                DbGodPwd.Focus();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }
        #endregion
    }
}
