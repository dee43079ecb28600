/*
 * Asks whether to open or save one attachment, given a file ID, a file name and a flag. When the
 * flag is false, both buttons and the reset box are disabled and a warning icon and text replace
 * the question. Either button closes the dialog with OK. If the reset box is checked, it first
 * deletes the cached copy at the cache path plus the file ID. Message then holds an empty string
 * for open or the chosen target path for save.
 */
using System;
using System.IO;

namespace GARDAREX.Mail
{
    public partial class FormFileAtta : GARDAREX.Win.MyForm
    {
        string _FileID = "";
        string _FileName = "";

        /// <summary>
        /// true 可以保存 
        /// false 不可以保存
        /// </summary>
        /// <param name="isOk"></param>
        public FormFileAtta(string fileID, string fileName, bool isOk)
        {
            InitializeComponent();
            lFileName.Text = "【" + fileName + "】";
            _FileName = fileName;
            _FileID = fileID;
            // The cache file name is built from the file ID, so reset is offered only when an ID
            // is given.
            cbReset.Enabled = string.IsNullOrEmpty(fileID) ? false : true;

            //不可以打开或者保存
            if (!isOk)
            {
                // Index 1 is the Warning.ico entry of imageList1.
                lIcon.ImageIndex = 1;
                lFileName.BackColor = System.Drawing.Color.Red;
                this.bOpen.Enabled = false;
                this.bSave.Enabled = false;
                this.DbFileDesc1.Text = "下列文件上传未完成,不能打开或保存。";
                this.DbFileDesc2.Text = "请稍候重试...";
                this.cbReset.Enabled = false;
            }
        }
        
        private void bOpen_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbReset.Checked)
                {
                    // The cache file name is AppCachePath directly followed by the file ID, with
                    // no separator added here.
                    string destFileName = GARDAREX.Win.AppSrv.AppCachePath + _FileID;
                    if (File.Exists(destFileName))
                    {
                        File.Delete(destFileName);
                    }
                }
                // An empty Message marks the open choice, unlike bSave, which stores a path.
                this.Message = "";
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                // DialogResult stays unset on failure, so the dialog remains open.
                base.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            try
            {
                System.Windows.Forms.SaveFileDialog saveDlg = new System.Windows.Forms.SaveFileDialog();
                saveDlg.Filter = "所有文件 (*.*)|*.*";
                saveDlg.FilterIndex = 1;
                saveDlg.RestoreDirectory = true;
                saveDlg.FileName = _FileName;
                if (saveDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The cache is cleared only after a target is confirmed; cancelling the save
                    // dialog changes nothing.
                    if (cbReset.Checked)
                    {
                        string destFileName = GARDAREX.Win.AppSrv.AppCachePath  +_FileID;
                        if (File.Exists(destFileName))
                        {
                            File.Delete(destFileName);
                        }
                    }
                    this.Message = saveDlg.FileName;
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                base.MessageBoxShow(ex.Message, ex.ToString(), false);
            }
        }
    }
}
