namespace GARDAREX.Mail
{
    partial class FormSetDoc
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bCancel = new GARDAREX.Win.MyButton();
            this.bOk = new GARDAREX.Win.MyButton();
            this.myTabControl1 = new GARDAREX.Win.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.DbDocSta = new GARDAREX.Win.MyComboBox();
            this.DbDocType = new GARDAREX.Win.MyComboBox();
            this.myLabel16 = new GARDAREX.Win.MyLabel();
            this.DbDocGr = new GARDAREX.Win.MyTextBox();
            this.myLabel15 = new GARDAREX.Win.MyLabel();
            this.DbDocNo = new GARDAREX.Win.MyNumericUpDown();
            this.DbDocBody = new GARDAREX.Win.MyRichHtmlBox();
            this.DbDocDesc = new GARDAREX.Win.MyTextBox();
            this.label1 = new GARDAREX.Win.MyLabel();
            this.label3 = new GARDAREX.Win.MyLabel();
            this.DbDocName = new GARDAREX.Win.MyTextBox();
            this.label4 = new GARDAREX.Win.MyLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.myGroupBox1 = new GARDAREX.Win.MyGroupBox();
            this.DbDocRight = new GARDAREX.Win.MyTextBox();
            this.bDocRight = new GARDAREX.Win.MyButton();
            this.bFlowEdit = new GARDAREX.Win.MyButton();
            this.DbDocFlow = new GARDAREX.Win.MyCheckBox();
            this.dgvFlow = new GARDAREX.Win.MyDataGridView();
            this.bFlowDel = new GARDAREX.Win.MyButton();
            this.bFlowAdd = new GARDAREX.Win.MyButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dataGridViewTextBoxColumn1 = new GARDAREX.Win.MyDataGridViewComboBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new GARDAREX.Win.MyDataGridViewComboBoxColumn();
            this.myTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbDocNo)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.myGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFlow)).BeginInit();
            this.SuspendLayout();
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(722, 431);
            this.bCancel.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bCancel.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 84;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bOk.CanReadOnly = true;
            this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOk.Location = new System.Drawing.Point(641, 430);
            this.bOk.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bOk.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 83;
            this.bOk.Text = "确认";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // myTabControl1
            // 
            this.myTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.myTabControl1.CanReadOnly = true;
            this.myTabControl1.Controls.Add(this.tabPage1);
            this.myTabControl1.Controls.Add(this.tabPage2);
            this.myTabControl1.ItemSize = new System.Drawing.Size(60, 21);
            this.myTabControl1.Location = new System.Drawing.Point(12, 12);
            this.myTabControl1.Name = "myTabControl1";
            this.myTabControl1.SelectedIndex = 0;
            this.myTabControl1.Size = new System.Drawing.Size(789, 410);
            this.myTabControl1.TabIndex = 76;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.DbDocSta);
            this.tabPage1.Controls.Add(this.DbDocType);
            this.tabPage1.Controls.Add(this.myLabel16);
            this.tabPage1.Controls.Add(this.DbDocGr);
            this.tabPage1.Controls.Add(this.myLabel15);
            this.tabPage1.Controls.Add(this.DbDocNo);
            this.tabPage1.Controls.Add(this.DbDocBody);
            this.tabPage1.Controls.Add(this.DbDocDesc);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.DbDocName);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(781, 381);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "模版";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // DbDocSta
            // 
            this.DbDocSta.BindColumnName = "doc_sta";
            this.DbDocSta.BindTableName = "aop_doc";
            this.DbDocSta.CanReadOnly = true;
            this.DbDocSta.DefaultItemList = "启用=1|停用=0";
            this.DbDocSta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbDocSta.FormattingEnabled = true;
            this.DbDocSta.Location = new System.Drawing.Point(437, 34);
            this.DbDocSta.Name = "DbDocSta";
            this.DbDocSta.Size = new System.Drawing.Size(67, 20);
            this.DbDocSta.TabIndex = 225;
            // 
            // DbDocType
            // 
            this.DbDocType.BindColumnName = "doc_type";
            this.DbDocType.BindTableName = "aop_doc";
            this.DbDocType.CanReadOnly = true;
            this.DbDocType.DefaultItemList = "超文本=1|Xls=2|Word=8|自定义界面=9";
            this.DbDocType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbDocType.FormattingEnabled = true;
            this.DbDocType.Location = new System.Drawing.Point(86, 88);
            this.DbDocType.Name = "DbDocType";
            this.DbDocType.Size = new System.Drawing.Size(158, 20);
            this.DbDocType.TabIndex = 224;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.CanReadOnly = true;
            this.myLabel16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel16.Location = new System.Drawing.Point(14, 93);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.Size = new System.Drawing.Size(65, 12);
            this.myLabel16.TabIndex = 223;
            this.myLabel16.Text = "模版类型：";
            // 
            // DbDocGr
            // 
            this.DbDocGr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DbDocGr.BindColumnName = "docgr_name";
            this.DbDocGr.BindTableName = "aop_doc";
            this.DbDocGr.CanReadOnly = true;
            this.DbDocGr.Location = new System.Drawing.Point(86, 7);
            this.DbDocGr.Name = "DbDocGr";
            this.DbDocGr.ReadOnly = true;
            this.DbDocGr.Size = new System.Drawing.Size(345, 21);
            this.DbDocGr.TabIndex = 85;
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.CanReadOnly = true;
            this.myLabel15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel15.Location = new System.Drawing.Point(15, 12);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.Size = new System.Drawing.Size(65, 12);
            this.myLabel15.TabIndex = 84;
            this.myLabel15.Text = "模 版 组：";
            // 
            // DbDocNo
            // 
            this.DbDocNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbDocNo.BindColumnName = "doc_no";
            this.DbDocNo.BindTableName = "aop_doc";
            this.DbDocNo.CanReadOnly = true;
            this.DbDocNo.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DbDocNo.Location = new System.Drawing.Point(437, 7);
            this.DbDocNo.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.DbDocNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DbDocNo.Name = "DbDocNo";
            this.DbDocNo.Size = new System.Drawing.Size(67, 21);
            this.DbDocNo.TabIndex = 83;
            this.DbDocNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.DbDocNo.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // DbDocBody
            // 
            this.DbDocBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DbDocBody.BodyHtml = "<DIV>\r\n<DIV><FONT size=9></DIV></DIV></FONT>";
            this.DbDocBody.BodyText = "";
            this.DbDocBody.CanReadOnly = true;
            this.DbDocBody.DocumentText = "<html><BODY style=\"MARGIN: 3px\" contentEditable=false><DIV>\r\n<DIV><FONT size=9></D" +
                "IV></DIV></FONT></BODY></html>";
            this.DbDocBody.IsEditable = true;
            this.DbDocBody.IsHtml = false;
            this.DbDocBody.Location = new System.Drawing.Point(6, 114);
            this.DbDocBody.Name = "DbDocBody";
            this.DbDocBody.Size = new System.Drawing.Size(769, 261);
            this.DbDocBody.TabIndex = 75;
            this.DbDocBody.ToolBarEnabled = true;
            this.DbDocBody.ToolBarVisible = true;
            // 
            // DbDocDesc
            // 
            this.DbDocDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DbDocDesc.BindColumnName = "doc_desc";
            this.DbDocDesc.BindTableName = "aop_doc";
            this.DbDocDesc.CanReadOnly = true;
            this.DbDocDesc.Location = new System.Drawing.Point(86, 61);
            this.DbDocDesc.Name = "DbDocDesc";
            this.DbDocDesc.Size = new System.Drawing.Size(418, 21);
            this.DbDocDesc.TabIndex = 54;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.CanReadOnly = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(15, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 57;
            this.label1.Text = "模版描述：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.CanReadOnly = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(67, 37);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 58;
            this.label3.Text = "*";
            // 
            // DbDocName
            // 
            this.DbDocName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DbDocName.BindColumnName = "doc_name";
            this.DbDocName.BindTableName = "aop_doc";
            this.DbDocName.CanReadOnly = true;
            this.DbDocName.Location = new System.Drawing.Point(86, 34);
            this.DbDocName.Name = "DbDocName";
            this.DbDocName.Size = new System.Drawing.Size(345, 21);
            this.DbDocName.TabIndex = 59;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.CanReadOnly = true;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label4.Location = new System.Drawing.Point(15, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 56;
            this.label4.Text = "模版名称：";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.myGroupBox1);
            this.tabPage2.Controls.Add(this.bFlowEdit);
            this.tabPage2.Controls.Add(this.DbDocFlow);
            this.tabPage2.Controls.Add(this.dgvFlow);
            this.tabPage2.Controls.Add(this.bFlowDel);
            this.tabPage2.Controls.Add(this.bFlowAdd);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(781, 381);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "流程";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myGroupBox1.CanReadOnly = true;
            this.myGroupBox1.Controls.Add(this.DbDocRight);
            this.myGroupBox1.Controls.Add(this.bDocRight);
            this.myGroupBox1.Location = new System.Drawing.Point(17, 311);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(660, 64);
            this.myGroupBox1.TabIndex = 92;
            this.myGroupBox1.TabStop = false;
            this.myGroupBox1.Text = "启用权限";
            // 
            // DbDocRight
            // 
            this.DbDocRight.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbDocRight.BindColumnName = "doc_right";
            this.DbDocRight.BindTableName = "aop_doc";
            this.DbDocRight.CanReadOnly = true;
            this.DbDocRight.Location = new System.Drawing.Point(6, 20);
            this.DbDocRight.Multiline = true;
            this.DbDocRight.Name = "DbDocRight";
            this.DbDocRight.Size = new System.Drawing.Size(567, 38);
            this.DbDocRight.TabIndex = 90;
            // 
            // bDocRight
            // 
            this.bDocRight.CanReadOnly = true;
            this.bDocRight.Location = new System.Drawing.Point(579, 18);
            this.bDocRight.MouseDownImage = null;
            this.bDocRight.MouseEnterImage = null;
            this.bDocRight.Name = "bDocRight";
            this.bDocRight.Selected = false;
            this.bDocRight.Size = new System.Drawing.Size(75, 41);
            this.bDocRight.TabIndex = 91;
            this.bDocRight.Text = "选择...";
            this.bDocRight.TransparentColor = System.Drawing.Color.Transparent;
            this.bDocRight.UseVisualStyleBackColor = true;
            this.bDocRight.Click += new System.EventHandler(this.bDocRight_Click);
            // 
            // bFlowEdit
            // 
            this.bFlowEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bFlowEdit.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bFlowEdit.CanReadOnly = true;
            this.bFlowEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bFlowEdit.Location = new System.Drawing.Point(690, 89);
            this.bFlowEdit.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bFlowEdit.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bFlowEdit.Name = "bFlowEdit";
            this.bFlowEdit.Selected = false;
            this.bFlowEdit.Size = new System.Drawing.Size(75, 23);
            this.bFlowEdit.TabIndex = 89;
            this.bFlowEdit.Text = "修改";
            this.bFlowEdit.TransparentColor = System.Drawing.Color.Transparent;
            this.bFlowEdit.UseVisualStyleBackColor = true;
            this.bFlowEdit.Click += new System.EventHandler(this.bFlowEdit_Click);
            // 
            // DbDocFlow
            // 
            this.DbDocFlow.AutoSize = true;
            this.DbDocFlow.BindColumnName = "doc_flow";
            this.DbDocFlow.BindTableName = "aop_doc";
            this.DbDocFlow.CanReadOnly = true;
            this.DbDocFlow.Location = new System.Drawing.Point(17, 9);
            this.DbDocFlow.Name = "DbDocFlow";
            this.DbDocFlow.Size = new System.Drawing.Size(324, 16);
            this.DbDocFlow.TabIndex = 88;
            this.DbDocFlow.Text = "启用工作流(启用工作流后，必须存在至少一项流程步骤)";
            this.DbDocFlow.UseVisualStyleBackColor = true;
            // 
            // dgvFlow
            // 
            this.dgvFlow.AllowUserToAddRows = false;
            this.dgvFlow.AllowUserToDeleteRows = false;
            this.dgvFlow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvFlow.BackgroundColor = System.Drawing.Color.White;
            this.dgvFlow.BindTableName = "aop_flow";
            this.dgvFlow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvFlow.CanReadOnly = true;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFlow.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvFlow.ColumnHeadersHeight = 25;
            this.dgvFlow.ColumnImageList = null;
            this.dgvFlow.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.Column2,
            this.Column1});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvFlow.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvFlow.DisplayRowNumber = true;
            this.dgvFlow.EnableHeadersVisualStyles = false;
            this.dgvFlow.Location = new System.Drawing.Point(17, 31);
            this.dgvFlow.MultiSelect = false;
            this.dgvFlow.Name = "dgvFlow";
            this.dgvFlow.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFlow.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvFlow.RowTemplate.Height = 23;
            this.dgvFlow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFlow.ShowEditingIcon = false;
            this.dgvFlow.Size = new System.Drawing.Size(660, 274);
            this.dgvFlow.TabIndex = 71;
            // 
            // bFlowDel
            // 
            this.bFlowDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bFlowDel.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bFlowDel.CanReadOnly = true;
            this.bFlowDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bFlowDel.Location = new System.Drawing.Point(690, 60);
            this.bFlowDel.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bFlowDel.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bFlowDel.Name = "bFlowDel";
            this.bFlowDel.Selected = false;
            this.bFlowDel.Size = new System.Drawing.Size(75, 23);
            this.bFlowDel.TabIndex = 72;
            this.bFlowDel.Text = "删除";
            this.bFlowDel.TransparentColor = System.Drawing.Color.Transparent;
            this.bFlowDel.UseVisualStyleBackColor = true;
            this.bFlowDel.Click += new System.EventHandler(this.bFlowDel_Click);
            // 
            // bFlowAdd
            // 
            this.bFlowAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bFlowAdd.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bFlowAdd.CanReadOnly = true;
            this.bFlowAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bFlowAdd.Location = new System.Drawing.Point(690, 31);
            this.bFlowAdd.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bFlowAdd.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bFlowAdd.Name = "bFlowAdd";
            this.bFlowAdd.Selected = false;
            this.bFlowAdd.Size = new System.Drawing.Size(75, 23);
            this.bFlowAdd.TabIndex = 74;
            this.bFlowAdd.Text = "新建";
            this.bFlowAdd.TransparentColor = System.Drawing.Color.Transparent;
            this.bFlowAdd.UseVisualStyleBackColor = true;
            this.bFlowAdd.Click += new System.EventHandler(this.bFlowAdd_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "flow_code";
            this.dataGridViewTextBoxColumn1.DefaultItemList = "第一步=1|第二步=2|第三步=3|第四步=4|第五步=5|第六步=6|第七步=7|第八步=8|第九步=9";
            this.dataGridViewTextBoxColumn1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.dataGridViewTextBoxColumn1.FillWeight = 152.2843F;
            this.dataGridViewTextBoxColumn1.HeaderText = "步骤";
            this.dataGridViewTextBoxColumn1.HeadImage = null;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "flow_name";
            this.dataGridViewTextBoxColumn2.FillWeight = 47.71573F;
            this.dataGridViewTextBoxColumn2.HeaderText = "名称";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.Width = 150;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DataPropertyName = "flow_desc";
            this.Column2.HeaderText = "描述";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "flow_type";
            this.Column1.DefaultItemList = "普通流程=1|会签流程=2|跳转流程=3";
            this.Column1.HeaderText = "流程类型";
            this.Column1.HeadImage = null;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // FormSetDoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(813, 466);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.myTabControl1);
            this.MinimizeBox = false;
            this.Name = "FormSetDoc";
            this.Text = "模版流程";
            this.Load += new System.EventHandler(this.FormSetDoc_Load);
            this.myTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbDocNo)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvFlow)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private GARDAREX.Win.MyButton bCancel;
        private GARDAREX.Win.MyButton bOk;
        private GARDAREX.Win.MyTextBox DbDocName;
        private GARDAREX.Win.MyLabel label3;
        private GARDAREX.Win.MyLabel label1;
        private GARDAREX.Win.MyTextBox DbDocDesc;
        private GARDAREX.Win.MyLabel label4;
        private GARDAREX.Win.MyDataGridView dgvFlow;
        private GARDAREX.Win.MyButton bFlowAdd;
        private GARDAREX.Win.MyButton bFlowDel;
        private GARDAREX.Win.MyRichHtmlBox DbDocBody;
        private GARDAREX.Win.MyTabControl myTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private GARDAREX.Win.MyNumericUpDown DbDocNo;
        private System.Windows.Forms.ToolTip toolTip1;
        private GARDAREX.Win.MyTextBox DbDocGr;
        private GARDAREX.Win.MyLabel myLabel15;
        private GARDAREX.Win.MyComboBox DbDocType;
        private GARDAREX.Win.MyLabel myLabel16;
        private GARDAREX.Win.MyCheckBox DbDocFlow;
        private GARDAREX.Win.MyComboBox DbDocSta;
        private GARDAREX.Win.MyButton bFlowEdit;
        private GARDAREX.Win.MyButton bDocRight;
        private GARDAREX.Win.MyTextBox DbDocRight;
        private GARDAREX.Win.MyGroupBox myGroupBox1;
        private GARDAREX.Win.MyDataGridViewComboBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private GARDAREX.Win.MyDataGridViewComboBoxColumn Column1;


    }
}
