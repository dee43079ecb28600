namespace GARDAREX.Mail
{
    partial class FormViewTask
    {
        private System.ComponentModel.IContainer components = null;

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
            this.pLeft = new System.Windows.Forms.Panel();
            this.mcDate = new System.Windows.Forms.MonthCalendar();
            this.cbAll = new GARDAREX.Win.MyCheckBox();
            this.lCount = new GARDAREX.Win.MyLabel();
            this.bRefresh = new GARDAREX.Win.MyButton();
            this.lvTask = new GARDAREX.Win.MyListView();
            this.chTaskDate = new System.Windows.Forms.ColumnHeader();
            this.chTaskName = new System.Windows.Forms.ColumnHeader();
            this.chTaskType = new System.Windows.Forms.ColumnHeader();
            this.chTaskFm = new System.Windows.Forms.ColumnHeader();
            this.chTaskOwn = new System.Windows.Forms.ColumnHeader();
            this.chTaskWarn = new System.Windows.Forms.ColumnHeader();
            this.pLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // pLeft
            // 
            this.pLeft.Controls.Add(this.bRefresh);
            this.pLeft.Controls.Add(this.lCount);
            this.pLeft.Controls.Add(this.cbAll);
            this.pLeft.Controls.Add(this.mcDate);
            this.pLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pLeft.Location = new System.Drawing.Point(0, 0);
            this.pLeft.Name = "pLeft";
            this.pLeft.Size = new System.Drawing.Size(200, 440);
            this.pLeft.TabIndex = 0;
            // 
            // mcDate
            // 
            this.mcDate.Location = new System.Drawing.Point(9, 9);
            this.mcDate.MaxSelectionCount = 1;
            this.mcDate.Name = "mcDate";
            this.mcDate.TabIndex = 0;
            this.mcDate.DateSelected += new System.Windows.Forms.DateRangeEventHandler(this.mcDate_DateSelected);
            // 
            // cbAll
            // 
            this.cbAll.AutoSize = true;
            this.cbAll.CanReadOnly = true;
            this.cbAll.Location = new System.Drawing.Point(12, 180);
            this.cbAll.Name = "cbAll";
            this.cbAll.Size = new System.Drawing.Size(120, 16);
            this.cbAll.TabIndex = 1;
            this.cbAll.Text = "显示以后全部";
            this.cbAll.UseVisualStyleBackColor = true;
            this.cbAll.CheckedChanged += new System.EventHandler(this.cbAll_CheckedChanged);
            // 
            // lCount
            // 
            this.lCount.AutoSize = true;
            this.lCount.CanReadOnly = true;
            this.lCount.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lCount.Location = new System.Drawing.Point(12, 206);
            this.lCount.Name = "lCount";
            this.lCount.Size = new System.Drawing.Size(0, 12);
            this.lCount.TabIndex = 2;
            // 
            // bRefresh
            // 
            this.bRefresh.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bRefresh.CanReadOnly = true;
            this.bRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bRefresh.Location = new System.Drawing.Point(12, 230);
            this.bRefresh.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bRefresh.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bRefresh.Name = "bRefresh";
            this.bRefresh.Selected = false;
            this.bRefresh.Size = new System.Drawing.Size(75, 23);
            this.bRefresh.TabIndex = 3;
            this.bRefresh.Text = "刷新";
            this.bRefresh.TransparentColor = System.Drawing.Color.Transparent;
            this.bRefresh.UseVisualStyleBackColor = true;
            this.bRefresh.Click += new System.EventHandler(this.bRefresh_Click);
            // 
            // lvTask
            // 
            this.lvTask.CanReadOnly = true;
            this.lvTask.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chTaskDate,
            this.chTaskName,
            this.chTaskType,
            this.chTaskFm,
            this.chTaskOwn,
            this.chTaskWarn});
            this.lvTask.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTask.FullRowSelect = true;
            this.lvTask.HideSelection = false;
            this.lvTask.Location = new System.Drawing.Point(200, 0);
            this.lvTask.MultiSelect = false;
            this.lvTask.Name = "lvTask";
            this.lvTask.OriginalSelectedIndex = -1;
            this.lvTask.Size = new System.Drawing.Size(520, 440);
            this.lvTask.TabIndex = 1;
            this.lvTask.UseCompatibleStateImageBehavior = false;
            this.lvTask.View = System.Windows.Forms.View.Details;
            this.lvTask.DoubleClick += new System.EventHandler(this.lvTask_DoubleClick);
            // 
            // chTaskDate
            // 
            this.chTaskDate.Text = "日期";
            this.chTaskDate.Width = 80;
            // 
            // chTaskName
            // 
            this.chTaskName.Text = "主题";
            this.chTaskName.Width = 180;
            // 
            // chTaskType
            // 
            this.chTaskType.Text = "类型";
            this.chTaskType.Width = 60;
            // 
            // chTaskFm
            // 
            this.chTaskFm.Text = "发起人";
            this.chTaskFm.Width = 80;
            // 
            // chTaskOwn
            // 
            this.chTaskOwn.Text = "负责人";
            this.chTaskOwn.Width = 70;
            // 
            // chTaskWarn
            // 
            this.chTaskWarn.Text = "提醒";
            this.chTaskWarn.Width = 40;
            // 
            // FormViewTask
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(720, 440);
            this.Controls.Add(this.lvTask);
            this.Controls.Add(this.pLeft);
            this.Name = "FormViewTask";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "日程任务";
            this.Load += new System.EventHandler(this.FormViewTask_Load);
            this.pLeft.ResumeLayout(false);
            this.pLeft.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pLeft;
        private System.Windows.Forms.MonthCalendar mcDate;
        private GARDAREX.Win.MyCheckBox cbAll;
        private GARDAREX.Win.MyLabel lCount;
        private GARDAREX.Win.MyButton bRefresh;
        private GARDAREX.Win.MyListView lvTask;
        private System.Windows.Forms.ColumnHeader chTaskDate;
        private System.Windows.Forms.ColumnHeader chTaskName;
        private System.Windows.Forms.ColumnHeader chTaskType;
        private System.Windows.Forms.ColumnHeader chTaskFm;
        private System.Windows.Forms.ColumnHeader chTaskOwn;
        private System.Windows.Forms.ColumnHeader chTaskWarn;
    }
}
