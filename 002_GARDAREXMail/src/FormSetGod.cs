/*
 * Edits the signed-in user's settings record and mail account list as one dataset. Load fetches
 * "aoa_god" through AppSrv, binds it to the controls and fills display-only values. The tab
 * handler loads the map and signature the first time their pages are opened. The Add and Edit
 * buttons change "aop_ema" rows locally; Delete calls the server at once. OK saves the whole
 * AppDataSet. Every handler reads the user's data from Tables[0].Rows[0], so it relies on Load
 * having filled AppDataSet.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using GARDAREX.Win;
using GARDAREX.Common;

namespace GARDAREX.Mail
{
    public partial class FormSetGod : MyForm
    {
        public FormSetGod()
        {
            InitializeComponent();
        }

        private void FormSetGod_Load(object sender, EventArgs e)
        {
            // Gives webMap an empty document so later handlers have a Document whose Window can
            // Navigate; the address and tab handlers still check it for null.
            webMap.DocumentText = "<html><body></body></html>";

            this.AppDataSet = AppSrv.ItemDataGet("aoa_god");
            // Binding runs before the row check, so controls are bound even when the guard below
            // returns early.
            this.BindData();

            // The mail summary and logo need exactly one user row; with none or several, both are
            // skipped.
            if (this.AppDataSet == null || !this.AppDataSet.Tables.Contains("aoa_god") || this.AppDataSet.Tables["aoa_god"].Rows.Count != 1)
            {
                return;
            }

            foreach (DataRow row in this.AppDataSet.Tables["aop_ema"].Rows)
            {
                // The comma is added only once the text is non-empty, so rows "a" and "b" give
                // "a,b" with no leading comma.
                DbGodMail.Text += (DbGodMail.Text == "" ? "" : ",") + row["ema_account"].ToString();
            }

            // The stored logo is a zipped Base64 string, the reverse of what DbGodLogo_DoubleClick
            // writes. If decoding fails, the designer's default image stays.
            string god_logo = this.AppDataSet.Tables[0].Rows[0]["god_logo"] as string;
            if (!string.IsNullOrEmpty(god_logo))
            {
                try
                {
                    god_logo = AppSrv.DeZipBase64(god_logo);
                    DbGodLogo.Image = AppSrv.ConvertBase64ToImage(god_logo);
                    DbGodLogo1.Image = DbGodLogo.Image;
                    god_logo = "";
                }
                catch
                {
                }
            }
        }

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Runs only when tabMain.TabPageIsLoad reports the page as not loaded. A saved god_map
            // URL wins; if it is empty, a URL is built from the current address text.
            if (tabMain.SelectedTab == tabPage3 && !tabMain.TabPageIsLoad(tabPage3))
            {
                string god_map = this.AppDataSet.Tables[0].Rows[0]["god_map"] as string;
                if (string.IsNullOrEmpty(god_map))
                {
                    god_map = AppSrv.GetMapUrl(DbGodAddr.Text);
                }
                if (webMap.Document != null) webMap.Document.Window.Navigate(god_map);
            }
            else if (tabMain.SelectedTab == tabPage4 && !tabMain.TabPageIsLoad(tabPage4))
            {
                // The signature is decoded the same way as the logo, and only when the
                // private-data page is first opened.
                string god_sign = this.AppDataSet.Tables[0].Rows[0]["god_sign"] as string;
                if (!string.IsNullOrEmpty(god_sign))
                {
                    try
                    {
                        god_sign = AppSrv.DeZipBase64(god_sign);
                        DbGodSign.Image = AppSrv.ConvertBase64ToImage(god_sign);
                        god_sign = "";
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Option-box callback. The return value is the stored value, and the chosen item's Text
        /// goes into the row's god_area column. On cancel or a null result, the old value comes
        /// back. Any other sender gets "".
        /// </summary>
        private object DbGod_PopOptionBox(object sender, PopOptionBoxEventArgs e)
        {
            if (sender == DbGodArea)
            {
                string val = e.DataRow["god_area"].ToString();
                FormListGodArea form = new FormListGodArea(val);
                if (form.ShowDialog() == DialogResult.OK)
                {
                    HashItem dr = form.Message as HashItem;
                    if (dr != null)
                    {
                        e.DataRow["god_area"] = dr.Text;
                        return dr.Value;
                    }
                }
                return val;
            }
            return "";
        }

        private void DbGodLogo_DoubleClick(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG;*.bmp;*.jpg;*.gif;*.png";
            if (open.ShowDialog() == DialogResult.OK)
            {
                string fileName = open.FileName;
                try
                {

                    // The new image is shown in both logo boxes. The catch writes "" into
                    // god_logo, so a failed load clears the stored logo when saved.
                    DbGodLogo.Image = Image.FromFile(fileName);
                    DbGodLogo1.Image = DbGodLogo.Image;

                    string logoBase64 = AppSrv.ConvertImageToBase64(DbGodLogo.Image);
                    logoBase64 = AppSrv.ZipBase64(logoBase64);
                    this.AppDataSet.Tables[0].Rows[0]["god_logo"] = logoBase64;
                    logoBase64 = "";
                }
                catch
                {
                    this.AppDataSet.Tables[0].Rows[0]["god_logo"] = "";
                }
            }
        }

        private void DbGodAddr_ItemChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The address steers the map only while no explicit map URL is entered.
            if (string.IsNullOrEmpty(DbGodMap.Text))
            {
                string god_map = AppSrv.GetMapUrl(DbGodAddr.Text);
                if (webMap.Document != null) webMap.Document.Window.Navigate(god_map);
            }
        }

        private void DbGodMap_ItemChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!string.IsNullOrEmpty(DbGodMap.Text))
            {
                try
                {
                    string url = DbGodMap.Text.Trim().ToLower();
                    if (!url.StartsWith("http://") && !url.StartsWith("https://"))
                    {
                        url = "http://" + url;
                    }
                    webMap.Document.Window.Navigate(url);
                }
                catch
                {
                }
            }
        }

        private void DbGodSign_DoubleClick(object sender, EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG;*.bmp;*.jpg;*.gif;*.png";
            if (open.ShowDialog() == DialogResult.OK)
            {
                string fileName = open.FileName;
                try
                {

                    // Same steps as the logo, stored in god_sign; a failure writes "" to that
                    // column.
                    DbGodSign.Image = Image.FromFile(fileName);

                    string signBase64 = AppSrv.ConvertImageToBase64(DbGodSign.Image);
                    signBase64 = AppSrv.ZipBase64(signBase64);
                    this.AppDataSet.Tables[0].Rows[0]["god_sign"] = signBase64;
                    signBase64 = "";
                }
                catch
                {
                    this.AppDataSet.Tables[0].Rows[0]["god_sign"] = "";
                }
            }
        }

        private void bEmaAdd_Click(object sender, EventArgs e)
        {
            //新建 邮件列表
            FormSetEma form = new FormSetEma("", false);
            if (form.ShowDialog() == DialogResult.OK)
            {
                System.Collections.Generic.List<string> ema_account = form.Message as System.Collections.Generic.List<string>;
                // A new row is added only when the dialog returns exactly one account; it reaches
                // the server only when OK saves the dataset.
                if (ema_account != null && ema_account.Count == 1)
                {
                    DataRow newRow = this.AppDataSet.Tables["aop_ema"].NewRow();
                    newRow["ema_account"] = ema_account[0];
                    this.AppDataSet.Tables["aop_ema"].Rows.Add(newRow);
                }
            }
        }

        private void bEmaEdit_Click(object sender, EventArgs e)
        {
            //修改 邮件列表
            System.Collections.Generic.List<DataRow> editRows = dgvEma.SelectedDataRows;
            // Only the first selected row is edited; the grid allows one selection.
            if (editRows.Count <= 0)
            {
                return;
            }

            DataRow editRow = editRows[0];
            FormSetEma form = new FormSetEma(editRow["ema_account"].ToString(), false);
            if (form.ShowDialog() == DialogResult.OK)
            {
                System.Collections.Generic.List<string> ema_account = form.Message as System.Collections.Generic.List<string>;
                if (ema_account != null && ema_account.Count == 1)
                {
                    editRow["ema_account"] = ema_account[0];
                }
            }
        }

        private void bEmaDel_Click(object sender, EventArgs e)
        {
            //删除 邮件列表
            System.Collections.Generic.List<DataRow> delRows = dgvEma.SelectedDataRows;
            if (delRows.Count <= 0)
            {
                return;
            }
            DataRow delRow = delRows[0];
            String ema_account = delRow["ema_account"].ToString();
            // Unlike Add and Edit, deletion calls the server at once through ItemDataExe.
            // AcceptChanges then commits the pending changes on aop_ema. On error, the message box
            // shows the exception and the grid is left as it was.
            if (this.MessageBoxShow("确定删除当前邮件账户", true) == DialogResult.OK)
            {
                try
                {
                    AppSrv.ItemDataExe("aop_ema", ema_account);
                    dgvEma.DeleteRow();
                    this.AppDataSet.Tables["aop_ema"].AcceptChanges();
                }
                catch (Exception ex)
                {
                    this.MessageBoxShow(ex.Message, ex.ToString(), false);
                }
            }
        }

        private void bAlertPwd_Click(object sender, EventArgs e)
        {
            FormSetPwd form = new FormSetPwd();
            form.ShowDialog();
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            try
            {
                // AppEndEdit runs before the dataset is handed to ItemDataSet.
                this.AppEndEdit();
                AppSrv.ItemDataSet("", this.AppDataSet);

                // The session timer changes only after the save succeeds. If the save throws, the
                // dialog stays open and DialogResult is not set.
                AppSrv.SessionUserTimer = (int)DbGodTimer.Value;

                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                this.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }
    }
}
