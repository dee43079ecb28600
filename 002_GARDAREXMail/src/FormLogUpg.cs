/*
 * Upgrades the client from a table of file rows. Once the form loads, a single timer tick
 * downloads every row with file_action "1" into the upgrade folder. It then writes a batch script
 * that copies, deletes or starts files in the application folder in file_id order, runs that
 * script hidden, and kills every process whose name begins with "OQ". The script opens with a ping
 * delay, so the kill loop runs before any copy. Any failure shows a message and sets DialogResult
 * to Cancel. Table 0 of AppDataSet is the only state shared between the load handler and the tick.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;

using GARDAREX.Win;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 版本升级
    /// </summary>
    public class FormLogUpg : MyForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ProgressBar progressBar1;
        private GARDAREX.Win.MyLabel lNote;
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// A file name holding any of these characters gets no line in the script, because cmd
        /// gives quotes, percent signs, ampersands, pipes, redirects and carets a meaning of their
        /// own inside a command line.
        /// </summary>
        private static readonly char[] BatchUnsafeChars = new char[] { '"', '%', '&', '|', '<', '>', '^' };

        /// <summary>
        /// 版本升级
        /// </summary>
        /// <param name="dataSet">升级文件列表</param>
        public FormLogUpg(DataSet dataSet)
        {
            InitializeComponent();
            // Table 0 must have the columns file_name, file_action and file_id, since the load
            // handler and the tick both read them.
            this.AppDataSet = dataSet;
        }

        private void FormLogUpg_Load(object sender, EventArgs e)
        {
            // Each row counts as one step, but only downloaded rows advance the bar. With 5 rows
            // of which 3 are downloads, the bar stops at 3 of 5.
            this.progressBar1.Maximum = this.AppDataSet.Tables[0].Rows.Count;
            this.progressBar1.Minimum = 0;
            // The timer interval is 1000 ms, so the work starts about a second after the form is
            // shown.
            timer1.Start();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Stopped first so the tick body runs once. The loop below pumps messages with
            // DoEvents, which could otherwise let the timer fire again in the middle of the work.
            timer1.Stop();
            try
            {
                string fileName, key;
                string argFile, svrFile, dirName;
                System.Net.WebClient webClient;
                foreach (DataRow row in AppDataSet.Tables[0].Rows)
                {
                    fileName = row["file_name"].ToString();
                    key = row["file_action"].ToString();
                    if (key == "1")
                    {
                        // The local target strips only ".gz" and ".GZ": "bin/a.dll.gz" becomes
                        // AppUpgradePath + "bin/a.dll". The URL below still uses the name as
                        // listed.
                        argFile = AppSrv.AppUpgradePath + fileName.Replace(".gz", "").Replace(".GZ", "");
                        dirName = new FileInfo(argFile).DirectoryName;
                        if (!Directory.Exists(dirName))
                        {
                            Directory.CreateDirectory(dirName);
                        }
                        // Removes any earlier copy so the download writes a fresh file.
                        if (File.Exists(argFile))
                        {
                            File.Delete(argFile);
                        }
                        webClient = new System.Net.WebClient();
                        try
                        {
                            webClient.DownloadFile("http://" + AppSrv.LogSrvSite + "/Upgrade/Client/" + fileName, argFile);
                            this.lNote.Text = "下载成功:" + fileName.Replace(".gz", "");
                            this.progressBar1.Value = this.progressBar1.Value + 1;
                            // The work runs on the UI thread, so DoEvents is what lets the label
                            // and progress bar repaint between files.
                            Application.DoEvents();
                        }
                        catch (Exception err)
                        {
                            // The first failed download ends the whole upgrade. No script is
                            // written, and files already fetched stay in the upgrade folder.
                            MessageBoxShow("下载文件【" + fileName + "】失败：" + err.Message, err.ToString(), false);
                            DialogResult = DialogResult.Cancel;
                            return;
                        }
                    }
                }

                // 处理升级文件
                StringBuilder sb = new StringBuilder();
                // Three pings to the local host hold the script for about two seconds before its
                // first command.
                sb.AppendLine("ping 127.0.0.1 -n 03");
                // Select("", "file_id") returns every row sorted by file_id, so the script's
                // commands run in that order.
                foreach (DataRow row in AppDataSet.Tables[0].Select("", "file_id"))
                {
                    fileName = row["file_name"].ToString();
                    fileName = fileName.Replace(".gz", "").Replace(".GZ", "");
                    if (fileName.IndexOfAny(BatchUnsafeChars) >= 0)
                    {
                        continue;
                    }
                    key = row["file_action"].ToString();
                    argFile = AppSrv.AppUpgradePath + fileName;
                    // The destination is the same relative name under BaseDirectory. Its folder is
                    // made here because copy does not create folders.
                    svrFile = AppSrv.BaseDirectory + fileName;
                    dirName = new FileInfo(svrFile).DirectoryName;
                    if (!Directory.Exists(dirName))
                    {
                        Directory.CreateDirectory(dirName);
                    }
                    if (key == "1")
                    {
                        sb.AppendLine("copy \"" + argFile + "\" \"" + svrFile + "\"");
                    }
                    else if (key == "2")
                    {
                        sb.AppendLine("del \"" + svrFile + "\"");
                    }
                    else if (key == "3")
                    {
                        // The file is started with BaseDirectory as its working folder, and its
                        // name is left unquoted.
                        sb.AppendLine("start /d \"" + AppSrv.BaseDirectory + "\" " + fileName);
                    }
                }

                // The script's last line deletes the script itself.
                sb.AppendLine("del \"" + AppSrv.AppUpgradePath + "\\Upgrade.bat\"");

                // 创建文件的执行脚本
                string batchFile = AppSrv.AppUpgradePath + "\\Upgrade.bat";
                // Written in the system's default ANSI code page.
                File.WriteAllText(batchFile, sb.ToString(), Encoding.Default);

                Process process = new Process();
                process.StartInfo.FileName = batchFile;   // 命令
                process.StartInfo.CreateNoWindow = true;        // 不创建窗口
                process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;  // 隐藏窗口
                // Start returns at once, so the script goes on running on its own after the
                // processes below are killed.
                process.Start();

                // 关闭所有 OQ 进程
                Process[] allProcess = Process.GetProcesses();
                foreach (Process item in allProcess)
                {
                    // The name test ignores case. An exception from Kill lands in the outer catch
                    // and ends the loop.
                    if (item.ProcessName.ToUpper().StartsWith("OQ"))
                    {
                        item.Kill();
                        item.Close();
                    }
                }
            }
            catch (Exception err)
            {
                // A failure in folder creation, script writing, process start or kill ends the
                // upgrade with Cancel.
                MessageBoxShow(err.Message, err.ToString(), false);
                DialogResult = DialogResult.Cancel;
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
        /// Designer layout. Load replaces the bar's Maximum of 10000 with the row count.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.lNote = new GARDAREX.Win.MyLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 45);
            this.progressBar1.Maximum = 10000;
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(330, 23);
            this.progressBar1.TabIndex = 0;
            // 
            // lNote
            // 
            this.lNote.AutoSize = true;
            this.lNote.CanReadOnly = true;
            this.lNote.Location = new System.Drawing.Point(13, 22);
            this.lNote.Name = "lNote";
            this.lNote.Size = new System.Drawing.Size(149, 12);
            this.lNote.TabIndex = 2;
            this.lNote.Text = "存在新版本,升级更新中...";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormLogUpg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 101);
            this.Controls.Add(this.lNote);
            this.Controls.Add(this.progressBar1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLogUpg";
            this.Text = "版本升级";
            this.Load += new System.EventHandler(this.FormLogUpg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
