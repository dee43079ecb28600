/*
 * Edits the mail server host and web proxy settings. On load it fills the fields from the saved
 * OQHostWan setting and from AppSrv's current proxy values. The test button pushes the typed proxy
 * values into AppSrv and checks the host. Confirm pushes them again and persists host and proxy
 * into the application settings.
 */
namespace GARDAREX.Mail {
    public partial class FormLogOption : GARDAREX.Win.MyForm {
        public FormLogOption() {
            InitializeComponent();
        }

        //载入
        private void FormLogOption_Load(object sender, System.EventArgs e) {
            this.tbWan.Text = GARDAREX.Mail.Properties.Settings.Default.OQHostWan.Trim();
            // cbWan is disabled in the designer, so this line alone decides it: checked only when
            // a saved host exists.
            this.cbWan.Checked = this.tbWan.Text == "" ? false : true;
            // Checked is set before the proxy fields are filled, so any clearing done by
            // cbProxy_CheckedChanged runs first and cannot wipe the loaded values.
            this.cbProxy.Checked = string.IsNullOrEmpty(GARDAREX.Win.AppSrv.WebProxyHost) ? false : true;
            this.DbProxyHost.Text = GARDAREX.Win.AppSrv.WebProxyHost;
            this.DbProxyPort.Text = GARDAREX.Win.AppSrv.WebProxyPort;
            this.DbProxyUser.Text = GARDAREX.Win.AppSrv.WebProxyUser;
            this.DbProxyPwd.Text = GARDAREX.Win.AppSrv.WebProxyPwd;
            this.DbProxyDomain.Text = GARDAREX.Win.AppSrv.WebProxyDomain;
        }

        //测试
        private void bCheck_Click(object sender, System.EventArgs e) {
            this.lWan.Text = "";
            this.lLan.Text = "";
            this.bCheck.Enabled = false;

            // Proxy values are applied before the check so the test goes through the typed proxy;
            // they stay set on AppSrv even if the dialog is then cancelled.
            GARDAREX.Win.AppSrv.WebProxyHost = this.DbProxyHost.Text;
            GARDAREX.Win.AppSrv.WebProxyPort = this.DbProxyPort.Text;
            GARDAREX.Win.AppSrv.WebProxyUser = this.DbProxyUser.Text;
            GARDAREX.Win.AppSrv.WebProxyPwd = this.DbProxyPwd.Text;
            GARDAREX.Win.AppSrv.WebProxyDomain = this.DbProxyDomain.Text;

            string host = this.tbWan.Text.Trim();
            if (this.cbWan.Checked && host != "") {
                this.lWan.Text = "...";
                int result = GARDAREX.Win.AppSrv.LogSrvCheck(host);
                // Only a result of 1 counts as success; any other value shows failure.
                this.lWan.Text = (result == 1 ? "测试成功" : "测试失败");
            }
            this.bCheck.Enabled = true;

        }

        //代理服务器
        private void cbProxy_CheckedChanged(object sender, System.EventArgs e) {
            this.gbProxy.Enabled = this.cbProxy.Checked;
            // Unchecking empties every proxy field, so a later confirm saves an empty proxy.
            if (!this.cbProxy.Checked) {
                this.DbProxyHost.Text = "";
                this.DbProxyPort.Text = "";
                this.DbProxyUser.Text = "";
                this.DbProxyPwd.Text = "";
                this.DbProxyDomain.Text = "";
            }
        }

        //重置
        private void bReset_Click(object sender, System.EventArgs e) {
            // Restores the settings defaults; the form's fields are not reloaded.
            GARDAREX.Mail.Properties.Settings.Default.Reset();
        }

        //确认
        private void bOk_Click(object sender, System.EventArgs e) {
            GARDAREX.Mail.Properties.Settings.Default.OQKey.Trim();

            GARDAREX.Win.AppSrv.WebProxyHost = this.DbProxyHost.Text;
            GARDAREX.Win.AppSrv.WebProxyPort = this.DbProxyPort.Text;
            GARDAREX.Win.AppSrv.WebProxyUser = this.DbProxyUser.Text;
            GARDAREX.Win.AppSrv.WebProxyPwd = this.DbProxyPwd.Text;
            GARDAREX.Win.AppSrv.WebProxyDomain = this.DbProxyDomain.Text;


            // With cbWan unchecked an empty host is saved, which the next load turns back into an
            // unchecked box.
            GARDAREX.Mail.Properties.Settings.Default.OQHostWan = this.cbWan.Checked ? this.tbWan.Text : "";

            GARDAREX.Mail.Properties.Settings.Default.OQProxyHost = this.DbProxyHost.Text;
            GARDAREX.Mail.Properties.Settings.Default.OQProxyPort = this.DbProxyPort.Text;
            GARDAREX.Mail.Properties.Settings.Default.OQProxyUser = this.DbProxyUser.Text;
            GARDAREX.Mail.Properties.Settings.Default.OQProxyPwd = this.DbProxyPwd.Text;
            GARDAREX.Mail.Properties.Settings.Default.OQProxyDomain = this.DbProxyDomain.Text;

            GARDAREX.Mail.Properties.Settings.Default.Save();
        }
    }
}
