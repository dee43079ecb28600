namespace GARDAREX.Mail
{
    partial class FormViewBus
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
            this.pTop = new System.Windows.Forms.Panel();
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.DbGroupBy = new GARDAREX.Win.MyComboBox();
            this.lTotal = new GARDAREX.Win.MyLabel();
            this.bRefresh = new GARDAREX.Win.MyButton();
            this.lvGroup = new GARDAREX.Win.MyListView();
            this.chGroupName = new System.Windows.Forms.ColumnHeader();
            this.chGroupCount = new System.Windows.Forms.ColumnHeader();
            this.chGroupRate = new System.Windows.Forms.ColumnHeader();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.pChart = new System.Windows.Forms.Panel();
            this.lvBus = new GARDAREX.Win.MyListView();
            this.chBusName = new System.Windows.Forms.ColumnHeader();
            this.chBusPh = new System.Windows.Forms.ColumnHeader();
            this.chBusOwn = new System.Windows.Forms.ColumnHeader();
            this.chBusDate = new System.Windows.Forms.ColumnHeader();
            this.pTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pTop
            // 
            this.pTop.Controls.Add(this.bRefresh);
            this.pTop.Controls.Add(this.lTotal);
            this.pTop.Controls.Add(this.DbGroupBy);
            this.pTop.Controls.Add(this.myLabel1);
            this.pTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTop.Location = new System.Drawing.Point(0, 0);
            this.pTop.Name = "pTop";
            this.pTop.Size = new System.Drawing.Size(760, 36);
            this.pTop.TabIndex = 0;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel1.Location = new System.Drawing.Point(12, 12);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(65, 12);
            this.myLabel1.TabIndex = 0;
            this.myLabel1.Text = "分析项目：";
            // 
            // DbGroupBy
            // 
            this.DbGroupBy.CanReadOnly = true;
            this.DbGroupBy.DefaultItemList = "客户阶段=item_busph|客户来源=item_busfm|客户等级=item_busgr|所在区域=item_area|所属行业=item_trade|负责人=item_ownname|客户类型=type1_name";
            this.DbGroupBy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbGroupBy.FormattingEnabled = true;
            this.DbGroupBy.Location = new System.Drawing.Point(80, 8);
            this.DbGroupBy.Name = "DbGroupBy";
            this.DbGroupBy.Size = new System.Drawing.Size(160, 20);
            this.DbGroupBy.TabIndex = 1;
            this.DbGroupBy.SelectedIndexChanged += new System.EventHandler(this.DbGroupBy_SelectedIndexChanged);
            // 
            // lTotal
            // 
            this.lTotal.AutoSize = true;
            this.lTotal.CanReadOnly = true;
            this.lTotal.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lTotal.Location = new System.Drawing.Point(256, 12);
            this.lTotal.Name = "lTotal";
            this.lTotal.Size = new System.Drawing.Size(0, 12);
            this.lTotal.TabIndex = 2;
            // 
            // bRefresh
            // 
            this.bRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bRefresh.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bRefresh.CanReadOnly = true;
            this.bRefresh.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bRefresh.Location = new System.Drawing.Point(673, 6);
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
            // lvGroup
            // 
            this.lvGroup.CanReadOnly = true;
            this.lvGroup.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chGroupName,
            this.chGroupCount,
            this.chGroupRate});
            this.lvGroup.Dock = System.Windows.Forms.DockStyle.Left;
            this.lvGroup.FullRowSelect = true;
            this.lvGroup.HideSelection = false;
            this.lvGroup.Location = new System.Drawing.Point(0, 36);
            this.lvGroup.MultiSelect = false;
            this.lvGroup.Name = "lvGroup";
            this.lvGroup.OriginalSelectedIndex = -1;
            this.lvGroup.Size = new System.Drawing.Size(260, 484);
            this.lvGroup.TabIndex = 1;
            this.lvGroup.UseCompatibleStateImageBehavior = false;
            this.lvGroup.View = System.Windows.Forms.View.Details;
            this.lvGroup.SelectedIndexChanged += new System.EventHandler(this.lvGroup_SelectedIndexChanged);
            // 
            // chGroupName
            // 
            this.chGroupName.Text = "分组";
            this.chGroupName.Width = 130;
            // 
            // chGroupCount
            // 
            this.chGroupCount.Text = "客户数";
            this.chGroupCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chGroupCount.Width = 55;
            // 
            // chGroupRate
            // 
            this.chGroupRate.Text = "比例";
            this.chGroupRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.chGroupRate.Width = 55;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(260, 36);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 484);
            this.splitter1.TabIndex = 2;
            this.splitter1.TabStop = false;
            // 
            // pChart
            // 
            this.pChart.BackColor = System.Drawing.Color.White;
            this.pChart.Dock = System.Windows.Forms.DockStyle.Top;
            this.pChart.Location = new System.Drawing.Point(263, 36);
            this.pChart.Name = "pChart";
            this.pChart.Size = new System.Drawing.Size(497, 220);
            this.pChart.TabIndex = 3;
            this.pChart.Paint += new System.Windows.Forms.PaintEventHandler(this.pChart_Paint);
            this.pChart.Resize += new System.EventHandler(this.pChart_Resize);
            // 
            // lvBus
            // 
            this.lvBus.CanReadOnly = true;
            this.lvBus.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chBusName,
            this.chBusPh,
            this.chBusOwn,
            this.chBusDate});
            this.lvBus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvBus.FullRowSelect = true;
            this.lvBus.HideSelection = false;
            this.lvBus.Location = new System.Drawing.Point(263, 256);
            this.lvBus.MultiSelect = false;
            this.lvBus.Name = "lvBus";
            this.lvBus.OriginalSelectedIndex = -1;
            this.lvBus.Size = new System.Drawing.Size(497, 264);
            this.lvBus.TabIndex = 4;
            this.lvBus.UseCompatibleStateImageBehavior = false;
            this.lvBus.View = System.Windows.Forms.View.Details;
            this.lvBus.DoubleClick += new System.EventHandler(this.lvBus_DoubleClick);
            // 
            // chBusName
            // 
            this.chBusName.Text = "客户名称";
            this.chBusName.Width = 200;
            // 
            // chBusPh
            // 
            this.chBusPh.Text = "客户阶段";
            this.chBusPh.Width = 80;
            // 
            // chBusOwn
            // 
            this.chBusOwn.Text = "负责人";
            this.chBusOwn.Width = 80;
            // 
            // chBusDate
            // 
            this.chBusDate.Text = "更新时间";
            this.chBusDate.Width = 110;
            // 
            // FormViewBus
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(760, 520);
            this.Controls.Add(this.lvBus);
            this.Controls.Add(this.pChart);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.lvGroup);
            this.Controls.Add(this.pTop);
            this.Name = "FormViewBus";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "客户分析";
            this.Load += new System.EventHandler(this.FormViewBus_Load);
            this.pTop.ResumeLayout(false);
            this.pTop.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pTop;
        private GARDAREX.Win.MyLabel myLabel1;
        private GARDAREX.Win.MyComboBox DbGroupBy;
        private GARDAREX.Win.MyLabel lTotal;
        private GARDAREX.Win.MyButton bRefresh;
        private GARDAREX.Win.MyListView lvGroup;
        private System.Windows.Forms.ColumnHeader chGroupName;
        private System.Windows.Forms.ColumnHeader chGroupCount;
        private System.Windows.Forms.ColumnHeader chGroupRate;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel pChart;
        private GARDAREX.Win.MyListView lvBus;
        private System.Windows.Forms.ColumnHeader chBusName;
        private System.Windows.Forms.ColumnHeader chBusPh;
        private System.Windows.Forms.ColumnHeader chBusOwn;
        private System.Windows.Forms.ColumnHeader chBusDate;
    }
}
