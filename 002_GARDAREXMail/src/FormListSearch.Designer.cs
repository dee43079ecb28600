namespace GARDAREX.Mail
{
    partial class FormListSearch
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bCancel = new GARDAREX.Win.MyButton();
            this.bOk = new GARDAREX.Win.MyButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.DbItemSeoRang = new GARDAREX.Win.MyCheckBox();
            this.DbItemSeoType = new GARDAREX.Win.MyComboBox();
            this.DbItemSeoColumn1 = new GARDAREX.Win.MyComboBox();
            this.DbItemSeoValue1 = new GARDAREX.Win.MyTextBox();
            this.DbItemSeoValue2 = new GARDAREX.Win.MyTextBox();
            this.DbItemSeoColumn2 = new GARDAREX.Win.MyComboBox();
            this.DbItemSeoValue3 = new GARDAREX.Win.MyTextBox();
            this.DbItemSeoColumn3 = new GARDAREX.Win.MyComboBox();
            this.DbItemSeoValue4 = new GARDAREX.Win.MyTextBox();
            this.DbItemSeoColumn4 = new GARDAREX.Win.MyComboBox();
            this.DbItemSeoValue5 = new GARDAREX.Win.MyTextBox();
            this.DbItemSeoColumn5 = new GARDAREX.Win.MyComboBox();
            this.myGroupBox1 = new GARDAREX.Win.MyGroupBox();
            this.myGroupBox2 = new GARDAREX.Win.MyGroupBox();
            this.tabMain = new GARDAREX.Win.MyTabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.myGroupBox4 = new GARDAREX.Win.MyGroupBox();
            this.DbItemSeoPath0 = new System.Windows.Forms.RadioButton();
            this.DbItemSeoPath1 = new System.Windows.Forms.RadioButton();
            this.DbItemSeoPath = new GARDAREX.Win.MyTextBox();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvItemView = new GARDAREX.Win.MyDataGridView();
            this.dgvItemViewDisplay = new GARDAREX.Win.MyDataGridViewCheckBoxColumn();
            this.dgvItemViewNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new GARDAREX.Win.MyDataGridViewTextBoxColumn();
            this.dgvItemViewSort = new GARDAREX.Win.MyDataGridViewComboBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gbColumn = new GARDAREX.Win.MyGroupBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.gbSort = new GARDAREX.Win.MyGroupBox();
            this.rbGroupDesc = new System.Windows.Forms.RadioButton();
            this.rbGroupAsc = new System.Windows.Forms.RadioButton();
            this.DbItemSeos = new GARDAREX.Win.MyComboBox();
            this.myLabel4 = new GARDAREX.Win.MyLabel();
            this.bItemSeoSave = new GARDAREX.Win.MyButton();
            this.bItemSeoDel = new GARDAREX.Win.MyButton();
            this.myGroupBox3 = new GARDAREX.Win.MyGroupBox();
            this.myGroupBox1.SuspendLayout();
            this.myGroupBox2.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.myGroupBox4.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemView)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.gbColumn.SuspendLayout();
            this.gbSort.SuspendLayout();
            this.myGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(374, 487);
            this.bCancel.MouseDownImage = null;
            this.bCancel.MouseEnterImage = null;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(88, 23);
            this.bCancel.TabIndex = 13;
            this.bCancel.Text = "返回";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click);
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.CanReadOnly = true;
            this.bOk.Location = new System.Drawing.Point(276, 487);
            this.bOk.MouseDownImage = null;
            this.bOk.MouseEnterImage = null;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(88, 23);
            this.bOk.TabIndex = 12;
            this.bOk.Text = "开始搜索";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // DbItemSeoRang
            // 
            this.DbItemSeoRang.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemSeoRang.AutoSize = true;
            this.DbItemSeoRang.BindColumnName = "itemseo_rang";
            this.DbItemSeoRang.BindTableName = "aop_itemseo";
            this.DbItemSeoRang.CanReadOnly = true;
            this.DbItemSeoRang.Location = new System.Drawing.Point(309, 20);
            this.DbItemSeoRang.Name = "DbItemSeoRang";
            this.DbItemSeoRang.Size = new System.Drawing.Size(84, 16);
            this.DbItemSeoRang.TabIndex = 82;
            this.DbItemSeoRang.Text = "包含子目录";
            this.DbItemSeoRang.UseVisualStyleBackColor = true;
            // 
            // DbItemSeoType
            // 
            this.DbItemSeoType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemSeoType.BindColumnName = "itemseo_type";
            this.DbItemSeoType.BindTableName = "aop_itemseo";
            this.DbItemSeoType.CanReadOnly = true;
            this.DbItemSeoType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbItemSeoType.FormattingEnabled = true;
            this.DbItemSeoType.Location = new System.Drawing.Point(14, 22);
            this.DbItemSeoType.Name = "DbItemSeoType";
            this.DbItemSeoType.Size = new System.Drawing.Size(379, 20);
            this.DbItemSeoType.TabIndex = 88;
            // 
            // DbItemSeoColumn1
            // 
            this.DbItemSeoColumn1.BindColumnName = "itemseo_column1";
            this.DbItemSeoColumn1.BindTableName = "aop_itemseo";
            this.DbItemSeoColumn1.CanReadOnly = true;
            this.DbItemSeoColumn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbItemSeoColumn1.FormattingEnabled = true;
            this.DbItemSeoColumn1.Location = new System.Drawing.Point(14, 22);
            this.DbItemSeoColumn1.Name = "DbItemSeoColumn1";
            this.DbItemSeoColumn1.Size = new System.Drawing.Size(118, 20);
            this.DbItemSeoColumn1.TabIndex = 90;
            // 
            // DbItemSeoValue1
            // 
            this.DbItemSeoValue1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemSeoValue1.BindColumnName = "itemseo_value1";
            this.DbItemSeoValue1.BindTableName = "aop_itemseo";
            this.DbItemSeoValue1.CanReadOnly = true;
            this.DbItemSeoValue1.Location = new System.Drawing.Point(138, 23);
            this.DbItemSeoValue1.Name = "DbItemSeoValue1";
            this.DbItemSeoValue1.Size = new System.Drawing.Size(256, 21);
            this.DbItemSeoValue1.TabIndex = 93;
            // 
            // DbItemSeoValue2
            // 
            this.DbItemSeoValue2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemSeoValue2.BindColumnName = "itemseo_value2";
            this.DbItemSeoValue2.BindTableName = "aop_itemseo";
            this.DbItemSeoValue2.CanReadOnly = true;
            this.DbItemSeoValue2.Location = new System.Drawing.Point(138, 50);
            this.DbItemSeoValue2.Name = "DbItemSeoValue2";
            this.DbItemSeoValue2.Size = new System.Drawing.Size(256, 21);
            this.DbItemSeoValue2.TabIndex = 95;
            // 
            // DbItemSeoColumn2
            // 
            this.DbItemSeoColumn2.BindColumnName = "itemseo_column2";
            this.DbItemSeoColumn2.BindTableName = "aop_itemseo";
            this.DbItemSeoColumn2.CanReadOnly = true;
            this.DbItemSeoColumn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbItemSeoColumn2.FormattingEnabled = true;
            this.DbItemSeoColumn2.Location = new System.Drawing.Point(14, 49);
            this.DbItemSeoColumn2.Name = "DbItemSeoColumn2";
            this.DbItemSeoColumn2.Size = new System.Drawing.Size(118, 20);
            this.DbItemSeoColumn2.TabIndex = 94;
            // 
            // DbItemSeoValue3
            // 
            this.DbItemSeoValue3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemSeoValue3.BindColumnName = "itemseo_value3";
            this.DbItemSeoValue3.BindTableName = "aop_itemseo";
            this.DbItemSeoValue3.CanReadOnly = true;
            this.DbItemSeoValue3.Location = new System.Drawing.Point(138, 77);
            this.DbItemSeoValue3.Name = "DbItemSeoValue3";
            this.DbItemSeoValue3.Size = new System.Drawing.Size(256, 21);
            this.DbItemSeoValue3.TabIndex = 97;
            // 
            // DbItemSeoColumn3
            // 
            this.DbItemSeoColumn3.BindColumnName = "itemseo_column3";
            this.DbItemSeoColumn3.BindTableName = "aop_itemseo";
            this.DbItemSeoColumn3.CanReadOnly = true;
            this.DbItemSeoColumn3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbItemSeoColumn3.FormattingEnabled = true;
            this.DbItemSeoColumn3.Location = new System.Drawing.Point(14, 76);
            this.DbItemSeoColumn3.Name = "DbItemSeoColumn3";
            this.DbItemSeoColumn3.Size = new System.Drawing.Size(118, 20);
            this.DbItemSeoColumn3.TabIndex = 96;
            // 
            // DbItemSeoValue4
            // 
            this.DbItemSeoValue4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemSeoValue4.BindColumnName = "itemseo_value4";
            this.DbItemSeoValue4.BindTableName = "aop_itemseo";
            this.DbItemSeoValue4.CanReadOnly = true;
            this.DbItemSeoValue4.Location = new System.Drawing.Point(138, 104);
            this.DbItemSeoValue4.Name = "DbItemSeoValue4";
            this.DbItemSeoValue4.Size = new System.Drawing.Size(256, 21);
            this.DbItemSeoValue4.TabIndex = 99;
            // 
            // DbItemSeoColumn4
            // 
            this.DbItemSeoColumn4.BindColumnName = "itemseo_column4";
            this.DbItemSeoColumn4.BindTableName = "aop_itemseo";
            this.DbItemSeoColumn4.CanReadOnly = true;
            this.DbItemSeoColumn4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbItemSeoColumn4.FormattingEnabled = true;
            this.DbItemSeoColumn4.Location = new System.Drawing.Point(14, 103);
            this.DbItemSeoColumn4.Name = "DbItemSeoColumn4";
            this.DbItemSeoColumn4.Size = new System.Drawing.Size(118, 20);
            this.DbItemSeoColumn4.TabIndex = 98;
            // 
            // DbItemSeoValue5
            // 
            this.DbItemSeoValue5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemSeoValue5.BindColumnName = "itemseo_value5";
            this.DbItemSeoValue5.BindTableName = "aop_itemseo";
            this.DbItemSeoValue5.CanReadOnly = true;
            this.DbItemSeoValue5.Location = new System.Drawing.Point(138, 131);
            this.DbItemSeoValue5.Name = "DbItemSeoValue5";
            this.DbItemSeoValue5.Size = new System.Drawing.Size(256, 21);
            this.DbItemSeoValue5.TabIndex = 101;
            // 
            // DbItemSeoColumn5
            // 
            this.DbItemSeoColumn5.BindColumnName = "itemseo_column5";
            this.DbItemSeoColumn5.BindTableName = "aop_itemseo";
            this.DbItemSeoColumn5.CanReadOnly = true;
            this.DbItemSeoColumn5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbItemSeoColumn5.FormattingEnabled = true;
            this.DbItemSeoColumn5.Location = new System.Drawing.Point(14, 130);
            this.DbItemSeoColumn5.Name = "DbItemSeoColumn5";
            this.DbItemSeoColumn5.Size = new System.Drawing.Size(118, 20);
            this.DbItemSeoColumn5.TabIndex = 100;
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myGroupBox1.CanReadOnly = true;
            this.myGroupBox1.Controls.Add(this.DbItemSeoType);
            this.myGroupBox1.Location = new System.Drawing.Point(16, 14);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(409, 57);
            this.myGroupBox1.TabIndex = 102;
            this.myGroupBox1.TabStop = false;
            this.myGroupBox1.Text = "搜索对象";
            // 
            // myGroupBox2
            // 
            this.myGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myGroupBox2.CanReadOnly = true;
            this.myGroupBox2.Controls.Add(this.DbItemSeoColumn1);
            this.myGroupBox2.Controls.Add(this.DbItemSeoValue5);
            this.myGroupBox2.Controls.Add(this.DbItemSeoColumn5);
            this.myGroupBox2.Controls.Add(this.DbItemSeoValue1);
            this.myGroupBox2.Controls.Add(this.DbItemSeoValue4);
            this.myGroupBox2.Controls.Add(this.DbItemSeoColumn2);
            this.myGroupBox2.Controls.Add(this.DbItemSeoColumn4);
            this.myGroupBox2.Controls.Add(this.DbItemSeoValue2);
            this.myGroupBox2.Controls.Add(this.DbItemSeoValue3);
            this.myGroupBox2.Controls.Add(this.DbItemSeoColumn3);
            this.myGroupBox2.Location = new System.Drawing.Point(16, 83);
            this.myGroupBox2.Name = "myGroupBox2";
            this.myGroupBox2.Size = new System.Drawing.Size(409, 165);
            this.myGroupBox2.TabIndex = 103;
            this.myGroupBox2.TabStop = false;
            this.myGroupBox2.Text = "搜索条件";
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMain.Controls.Add(this.tabPage3);
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.ItemSize = new System.Drawing.Size(48, 23);
            this.tabMain.Location = new System.Drawing.Point(14, 66);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(450, 403);
            this.tabMain.TabIndex = 104;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.myLabel1);
            this.tabPage3.Controls.Add(this.myGroupBox4);
            this.tabPage3.Controls.Add(this.myGroupBox1);
            this.tabPage3.Controls.Add(this.myGroupBox2);
            this.tabPage3.Location = new System.Drawing.Point(4, 27);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(442, 372);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "条件";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // myLabel1
            // 
            this.myLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Location = new System.Drawing.Point(427, 3);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(11, 12);
            this.myLabel1.TabIndex = 108;
            this.myLabel1.Text = " ";
            // 
            // myGroupBox4
            // 
            this.myGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myGroupBox4.CanReadOnly = true;
            this.myGroupBox4.Controls.Add(this.DbItemSeoPath0);
            this.myGroupBox4.Controls.Add(this.DbItemSeoPath1);
            this.myGroupBox4.Controls.Add(this.DbItemSeoRang);
            this.myGroupBox4.Controls.Add(this.DbItemSeoPath);
            this.myGroupBox4.Location = new System.Drawing.Point(16, 260);
            this.myGroupBox4.Name = "myGroupBox4";
            this.myGroupBox4.Size = new System.Drawing.Size(409, 100);
            this.myGroupBox4.TabIndex = 107;
            this.myGroupBox4.TabStop = false;
            this.myGroupBox4.Text = "搜索范围";
            // 
            // DbItemSeoPath0
            // 
            this.DbItemSeoPath0.AutoSize = true;
            this.DbItemSeoPath0.Checked = true;
            this.DbItemSeoPath0.Location = new System.Drawing.Point(14, 24);
            this.DbItemSeoPath0.Name = "DbItemSeoPath0";
            this.DbItemSeoPath0.Size = new System.Drawing.Size(107, 16);
            this.DbItemSeoPath0.TabIndex = 104;
            this.DbItemSeoPath0.TabStop = true;
            this.DbItemSeoPath0.Text = "当前目录(推荐)";
            this.DbItemSeoPath0.UseVisualStyleBackColor = true;
            this.DbItemSeoPath0.CheckedChanged += new System.EventHandler(this.DbItemSeoPath0_CheckedChanged);
            // 
            // DbItemSeoPath1
            // 
            this.DbItemSeoPath1.AutoSize = true;
            this.DbItemSeoPath1.Location = new System.Drawing.Point(127, 24);
            this.DbItemSeoPath1.Name = "DbItemSeoPath1";
            this.DbItemSeoPath1.Size = new System.Drawing.Size(71, 16);
            this.DbItemSeoPath1.TabIndex = 105;
            this.DbItemSeoPath1.Text = "固定目录";
            this.DbItemSeoPath1.UseVisualStyleBackColor = true;
            this.DbItemSeoPath1.CheckedChanged += new System.EventHandler(this.DbItemSeoPath1_CheckedChanged);
            // 
            // DbItemSeoPath
            // 
            this.DbItemSeoPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemSeoPath.BindColumnName = "itemseo_path";
            this.DbItemSeoPath.BindTableName = "aop_itemseo";
            this.DbItemSeoPath.CanReadOnly = true;
            this.DbItemSeoPath.Location = new System.Drawing.Point(14, 49);
            this.DbItemSeoPath.Multiline = true;
            this.DbItemSeoPath.Name = "DbItemSeoPath";
            this.DbItemSeoPath.ReadOnly = true;
            this.DbItemSeoPath.Size = new System.Drawing.Size(379, 21);
            this.DbItemSeoPath.TabIndex = 106;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dgvItemView);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(442, 372);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "字段";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dgvItemView
            // 
            this.dgvItemView.AllowUserToAddRows = false;
            this.dgvItemView.AllowUserToDeleteRows = false;
            this.dgvItemView.AllowUserToOrderColumns = true;
            this.dgvItemView.AllowUserToResizeRows = false;
            this.dgvItemView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvItemView.BackgroundColor = System.Drawing.Color.White;
            this.dgvItemView.BindTableName = "aop_itemview";
            this.dgvItemView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvItemView.CanReadOnly = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvItemView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItemView.ColumnHeadersHeight = 25;
            this.dgvItemView.ColumnImageList = null;
            this.dgvItemView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvItemViewDisplay,
            this.dgvItemViewNo,
            this.dataGridViewTextBoxColumn1,
            this.Column2,
            this.dgvItemViewSort});
            this.dgvItemView.DisplayRowNumber = true;
            this.dgvItemView.EnableHeadersVisualStyles = false;
            this.dgvItemView.FixRowFilter = "itemview_type='1'";
            this.dgvItemView.FixRowSort = "itemview_no";
            this.dgvItemView.Location = new System.Drawing.Point(6, 6);
            this.dgvItemView.MultiSelect = false;
            this.dgvItemView.Name = "dgvItemView";
            this.dgvItemView.RowHeadersVisible = false;
            this.dgvItemView.RowHeadersWidth = 20;
            this.dgvItemView.RowTemplate.Height = 23;
            this.dgvItemView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemView.ShowEditingIcon = false;
            this.dgvItemView.Size = new System.Drawing.Size(426, 453);
            this.dgvItemView.TabIndex = 89;
            this.dgvItemView.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgvItemView_RowPostPaint);
            // 
            // dgvItemViewDisplay
            // 
            this.dgvItemViewDisplay.DataPropertyName = "itemview_display";
            this.dgvItemViewDisplay.FalseValue = "0";
            this.dgvItemViewDisplay.HeaderText = "显示";
            this.dgvItemViewDisplay.Name = "dgvItemViewDisplay";
            this.dgvItemViewDisplay.TrueValue = "1";
            this.dgvItemViewDisplay.Width = 40;
            // 
            // dgvItemViewNo
            // 
            this.dgvItemViewNo.DataPropertyName = "itemview_no";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvItemViewNo.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvItemViewNo.HeaderText = "序号";
            this.dgvItemViewNo.Name = "dgvItemViewNo";
            this.dgvItemViewNo.Width = 50;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "itemview_name";
            this.dataGridViewTextBoxColumn1.HeaderText = "字段";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "itemview_width";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column2.HeaderText = "宽度";
            this.Column2.HeadImage = null;
            this.Column2.Name = "Column2";
            this.Column2.Width = 60;
            // 
            // dgvItemViewSort
            // 
            this.dgvItemViewSort.DataPropertyName = "itemview_sort";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dgvItemViewSort.DefaultCellStyle = dataGridViewCellStyle4;
            this.dgvItemViewSort.DefaultItemList = " =0|升序=1|降序=2";
            this.dgvItemViewSort.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dgvItemViewSort.DisplayStyleForCurrentCellOnly = true;
            this.dgvItemViewSort.HeaderText = "排序";
            this.dgvItemViewSort.HeadImage = null;
            this.dgvItemViewSort.Name = "dgvItemViewSort";
            this.dgvItemViewSort.Width = 60;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.gbColumn);
            this.tabPage2.Controls.Add(this.gbSort);
            this.tabPage2.Location = new System.Drawing.Point(4, 27);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(442, 372);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "分组";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gbColumn
            // 
            this.gbColumn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbColumn.BackColor = System.Drawing.Color.White;
            this.gbColumn.CanReadOnly = true;
            this.gbColumn.Controls.Add(this.radioButton5);
            this.gbColumn.Controls.Add(this.radioButton4);
            this.gbColumn.Controls.Add(this.radioButton3);
            this.gbColumn.Controls.Add(this.radioButton2);
            this.gbColumn.Controls.Add(this.radioButton1);
            this.gbColumn.Location = new System.Drawing.Point(16, 18);
            this.gbColumn.Name = "gbColumn";
            this.gbColumn.Size = new System.Drawing.Size(400, 167);
            this.gbColumn.TabIndex = 80;
            this.gbColumn.TabStop = false;
            this.gbColumn.Text = "分组字段";
            // 
            // radioButton5
            // 
            this.radioButton5.AutoSize = true;
            this.radioButton5.Location = new System.Drawing.Point(20, 121);
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.Size = new System.Drawing.Size(71, 16);
            this.radioButton5.TabIndex = 4;
            this.radioButton5.Tag = "4";
            this.radioButton5.Text = "跟踪日期";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(20, 98);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(59, 16);
            this.radioButton4.TabIndex = 3;
            this.radioButton4.Tag = "3";
            this.radioButton4.Text = "所有者";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new System.Drawing.Point(20, 75);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(47, 16);
            this.radioButton3.TabIndex = 2;
            this.radioButton3.Tag = "2";
            this.radioButton3.Text = "类型";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(20, 52);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(47, 16);
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Tag = "1";
            this.radioButton2.Text = "状态";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(20, 29);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(71, 16);
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Tag = "0";
            this.radioButton1.Text = "无(默认)";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
            // 
            // gbSort
            // 
            this.gbSort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbSort.BackColor = System.Drawing.Color.White;
            this.gbSort.CanReadOnly = true;
            this.gbSort.Controls.Add(this.rbGroupDesc);
            this.gbSort.Controls.Add(this.rbGroupAsc);
            this.gbSort.Location = new System.Drawing.Point(16, 203);
            this.gbSort.Name = "gbSort";
            this.gbSort.Size = new System.Drawing.Size(400, 97);
            this.gbSort.TabIndex = 81;
            this.gbSort.TabStop = false;
            this.gbSort.Text = "分组排序";
            // 
            // rbGroupDesc
            // 
            this.rbGroupDesc.AutoSize = true;
            this.rbGroupDesc.Location = new System.Drawing.Point(20, 52);
            this.rbGroupDesc.Name = "rbGroupDesc";
            this.rbGroupDesc.Size = new System.Drawing.Size(47, 16);
            this.rbGroupDesc.TabIndex = 1;
            this.rbGroupDesc.Text = "递减";
            this.rbGroupDesc.UseVisualStyleBackColor = true;
            // 
            // rbGroupAsc
            // 
            this.rbGroupAsc.AutoSize = true;
            this.rbGroupAsc.Checked = true;
            this.rbGroupAsc.Location = new System.Drawing.Point(20, 30);
            this.rbGroupAsc.Name = "rbGroupAsc";
            this.rbGroupAsc.Size = new System.Drawing.Size(47, 16);
            this.rbGroupAsc.TabIndex = 0;
            this.rbGroupAsc.TabStop = true;
            this.rbGroupAsc.Text = "递增";
            this.rbGroupAsc.UseVisualStyleBackColor = true;
            // 
            // DbItemSeos
            // 
            this.DbItemSeos.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemSeos.CanReadOnly = true;
            this.DbItemSeos.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbItemSeos.FormattingEnabled = true;
            this.DbItemSeos.Location = new System.Drawing.Point(81, 21);
            this.DbItemSeos.Name = "DbItemSeos";
            this.DbItemSeos.Size = new System.Drawing.Size(214, 20);
            this.DbItemSeos.TabIndex = 105;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.Location = new System.Drawing.Point(10, 24);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(65, 12);
            this.myLabel4.TabIndex = 106;
            this.myLabel4.Text = "搜索方案：";
            // 
            // bItemSeoSave
            // 
            this.bItemSeoSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bItemSeoSave.CanReadOnly = true;
            this.bItemSeoSave.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bItemSeoSave.Location = new System.Drawing.Point(364, 19);
            this.bItemSeoSave.MouseDownImage = null;
            this.bItemSeoSave.MouseEnterImage = null;
            this.bItemSeoSave.Name = "bItemSeoSave";
            this.bItemSeoSave.Selected = false;
            this.bItemSeoSave.Size = new System.Drawing.Size(75, 23);
            this.bItemSeoSave.TabIndex = 108;
            this.bItemSeoSave.Text = "保存...";
            this.bItemSeoSave.TransparentColor = System.Drawing.Color.Transparent;
            this.bItemSeoSave.UseVisualStyleBackColor = true;
            this.bItemSeoSave.Click += new System.EventHandler(this.bItemSeoSave_Click);
            // 
            // bItemSeoDel
            // 
            this.bItemSeoDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bItemSeoDel.CanReadOnly = true;
            this.bItemSeoDel.Location = new System.Drawing.Point(301, 19);
            this.bItemSeoDel.MouseDownImage = null;
            this.bItemSeoDel.MouseEnterImage = null;
            this.bItemSeoDel.Name = "bItemSeoDel";
            this.bItemSeoDel.Selected = false;
            this.bItemSeoDel.Size = new System.Drawing.Size(60, 23);
            this.bItemSeoDel.TabIndex = 107;
            this.bItemSeoDel.Text = "删除";
            this.bItemSeoDel.TransparentColor = System.Drawing.Color.Transparent;
            this.bItemSeoDel.UseVisualStyleBackColor = true;
            this.bItemSeoDel.Click += new System.EventHandler(this.bItemSeoDel_Click);
            // 
            // myGroupBox3
            // 
            this.myGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myGroupBox3.CanReadOnly = true;
            this.myGroupBox3.Controls.Add(this.bItemSeoSave);
            this.myGroupBox3.Controls.Add(this.DbItemSeos);
            this.myGroupBox3.Controls.Add(this.bItemSeoDel);
            this.myGroupBox3.Controls.Add(this.myLabel4);
            this.myGroupBox3.Location = new System.Drawing.Point(14, 6);
            this.myGroupBox3.Name = "myGroupBox3";
            this.myGroupBox3.Size = new System.Drawing.Size(446, 54);
            this.myGroupBox3.TabIndex = 109;
            this.myGroupBox3.TabStop = false;
            // 
            // FormListSearch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(475, 522);
            this.Controls.Add(this.myGroupBox3);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.MinimizeBox = false;
            this.Name = "FormListSearch";
            this.Text = "高级搜索...";
            this.Load += new System.EventHandler(this.FormListSearch1_Load);
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox2.ResumeLayout(false);
            this.myGroupBox2.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.myGroupBox4.ResumeLayout(false);
            this.myGroupBox4.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemView)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.gbColumn.ResumeLayout(false);
            this.gbColumn.PerformLayout();
            this.gbSort.ResumeLayout(false);
            this.gbSort.PerformLayout();
            this.myGroupBox3.ResumeLayout(false);
            this.myGroupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GARDAREX.Win.MyButton bCancel;
        private GARDAREX.Win.MyButton bOk;
        private System.Windows.Forms.ToolTip toolTip1;
        private GARDAREX.Win.MyCheckBox DbItemSeoRang;
        private GARDAREX.Win.MyComboBox DbItemSeoType;
        private GARDAREX.Win.MyComboBox DbItemSeoColumn1;
        private GARDAREX.Win.MyTextBox DbItemSeoValue1;
        private GARDAREX.Win.MyTextBox DbItemSeoValue2;
        private GARDAREX.Win.MyComboBox DbItemSeoColumn2;
        private GARDAREX.Win.MyTextBox DbItemSeoValue3;
        private GARDAREX.Win.MyComboBox DbItemSeoColumn3;
        private GARDAREX.Win.MyTextBox DbItemSeoValue4;
        private GARDAREX.Win.MyComboBox DbItemSeoColumn4;
        private GARDAREX.Win.MyTextBox DbItemSeoValue5;
        private GARDAREX.Win.MyComboBox DbItemSeoColumn5;
        private GARDAREX.Win.MyGroupBox myGroupBox1;
        private GARDAREX.Win.MyGroupBox myGroupBox2;
        private GARDAREX.Win.MyTabControl tabMain;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage1;
        private GARDAREX.Win.MyDataGridView dgvItemView;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dgvItemViewDisplay;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvItemViewNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private GARDAREX.Win.MyDataGridViewTextBoxColumn Column2;
        private GARDAREX.Win.MyDataGridViewComboBoxColumn dgvItemViewSort;
        private System.Windows.Forms.TabPage tabPage2;
        private GARDAREX.Win.MyGroupBox gbColumn;
        private System.Windows.Forms.RadioButton radioButton5;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private GARDAREX.Win.MyGroupBox gbSort;
        private System.Windows.Forms.RadioButton rbGroupDesc;
        private System.Windows.Forms.RadioButton rbGroupAsc;
        private GARDAREX.Win.MyComboBox DbItemSeos;
        private GARDAREX.Win.MyLabel myLabel4;
        private GARDAREX.Win.MyButton bItemSeoSave;
        private GARDAREX.Win.MyButton bItemSeoDel;
        private GARDAREX.Win.MyGroupBox myGroupBox3;
        private GARDAREX.Win.MyTextBox DbItemSeoPath;
        private System.Windows.Forms.RadioButton DbItemSeoPath1;
        private System.Windows.Forms.RadioButton DbItemSeoPath0;
        private GARDAREX.Win.MyGroupBox myGroupBox4;
        private GARDAREX.Win.MyLabel myLabel1;
    }
}
