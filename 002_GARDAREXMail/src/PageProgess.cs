/*
 * Shows file upload, file download and mail-send jobs in a grid, using a private copy of the
 * shared GARDAREX.Win.AppSrv.AppFileTable, and lets the user start, stop, restart or delete the
 * selected job. A one-second timer keeps the copy in step with the shared table, drops rows that
 * are gone, and rewrites each row's size and progress text. The toolbar handlers change file_sta
 * in the shared table under a lock on it, copy the same status into the grid row, and refresh
 * which buttons are enabled. Start and restart also call AppFrame.FileUpDownAsync.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GARDAREX.Mail
{
    public class PageProgess : GARDAREX.Win.MyControl
    {
        private IContainer components;
        private GARDAREX.Win.MyDataGridView dgvProgess;
        private ToolStrip toolStrip1;
        private Timer timer1;
        private ToolStripButton tsbReset;
        private ToolStripButton tsbStop;
        private ToolStripButton tsbStart;
        private ToolStripButton tsbDel;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Bound to file_updown; DefaultItemList maps the numeric codes 10–12 and 20–23 to display
        /// labels.
        /// </summary>
        private GARDAREX.Win.MyDataGridViewComboBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private GARDAREX.Win.MyDataGridViewTextBoxColumn Column5;
        private GARDAREX.Win.MyDataGridViewTextBoxColumn Column6;
        private GARDAREX.Win.MyDataGridViewTextBoxColumn Column3;
        private GARDAREX.Win.MyDataGridViewTextBoxColumn Column4;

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
            this.dgvProgess = new GARDAREX.Win.MyDataGridView();
            this.Column1 = new GARDAREX.Win.MyDataGridViewComboBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new GARDAREX.Win.MyDataGridViewTextBoxColumn();
            this.Column6 = new GARDAREX.Win.MyDataGridViewTextBoxColumn();
            this.Column3 = new GARDAREX.Win.MyDataGridViewTextBoxColumn();
            this.Column4 = new GARDAREX.Win.MyDataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbStart = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbStop = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbReset = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDel = new System.Windows.Forms.ToolStripButton();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProgess)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvProgess
            // 
            this.dgvProgess.AllowUserToAddRows = false;
            this.dgvProgess.AllowUserToDeleteRows = false;
            this.dgvProgess.BackgroundColor = System.Drawing.Color.White;
            this.dgvProgess.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvProgess.CanReadOnly = true;
            this.dgvProgess.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dgvProgess.ColumnHeadersHeight = 27;
            this.dgvProgess.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvProgess.ColumnHeadersVisible = false;
            this.dgvProgess.ColumnImageList = null;
            this.dgvProgess.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column5,
            this.Column6,
            this.Column3,
            this.Column4});
            this.dgvProgess.DisplayRowNumber = true;
            this.dgvProgess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvProgess.Location = new System.Drawing.Point(0, 0);
            this.dgvProgess.MultiSelect = false;
            this.dgvProgess.Name = "dgvProgess";
            this.dgvProgess.ReadOnly = true;
            this.dgvProgess.RowTemplate.Height = 23;
            this.dgvProgess.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvProgess.Size = new System.Drawing.Size(871, 143);
            this.dgvProgess.TabIndex = 0;
            this.dgvProgess.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvProgess_RowEnter);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "file_updown";
            this.Column1.DefaultItemList = "文件上传=10|文件上传=11|邮件发送=12|文件下载=20|文件下载=21|文件下载=22|邮件发送=23";
            this.Column1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Column1.DisplayStyleForCurrentCellOnly = true;
            this.Column1.HeaderText = "类型";
            this.Column1.HeadImage = null;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "file_name";
            this.Column2.HeaderText = "文件";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 300;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "file_size";
            this.Column5.HeaderText = "大小(KB)";
            this.Column5.HeadImage = null;
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "file_lastdate";
            this.Column6.HeaderText = "日期";
            this.Column6.HeadImage = null;
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "file_desc";
            this.Column3.HeaderText = "进度";
            this.Column3.HeadImage = null;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Width = 300;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column4.DataPropertyName = "file_source";
            this.Column4.HeaderText = "来源";
            this.Column4.HeadImage = null;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Right;
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbStart,
            this.toolStripSeparator1,
            this.tsbStop,
            this.toolStripSeparator3,
            this.tsbReset,
            this.toolStripSeparator2,
            this.tsbDel});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(871, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(82, 143);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbStart
            // 
            this.tsbStart.Image = global::GARDAREX.Mail.Properties.Resources._990253;
            this.tsbStart.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStart.Name = "tsbStart";
            this.tsbStart.Size = new System.Drawing.Size(79, 21);
            this.tsbStart.Text = "开始";
            this.tsbStart.Click += new System.EventHandler(this.tsbStart_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(79, 6);
            // 
            // tsbStop
            // 
            this.tsbStop.Image = global::GARDAREX.Mail.Properties.Resources._990275;
            this.tsbStop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStop.Name = "tsbStop";
            this.tsbStop.Size = new System.Drawing.Size(79, 21);
            this.tsbStop.Text = "停止";
            this.tsbStop.Click += new System.EventHandler(this.tsbStop_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(79, 6);
            // 
            // tsbReset
            // 
            this.tsbReset.Image = global::GARDAREX.Mail.Properties.Resources._990274;
            this.tsbReset.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReset.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.tsbReset.Name = "tsbReset";
            this.tsbReset.Size = new System.Drawing.Size(74, 21);
            this.tsbReset.Text = "重新开始";
            this.tsbReset.Click += new System.EventHandler(this.tsbReset_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(79, 6);
            // 
            // tsbDel
            // 
            this.tsbDel.Image = global::GARDAREX.Mail.Properties.Resources._990220;
            this.tsbDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDel.Name = "tsbDel";
            this.tsbDel.Size = new System.Drawing.Size(79, 21);
            this.tsbDel.Text = "删除";
            this.tsbDel.Click += new System.EventHandler(this.tsbDel_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // PageProgess
            // 
            this.Controls.Add(this.dgvProgess);
            this.Controls.Add(this.toolStrip1);
            this.Name = "PageProgess";
            this.Size = new System.Drawing.Size(953, 143);
            ((System.ComponentModel.ISupportInitialize)(this.dgvProgess)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public PageProgess()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Runs one refresh at once; the finally block in timer1_Tick then starts the timer.
        /// </summary>
        private void FormProgess_Load(object sender, EventArgs e)
        {
            this.timer1_Tick(this, new EventArgs());
        }

        /// <summary>
        /// Passing true refreshes now, and the refresh's finally block starts the one-second timer.
        /// Passing false only stops the timer.
        /// </summary>
        public void TimerTick(bool sta)
        {
            if (sta)
            {
                this.timer1_Tick(this, new EventArgs());
            }
            else
            {
                this.timer1.Stop();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            try
            {
                // The timer is stopped while a refresh runs so ticks cannot overlap. The finally
                // block restarts it even if the refresh throws.
                this.timer1.Stop();
                DataTable tab = this.dgvProgess.BindTable;
                if (tab == null)
                {
                    // The first refresh binds a copy of the shared table, so the KB sizes and
                    // progress text written below never touch the shared table.
                    tab = GARDAREX.Win.AppSrv.AppFileTable.Copy();
                    this.dgvProgess.BindData(tab);
                }
                else
                {
                    DataTable tabAll = GARDAREX.Win.AppSrv.AppFileTable.Copy();
                    int rowIndex = tab.Rows.Count;
                    // The loop walks backwards because Delete followed by AcceptChanges removes
                    // the row from Rows, which would shift later indexes. Rows already marked
                    // Deleted are committed, which removes them.
                    for (int k = rowIndex - 1; k >= 0; k--)
                    {
                        DataRow row = tab.Rows[k];
                        if (row.RowState == DataRowState.Deleted)
                        {
                            row.AcceptChanges();
                            continue;
                        }
                        string fileId = row["file_id"].ToString();
                        // Find looks up the row by the table's primary key. A grid row whose
                        // file_id no longer exists in the shared table is removed at once.
                        DataRow findRow = tabAll.Rows.Find(fileId);
                        if (findRow == null)
                        {
                            row.Delete();
                            row.AcceptChanges();
                        }
                    }
                    // Commits the removals and the previous tick's edits so that Merge works on
                    // unchanged rows.
                    tab.AcceptChanges();
                    // Merge matches rows by primary key, updates existing ones and adds new jobs.
                    // This brings file_size back to the raw shared value, so the division by 1024
                    // below applies only once to each fresh value.
                    tab.Merge(tabAll);
                }
                foreach (DataRow row in tab.Rows)
                {
                    if (row.RowState == DataRowState.Deleted)
                    {
                        continue;
                    }
                    // These casts need file_size and file_upsize to hold Int64 values. Size is
                    // read before it is turned into KB, so the percentage below uses the raw
                    // values.
                    Int64 size = (Int64)row["file_size"];
                    Int64 upSize = (Int64)row["file_upsize"];
                    string sta = row["file_sta"].ToString();
                    row["file_size"] = size / 1024;
                    if (sta == "0")
                    {
                        row["file_desc"] = "等待中...";
                    }
                    else if (sta == "1")
                    {
                        row["file_desc"] = "排队中...";
                    }
                    else if (sta == "2")
                    {
                        // The size == 0 check avoids dividing by zero. The division is integer, so
                        // an upload of 1000 of 3000 gives 33%. Status 4 and other codes keep
                        // whatever file_desc the merge brought in.
                        row["file_desc"] = "执行中...(" + (size == 0 ? "0" : Math.Round((decimal)(upSize * 100 / size), 2).ToString()) + "%)";
                    }
                    else if (sta == "3")
                    {
                        row["file_desc"] = "已成功...";
                    }
                }
            }
            finally
            {
                this.timer1.Start();
            }
        }

        private void dgvProgess_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            this.RefreshToolStrip();
        }

        private void RefreshToolStrip()
        {
            // Status 0 enables Start and Restart, 1 or 2 enables only Stop, and 3 or 4 enables
            // only Restart. With no selection or another status, the buttons stay as they were.
            // Delete is never changed here.
            List<DataRow> rows = this.dgvProgess.SelectedDataRows;
            if (rows.Count > 0)
            {
                string fileId = rows[0]["file_id"].ToString();
                string sta = rows[0]["file_sta"].ToString();
                if (sta == "0")
                {
                    this.tsbStart.Enabled = true;
                    this.tsbReset.Enabled = true;
                    this.tsbStop.Enabled = false;
                }
                else if (sta == "1" || sta == "2")
                {
                    this.tsbStart.Enabled = false;
                    this.tsbReset.Enabled = false;
                    this.tsbStop.Enabled = true;
                }
                else if (sta == "3" || sta == "4")
                {
                    this.tsbStart.Enabled = false;
                    this.tsbReset.Enabled = true;
                    this.tsbStop.Enabled = false;
                }
            }
        }

        private void tsbStart_Click(object sender, EventArgs e)
        {
            List<DataRow> rows = this.dgvProgess.SelectedDataRows;
            if (rows.Count > 0)
            {
                string fileId = rows[0]["file_id"].ToString();
                DataRow row = GARDAREX.Win.AppSrv.AppFileTable.Rows.Find(fileId);
                if (row != null)
                {
                    // The shared row is changed while holding a lock on the shared table.
                    lock (GARDAREX.Win.AppSrv.AppFileTable)
                    {
                        row["file_sta"] = "1";
                        row.AcceptChanges();
                    }
                    // The same status goes into the grid row so RefreshToolStrip sees it before
                    // the next tick merges in the shared values.
                    rows[0]["file_sta"] = "1";
                    this.RefreshToolStrip();
                    GARDAREX.Win.AppSrv.AppFrame.FileUpDownAsync();
                }
            }
        }

        private void tsbStop_Click(object sender, EventArgs e)
        {
            List<DataRow> rows = this.dgvProgess.SelectedDataRows;
            if (rows.Count > 0)
            {
                string fileId = rows[0]["file_id"].ToString();
                DataRow row = GARDAREX.Win.AppSrv.AppFileTable.Rows.Find(fileId);
                if (row != null)
                {
                    lock (GARDAREX.Win.AppSrv.AppFileTable)
                    {
                        // Status 0 puts the job back to waiting; file_upsize is kept.
                        row["file_sta"] = "0";
                        row.AcceptChanges();
                    }
                    rows[0]["file_sta"] = "0";
                    this.RefreshToolStrip();
                }
            }
        }

        private void tsbReset_Click(object sender, EventArgs e)
        {
            List<DataRow> rows = this.dgvProgess.SelectedDataRows;
            if (rows.Count > 0)
            {
                string fileId = rows[0]["file_id"].ToString();
                DataRow row = GARDAREX.Win.AppSrv.AppFileTable.Rows.Find(fileId);
                if (row != null)
                {
                    lock (GARDAREX.Win.AppSrv.AppFileTable)
                    {
                        row["file_sta"] = "1";
                        // Restart also clears the transferred byte count, so progress starts again
                        // from 0%.
                        row["file_upsize"] = 0;
                        row.AcceptChanges();
                    }
                    rows[0]["file_sta"] = "1";
                    this.RefreshToolStrip();
                    GARDAREX.Win.AppSrv.AppFrame.FileUpDownAsync();
                }
            }
        }

        private void tsbDel_Click(object sender, EventArgs e)
        {
            List<DataRow> rows = this.dgvProgess.SelectedDataRows;
            if (rows.Count > 0)
            {
                string fileId = rows[0]["file_id"].ToString();
                DataRow row = GARDAREX.Win.AppSrv.AppFileTable.Rows.Find(fileId);
                if (row != null)
                {
                    lock (GARDAREX.Win.AppSrv.AppFileTable)
                    {
                        // Only the shared row is removed. The grid row disappears on the next
                        // tick, when Find no longer finds it.
                        row.Delete();
                        GARDAREX.Win.AppSrv.AppFileTable.AcceptChanges();
                    }
                }
            }
        }

    }
}
