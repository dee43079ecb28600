/*
 * Shows a small dialog that starts the download of one file and follows its progress. On load it
 * asks AppSrv to start the transfer for the file ID and starts a one-second timer. Each tick reads
 * that file's row from the shared AppSrv.AppFileTable and updates the bar and the caption. The
 * dialog closes with OK once the row's file_sta reads "3", and with Cancel when the row is gone or
 * when either button is pressed. Both buttons change that same row while holding a lock on the
 * table.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using GARDAREX.Common;
namespace GARDAREX.Win
{
    /// <summary>
    /// 下载文件提示条
    /// </summary>
    public class FormBarFile : MyForm
    {
        private ProgressBar progressBar1;

        private MyLabel lTitle;
        private MyButton bStop;
        private Timer timer1;
        private MyButton bCancel;
        /// <summary>
        /// Key handed to Rows.Find, so it has to match the primary key of AppSrv.AppFileTable.
        /// </summary>
        private string _FileID = "";
        /// <summary>
        /// 文件编码
        /// </summary>
        public string FileID
        {
            get { return _FileID; }
            private set { _FileID = value; }
        }
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 文件下载提示进度条
        /// </summary>
        public FormBarFile(string fileID,string fileName)
        {
            InitializeComponent();
            FileID = fileID;
            // The bare file name is kept in Tag because every tick rebuilds the label text with a
            // percentage added.
            lTitle.Tag = fileName;
            lTitle.Text = "正在下载" + fileName + "...";
        }

        private void FormBarFile_Load(object sender, EventArgs e)
        {
            // Runs from the Load event, which MyForm.OnLoad raises only after each common
            // control's FormLoad has run.
            AppSrv.FileUpDownStart(FileID);
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // Stopping first keeps ticks from piling up while this one runs; the finally block
                // restarts the timer even when the lookup or a cast throws.
                timer1.Stop();
                DataRow dr = AppSrv.AppFileTable.Rows.Find(this.FileID);
                if (dr == null) 
                {
                    DialogResult = DialogResult.Cancel;
                }
                else
                {
                    String fileSta = dr["file_sta"].ToString();
                    long fileUpSize = (long)dr["file_upsize"];
                    long fileSize = (long)dr["file_size"];
                    if (fileSta == "3") DialogResult = DialogResult.OK;
                    progressBar1.Maximum = 100;
                    // Integer division happens before rounding, so 350 of 1000 bytes gives 35000 /
                    // 1000 = 35; a size of zero shows 0 instead of dividing by zero.
                    progressBar1.Value = (fileSize == 0 ? 0 : (int)Math.Round((decimal)(fileUpSize * 100 / fileSize), 0));
                    lTitle.Text = "正在下载" + lTitle.Tag.ToString() + "..." + progressBar1.Value.ToString() + "%";
                }
            }
            finally 
            {
                timer1.Start();
            }
        }

        private void bStop_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            DataRow dr = AppSrv.AppFileTable.Rows.Find(this.FileID);
            if (dr != null)
            {
                // The change is made while holding a lock on the shared table object, so it is
                // serialized with any other code that locks that table; AcceptChanges then leaves
                // the row marked Unchanged.
                lock (AppSrv.AppFileTable)
                {
                    dr["file_updown"] = "22";
                    dr.AcceptChanges();
                }
            }
            DialogResult = DialogResult.Cancel;
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            timer1.Stop();
            DataRow dr = AppSrv.AppFileTable.Rows.Find(this.FileID);
            if (dr != null)
            {
                lock (AppSrv.AppFileTable)
                {
                    dr["file_sta"] = "0";
                    dr.AcceptChanges();
                }
                // The partially downloaded files are kept in a cache folder named by the file ID,
                // and it is removed with everything in it unless a file in it is still in use.
                String tempPath = AppSrv.AppCachePath + FileID;
                if (System.IO.Directory.Exists(tempPath))
                {
                    // Only IOException is caught here, so other failures from Delete, such as
                    // missing access rights, still reach the caller.
                    try
                    {
                        System.IO.Directory.Delete(tempPath, true);
                    }
                    catch (System.IO.IOException)
                    {
                    }
                }
            }
            DialogResult = DialogResult.Cancel;
        }

        #region WINDOWS窗口代码
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lTitle = new GARDAREX.Win.MyLabel();
            this.bStop = new GARDAREX.Win.MyButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.bCancel = new GARDAREX.Win.MyButton();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(12, 40);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(368, 16);
            this.progressBar1.TabIndex = 0;
            this.progressBar1.Value = 1;
            // 
            // lTitle
            // 
            this.lTitle.AutoSize = true;
            this.lTitle.CanReadOnly = true;
            this.lTitle.Location = new System.Drawing.Point(12, 13);
            this.lTitle.Name = "lTitle";
            this.lTitle.Size = new System.Drawing.Size(71, 12);
            this.lTitle.TabIndex = 2;
            this.lTitle.Text = "正在下载...";
            // 
            // bStop
            // 
            this.bStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bStop.CanReadOnly = true;
            this.bStop.Location = new System.Drawing.Point(113, 73);
            this.bStop.MouseDownImage = null;
            this.bStop.MouseEnterImage = null;
            this.bStop.Name = "bStop";
            this.bStop.Selected = false;
            this.bStop.Size = new System.Drawing.Size(179, 23);
            this.bStop.TabIndex = 1;
            this.bStop.Text = "跳过等待,下载完毕后自动打开";
            this.bStop.TransparentColor = System.Drawing.Color.Transparent;
            this.bStop.UseVisualStyleBackColor = true;
            this.bStop.Click += new System.EventHandler(this.bStop_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.CanReadOnly = true;
            this.bCancel.Location = new System.Drawing.Point(298, 73);
            this.bCancel.MouseDownImage = null;
            this.bCancel.MouseEnterImage = null;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(82, 23);
            this.bCancel.TabIndex = 3;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // FormBarFile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(392, 108);
            this.ControlBox = false;
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bStop);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.lTitle);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormBarFile";
            this.Text = "下载进度";
            this.Load += new System.EventHandler(this.FormBarFile_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
