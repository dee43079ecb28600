/*
 * Loads the current user's data set, binds it to the form, and fills the mail account list, logo
 * and seal pictures from it only when exactly one aoa_god row is present. Mail accounts are added,
 * edited and deleted through dialogs and server calls, and each changed account row is accepted at
 * once so it carries no pending change into the final save. The OK button commits pending edits,
 * sends the whole data set to the server in one call, and then applies the timer value to the
 * session. Image columns hold zipped base64 text, read by ImageGet and written by ImageOpen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 个人设置 of an employee (user type "2"): login information, password, personal profile,
    /// icon and seal of the aoa_god row, mail accounts and client options.
    /// </summary>
    public partial class FormSetEmp : MyForm
    {
        public FormSetEmp()
        {
            InitializeComponent();
        }

        private void FormSetEmp_Load(object sender, EventArgs e)
        {
            // Binding happens before the row-count check, so controls are bound even when the
            // record is missing or duplicated.
            this.AppDataSet = AppSrv.ItemDataGet("aoa_god");
            this.BindData();

            if (this.AppDataSet == null || !this.AppDataSet.Tables.Contains("aoa_god") || this.AppDataSet.Tables["aoa_god"].Rows.Count != 1)
            {
                return;
            }

            foreach (DataRow row in this.AppDataSet.Tables["aop_ema"].Rows)
            {
                // Builds a comma-separated list: accounts a and b give "a,b", because the comma is
                // added only once the text is non-empty.
                DbGodMail.Text += (DbGodMail.Text == "" ? "" : ",") + row["ema_account"].ToString();
            }

            Image logo = ImageGet("god_logo");
            if (logo != null)
            {
                DbGodLogo.Image = logo;
                DbGodLogo1.Image = logo;
            }
            Image sign = ImageGet("god_sign");
            if (sign != null)
            {
                DbGodSign.Image = sign;
            }
        }

        /// <summary>
        /// Stored images are zipped base64 text (AppSrv.ZipBase64); null when empty or unreadable.
        /// </summary>
        private Image ImageGet(string columnName)
        {
            // Reads from the first row of the first table; a DBNull or non-string value becomes
            // null through "as" and yields no image.
            string base64 = this.AppDataSet.Tables[0].Rows[0][columnName] as string;
            if (string.IsNullOrEmpty(base64))
            {
                return null;
            }
            try
            {
                return AppSrv.ConvertBase64ToImage(AppSrv.DeZipBase64(base64));
            }
            catch
            {
                // Any decode failure is swallowed, so an unreadable stored image leaves the
                // picture box unchanged.
                return null;
            }
        }

        private void ImageOpen(MyPictureBox pictureBox, string columnName)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "Image Files(*.BMP;*.JPG;*.GIF;*.PNG)|*.BMP;*.JPG;*.GIF;*.PNG";
            if (open.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            try
            {
                pictureBox.Image = Image.FromFile(open.FileName);
                // The stored form is the zipped base64 of the picture, the same encoding ImageGet
                // reverses.
                this.AppDataSet.Tables[0].Rows[0][columnName] = AppSrv.ZipBase64(AppSrv.ConvertImageToBase64(pictureBox.Image));
            }
            catch
            {
                // An empty string marks the column as holding no image, which ImageGet turns into
                // null.
                this.AppDataSet.Tables[0].Rows[0][columnName] = "";
            }
        }

        private void DbGodLogo_DoubleClick(object sender, EventArgs e)
        {
            ImageOpen(DbGodLogo, "god_logo");
            // Keeps the second logo box in step with the first, including when the dialog was
            // cancelled and the image is unchanged.
            DbGodLogo1.Image = DbGodLogo.Image;
        }

        private void DbGodSign_DoubleClick(object sender, EventArgs e)
        {
            ImageOpen(DbGodSign, "god_sign");
        }

        private void bEmaAdd_Click(object sender, EventArgs e)
        {
            //新建 邮件列表
            FormSetEma form = new FormSetEma("", false);
            if (form.ShowDialog() == DialogResult.OK)
            {
                List<string> ema_account = form.Message as List<string>;
                // Only a result of exactly one account is used; any other result leaves the list
                // unchanged.
                if (ema_account != null && ema_account.Count == 1)
                {
                    DataRow newRow = this.AppDataSet.Tables["aop_ema"].NewRow();
                    newRow["ema_account"] = ema_account[0];
                    this.AppDataSet.Tables["aop_ema"].Rows.Add(newRow);
                    // FormSetEma has saved the account; the row is only shown here.
                    newRow.AcceptChanges();
                }
            }
        }

        private void bEmaEdit_Click(object sender, EventArgs e)
        {
            //修改 邮件列表
            List<DataRow> editRows = dgvEma.SelectedDataRows;
            if (editRows.Count <= 0)
            {
                return;
            }
            DataRow editRow = editRows[0];
            FormSetEma form = new FormSetEma(editRow["ema_account"].ToString(), false);
            if (form.ShowDialog() == DialogResult.OK)
            {
                List<string> ema_account = form.Message as List<string>;
                if (ema_account != null && ema_account.Count == 1)
                {
                    editRow["ema_account"] = ema_account[0];
                    // Marks the renamed row unchanged so no pending edit for it remains in the
                    // data set passed on OK.
                    editRow.AcceptChanges();
                }
            }
        }

        private void bEmaDel_Click(object sender, EventArgs e)
        {
            //删除 邮件列表
            List<DataRow> delRows = dgvEma.SelectedDataRows;
            if (delRows.Count <= 0)
            {
                return;
            }
            // Only the first selected row is handled, even when several are selected.
            string ema_account = delRows[0]["ema_account"].ToString();
            if (this.MessageBoxShow("确定删除当前邮件账户", true) == DialogResult.OK)
            {
                try
                {
                    // The server delete runs before the grid row is removed, so a failure leaves
                    // the grid as it was.
                    AppSrv.ItemDataExe("aop_ema", ema_account);
                    dgvEma.DeleteRow();
                    // Accepting the table's changes finalizes the removal so the deleted row is
                    // not pending when OK saves the set.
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
                // Ends edits still in progress so typed values reach the data set before it is
                // sent.
                this.AppEndEdit();
                AppSrv.ItemDataSet("", this.AppDataSet);
                // Set only after the save succeeds; if the save throws, the dialog stays open and
                // shows the error.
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
