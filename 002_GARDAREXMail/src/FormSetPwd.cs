/*
 * Collects the old password and the new one twice, then checks them in order: old password
 * present, new password present, both new entries equal. Only when all checks pass is
 * AppSrv.GodPwdSet called. If it returns, DialogResult becomes OK; if it throws, the dialog stays
 * open. Cancel returns DialogResult.Cancel through the button's designer setting.
 */
using System;
using System.Windows.Forms;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 修改密码: the new password is typed twice and set with AppSrv.GodPwdSet.
    /// </summary>
    public partial class FormSetPwd : MyForm
    {
        public FormSetPwd()
        {
            InitializeComponent();
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // Trimmed like the passwords FormLogLose and FormLogIn send.
            string oldPwd = DbOldPwd.Text.Trim();
            string newPwd = DbNewPwd1.Text.Trim();
            // Checks run in field order, so focus goes to the first empty box and the service is
            // never called.
            if (oldPwd == "")
            {
                DbOldPwd.Focus();
                MessageBoxShow("【原密码】必须输入！", false);
                return;
            }
            if (newPwd == "")
            {
                DbNewPwd1.Focus();
                MessageBoxShow("【新密码】必须输入！", false);
                return;
            }
            // Both sides are trimmed, so "abc " in the confirmation box still matches "abc".
            if (newPwd != DbNewPwd2.Text.Trim())
            {
                DbNewPwd2.Focus();
                DbNewPwd2.SelectAll();
                MessageBoxShow("密码不符，请重新输入！", false);
                return;
            }
            try
            {
                AppSrv.GodPwdSet(oldPwd, newPwd);
                MessageBoxShow("密码修改成功！", "", MessageBoxIcon.Information, MessageBoxButtons.OK, "");
                // Reached only when GodPwdSet did not throw; on a form shown with ShowDialog, this
                // closes it with OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // Any exception keeps the dialog open, with the old password selected for
                // retyping; ex.ToString() is passed as the detail text.
                DbOldPwd.Focus();
                DbOldPwd.SelectAll();
                MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }
    }
}
