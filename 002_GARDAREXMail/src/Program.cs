/*
 * Starts the mail client. It copies the server host and the optional proxy settings from user
 * settings into AppSrv, turning null values into empty strings. Then it loops through login, an
 * optional e-mail setup and the main frame. Each Application.Run blocks until its form closes, and
 * that form's DialogResult picks the next step.
 */
namespace GARDAREX.Mail {
    using System;
    using System.Windows.Forms;
    using Props = GARDAREX.Mail.Properties;
    using Win = GARDAREX.Win;

    internal static class Program {
        [STAThread]
        static void Main(string[] args) {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Win.AppSrv.LogSrvSite = Props.Settings.Default.OQHostWan.Trim();

            Win.AppSrv.WebProxyHost = Props.Settings.Default.OQProxyHost;
            if (string.IsNullOrEmpty(Win.AppSrv.WebProxyHost)) {
                Win.AppSrv.WebProxyHost = "";
            }
            Win.AppSrv.WebProxyPort = Props.Settings.Default.OQProxyPort;
            if (string.IsNullOrEmpty(Win.AppSrv.WebProxyPort)) {
                Win.AppSrv.WebProxyPort = "";
            }
            Win.AppSrv.WebProxyUser = Props.Settings.Default.OQProxyUser;
            if (string.IsNullOrEmpty(Win.AppSrv.WebProxyUser)) {
                Win.AppSrv.WebProxyUser = "";
            }
            string proxyPwd = Props.Settings.Default.OQProxyPwd;
            if (string.IsNullOrEmpty(proxyPwd)) {
                proxyPwd = "";
            }
            try {
                Win.AppSrv.WebProxyPwd = proxyPwd;
            }
            catch {
                Win.AppSrv.WebProxyPwd = "";
            }
            Win.AppSrv.WebProxyDomain = Props.Settings.Default.OQProxyDomain;
            if (string.IsNullOrEmpty(Win.AppSrv.WebProxyDomain)) {
                Win.AppSrv.WebProxyDomain = "";
            }

            // A login result other than OK ends the program. A session with no mail address must
            // pass FormSetEma, and cancelling it goes back to login. A frame that closes with OK
            // (logout) starts a new login; any other result ends the program.
            while (true) {
                FormLogIn formLogIn = new FormLogIn();
                Application.Run(formLogIn);
                if (formLogIn.DialogResult != DialogResult.OK) {
                    break;
                }
                if (Win.AppSrv.SessionUserMail == "") {
                    FormSetEma formSetEmail = new FormSetEma("", true);
                    Application.Run(formSetEmail);
                    if (formSetEmail.DialogResult != DialogResult.OK) {
                        continue;
                    }
                }
                FormFrame formFrame = new FormFrame();
                Application.Run(formFrame);
                if (formFrame.DialogResult != DialogResult.OK) {
                    break;
                }
            }
        }
    }
}
