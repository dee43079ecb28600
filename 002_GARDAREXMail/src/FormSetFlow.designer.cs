namespace GARDAREX.Mail
{
    partial class FormSetFlow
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
            this.DbTypeFlowEdit = new GARDAREX.Win.MyCheckBox();
            this.myLabel14 = new GARDAREX.Win.MyLabel();
            this.myLabel13 = new GARDAREX.Win.MyLabel();
            this.DbTypeFlowWarn = new GARDAREX.Win.MyNumericUpDown();
            this.myLabel8 = new GARDAREX.Win.MyLabel();
            this.DbTypeFlowKind = new GARDAREX.Win.MyComboBox();
            this.DbTypeFlowSpan = new GARDAREX.Win.MyNumericUpDown();
            this.myLabel7 = new GARDAREX.Win.MyLabel();
            this.DbTypeFlowCode = new GARDAREX.Win.MyComboBox();
            this.myLabel10 = new GARDAREX.Win.MyLabel();
            this.DbTypeFlowDesc = new GARDAREX.Win.MyTextBox();
            this.myLabel5 = new GARDAREX.Win.MyLabel();
            this.DbTypeFlowName = new GARDAREX.Win.MyTextBox();
            this.myLabel4 = new GARDAREX.Win.MyLabel();
            this.myLabel3 = new GARDAREX.Win.MyLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bCancel = new GARDAREX.Win.MyButton();
            this.bOk = new GARDAREX.Win.MyButton();
            this.myTabControl1 = new GARDAREX.Win.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.bTypeFlowBcc = new GARDAREX.Win.MyButton();
            this.DbTypeFlowBcc = new GARDAREX.Win.MyTextBox();
            this.myLabel9 = new GARDAREX.Win.MyLabel();
            this.myLabel6 = new GARDAREX.Win.MyLabel();
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.DbTypeFlowCc = new GARDAREX.Win.MyTextBox();
            this.DbTypeFlowTo = new GARDAREX.Win.MyTextBox();
            this.DbTypeFlowItem1 = new GARDAREX.Win.MyTextBox();
            this.DbTypeFlowAsso = new GARDAREX.Win.MyCheckBox();
            this.bTypeFlowCc = new GARDAREX.Win.MyButton();
            this.bTypeFlowTo = new GARDAREX.Win.MyButton();

            ((System.ComponentModel.ISupportInitialize)(this.DbTypeFlowWarn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DbTypeFlowSpan)).BeginInit();

            this.myTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // DbTypeFlowEdit
            // 
            this.DbTypeFlowEdit.AutoSize = true;
            this.DbTypeFlowEdit.BindColumnName = "typeflow_edit";
            this.DbTypeFlowEdit.BindTableName = "aop_typeflow";
            this.DbTypeFlowEdit.CanReadOnly = true;
            this.DbTypeFlowEdit.Location = new System.Drawing.Point(87, 159);
            this.DbTypeFlowEdit.Name = "DbTypeFlowEdit";
            this.DbTypeFlowEdit.Size = new System.Drawing.Size(96, 16);
            this.DbTypeFlowEdit.TabIndex = 85;
            this.DbTypeFlowEdit.Text = "允许表单编辑";
            this.DbTypeFlowEdit.UseVisualStyleBackColor = true;

            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.BackColor = System.Drawing.Color.Transparent;
            this.myLabel14.CanReadOnly = true;
            this.myLabel14.ForeColor = System.Drawing.Color.FromArgb(((int)(64)), ((int)(64)), ((int)(64)));
            this.myLabel14.Location = new System.Drawing.Point(422, 239);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.Size = new System.Drawing.Size(89, 12);
            this.myLabel14.TabIndex = 227;
            this.myLabel14.Text = "分钟(逾期时间)";

            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.CanReadOnly = true;
            this.myLabel13.ForeColor = System.Drawing.Color.FromArgb(((int)(64)), ((int)(64)), ((int)(64)));
            this.myLabel13.Location = new System.Drawing.Point(12, 240);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.Size = new System.Drawing.Size(65, 12);
            this.myLabel13.TabIndex = 226;
            this.myLabel13.Text = "主管预警：";
            // 
            // DbTypeFlowWarn
            // 
            this.DbTypeFlowWarn.BindColumnName = "typeflow_warn";
            this.DbTypeFlowWarn.BindTableName = "aop_typeflow";
            this.DbTypeFlowWarn.CanReadOnly = true;
            this.DbTypeFlowWarn.Location = new System.Drawing.Point(87, 235);
            this.DbTypeFlowWarn.Name = "DbTypeFlowWarn";
            this.DbTypeFlowWarn.Size = new System.Drawing.Size(326, 21);
            this.DbTypeFlowWarn.TabIndex = 211;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.BackColor = System.Drawing.Color.Transparent;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.ForeColor = System.Drawing.Color.FromArgb(((int)(64)), ((int)(64)), ((int)(64)));
            this.myLabel8.Location = new System.Drawing.Point(422, 212);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(89, 12);
            this.myLabel8.TabIndex = 212;
            this.myLabel8.Text = "分钟(逾期时间)";
            // 
            // DbTypeFlowKind
            // 
            this.DbTypeFlowKind.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeFlowKind.BindColumnName = "typeflow_kind";
            this.DbTypeFlowKind.BindTableName = "aop_typeflow";
            this.DbTypeFlowKind.CanReadOnly = true;
            this.DbTypeFlowKind.DefaultItemList = "普通流程=1|会签流程=2|自动流程=3";
            this.DbTypeFlowKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbTypeFlowKind.Enabled = false;
            this.DbTypeFlowKind.FormattingEnabled = true;
            this.DbTypeFlowKind.Location = new System.Drawing.Point(407, 39);
            this.DbTypeFlowKind.Name = "DbTypeFlowKind";
            this.DbTypeFlowKind.Size = new System.Drawing.Size(104, 20);
            this.DbTypeFlowKind.TabIndex = 232;
            this.DbTypeFlowKind.SelectedIndexChanged += new System.EventHandler(this.DbTypeFlowKind_SelectedIndexChanged);
            // 
            // DbTypeFlowSpan
            // 
            this.DbTypeFlowSpan.BindColumnName = "typeflow_span";
            this.DbTypeFlowSpan.BindTableName = "aop_typeflow";
            this.DbTypeFlowSpan.CanReadOnly = true;
            this.DbTypeFlowSpan.Location = new System.Drawing.Point(87, 208);
            this.DbTypeFlowSpan.Name = "DbTypeFlowSpan";
            this.DbTypeFlowSpan.Size = new System.Drawing.Size(326, 21);
            this.DbTypeFlowSpan.TabIndex = 209;
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(64)), ((int)(64)), ((int)(64)));
            this.myLabel7.Location = new System.Drawing.Point(12, 213);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(65, 12);
            this.myLabel7.TabIndex = 210;
            this.myLabel7.Text = "短信提醒：";
            // 
            // DbTypeFlowCode
            // 
            this.DbTypeFlowCode.BindColumnName = "typeflow_code";
            this.DbTypeFlowCode.BindTableName = "aop_typeflow";
            this.DbTypeFlowCode.CanReadOnly = true;
            this.DbTypeFlowCode.DefaultItemList = "第一步=2|第二步=3|第三步=4|第四步=5|第五步=6|第六步=7|第七步=8|第八步=9|第九步=10";
            this.DbTypeFlowCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbTypeFlowCode.FormattingEnabled = true;
            this.DbTypeFlowCode.Location = new System.Drawing.Point(90, 13);
            this.DbTypeFlowCode.Name = "DbTypeFlowCode";
            this.DbTypeFlowCode.Size = new System.Drawing.Size(180, 20);
            this.DbTypeFlowCode.TabIndex = 222;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.CanReadOnly = true;
            this.myLabel10.ForeColor = System.Drawing.Color.FromArgb(((int)(64)), ((int)(64)), ((int)(64)));
            this.myLabel10.Location = new System.Drawing.Point(12, 184);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new System.Drawing.Size(65, 12);
            this.myLabel10.TabIndex = 216;
            this.myLabel10.Text = "归档路径：";
            // 
            // DbTypeFlowDesc
            // 
            this.DbTypeFlowDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeFlowDesc.BindColumnName = "typeflow_desc";
            this.DbTypeFlowDesc.BindTableName = "aop_typeflow";
            this.DbTypeFlowDesc.CanReadOnly = true;
            this.DbTypeFlowDesc.Location = new System.Drawing.Point(87, 352);
            this.DbTypeFlowDesc.MaxLength = 255;
            this.DbTypeFlowDesc.Multiline = true;
            this.DbTypeFlowDesc.Name = "DbTypeFlowDesc";
            this.DbTypeFlowDesc.Size = new System.Drawing.Size(424, 94);
            this.DbTypeFlowDesc.TabIndex = 206;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.ForeColor = System.Drawing.Color.FromArgb(((int)(64)), ((int)(64)), ((int)(64)));
            this.myLabel5.Location = new System.Drawing.Point(15, 355);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(65, 12);
            this.myLabel5.TabIndex = 205;
            this.myLabel5.Text = "流程描述：";
            // 
            // DbTypeFlowName
            // 
            this.DbTypeFlowName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeFlowName.BindColumnName = "typeflow_name";
            this.DbTypeFlowName.BindTableName = "aop_typeflow";
            this.DbTypeFlowName.CanReadOnly = true;
            this.DbTypeFlowName.Location = new System.Drawing.Point(90, 39);
            this.DbTypeFlowName.Name = "DbTypeFlowName";
            this.DbTypeFlowName.Size = new System.Drawing.Size(311, 21);
            this.DbTypeFlowName.TabIndex = 204;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(64)), ((int)(64)), ((int)(64)));
            this.myLabel4.Location = new System.Drawing.Point(15, 45);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(65, 12);
            this.myLabel4.TabIndex = 203;
            this.myLabel4.Text = "流程名称：";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.ForeColor = System.Drawing.Color.FromArgb(((int)(64)), ((int)(64)), ((int)(64)));
            this.myLabel3.Location = new System.Drawing.Point(15, 18);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(65, 12);
            this.myLabel3.TabIndex = 201;
            this.myLabel3.Text = "流程步骤：";
            // 
            // toolTip1
            // 
            this.toolTip1.IsBalloon = true;
            this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(468, 527);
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
            this.bOk.Location = new System.Drawing.Point(387, 526);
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
            this.myTabControl1.Controls.Add(this.tabPage1);
            this.myTabControl1.ItemSize = new System.Drawing.Size(60, 23);
            this.myTabControl1.Location = new System.Drawing.Point(12, 12);
            this.myTabControl1.Name = "myTabControl1";
            this.myTabControl1.SelectedIndex = 0;
            this.myTabControl1.Size = new System.Drawing.Size(535, 496);
            this.myTabControl1.TabIndex = 85;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.bTypeFlowBcc);
            this.tabPage1.Controls.Add(this.DbTypeFlowBcc);
            this.tabPage1.Controls.Add(this.myLabel9);
            this.tabPage1.Controls.Add(this.myLabel6);
            this.tabPage1.Controls.Add(this.myLabel1);
            this.tabPage1.Controls.Add(this.DbTypeFlowCc);
            this.tabPage1.Controls.Add(this.DbTypeFlowTo);
            this.tabPage1.Controls.Add(this.DbTypeFlowItem1);
            this.tabPage1.Controls.Add(this.DbTypeFlowAsso);
            this.tabPage1.Controls.Add(this.bTypeFlowCc);
            this.tabPage1.Controls.Add(this.myLabel3);
            this.tabPage1.Controls.Add(this.DbTypeFlowEdit);
            this.tabPage1.Controls.Add(this.myLabel4);
            this.tabPage1.Controls.Add(this.DbTypeFlowName);
            this.tabPage1.Controls.Add(this.myLabel14);
            this.tabPage1.Controls.Add(this.myLabel5);
            this.tabPage1.Controls.Add(this.myLabel13);
            this.tabPage1.Controls.Add(this.DbTypeFlowDesc);
            this.tabPage1.Controls.Add(this.DbTypeFlowWarn);
            this.tabPage1.Controls.Add(this.myLabel8);
            this.tabPage1.Controls.Add(this.myLabel10);
            this.tabPage1.Controls.Add(this.DbTypeFlowKind);
            this.tabPage1.Controls.Add(this.DbTypeFlowSpan);
            this.tabPage1.Controls.Add(this.myLabel7);
            this.tabPage1.Controls.Add(this.DbTypeFlowCode);
            this.tabPage1.Controls.Add(this.bTypeFlowTo);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(527, 465);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "常规";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // bTypeFlowBcc
            // 
            this.bTypeFlowBcc.CanReadOnly = true;
            this.bTypeFlowBcc.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bTypeFlowBcc.Location = new System.Drawing.Point(5, 305);
            this.bTypeFlowBcc.Margin = new System.Windows.Forms.Padding(0);
            this.bTypeFlowBcc.MouseDownImage = null;
            this.bTypeFlowBcc.MouseEnterImage = null;
            this.bTypeFlowBcc.Name = "bTypeFlowBcc";
            this.bTypeFlowBcc.Selected = false;
            this.bTypeFlowBcc.Size = new System.Drawing.Size(79, 37);
            this.bTypeFlowBcc.TabIndex = 281;
            this.bTypeFlowBcc.Text = "预警抄送...";
            this.bTypeFlowBcc.TransparentColor = System.Drawing.Color.Transparent;
            this.bTypeFlowBcc.UseVisualStyleBackColor = true;
            this.bTypeFlowBcc.Click += new System.EventHandler(this.bTypeFlowBcc_Click);
            // 
            // DbTypeFlowBcc
            // 
            this.DbTypeFlowBcc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeFlowBcc.BindColumnName = "typeflow_bcc";
            this.DbTypeFlowBcc.BindTableName = "aop_typeflow";
            this.DbTypeFlowBcc.CanReadOnly = true;
            this.DbTypeFlowBcc.Location = new System.Drawing.Point(87, 305);
            this.DbTypeFlowBcc.MaxLength = 4000;
            this.DbTypeFlowBcc.Multiline = true;
            this.DbTypeFlowBcc.Name = "DbTypeFlowBcc";
            this.DbTypeFlowBcc.Size = new System.Drawing.Size(421, 37);
            this.DbTypeFlowBcc.TabIndex = 280;
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.CanReadOnly = true;
            this.myLabel9.ForeColor = System.Drawing.Color.Red;
            this.myLabel9.Location = new System.Drawing.Point(66, 46);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new System.Drawing.Size(11, 12);
            this.myLabel9.TabIndex = 279;
            this.myLabel9.Text = "*";
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.ForeColor = System.Drawing.Color.Red;
            this.myLabel6.Location = new System.Drawing.Point(66, 18);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(11, 12);
            this.myLabel6.TabIndex = 278;
            this.myLabel6.Text = "*";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(64)), ((int)(64)), ((int)(64)));
            this.myLabel1.Location = new System.Drawing.Point(276, 16);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(113, 12);
            this.myLabel1.TabIndex = 246;
            this.myLabel1.Text = "流程步骤不允许重复";
            // 
            // DbTypeFlowCc
            // 
            this.DbTypeFlowCc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeFlowCc.BindColumnName = "typeflow_cc";
            this.DbTypeFlowCc.BindTableName = "aop_typeflow";
            this.DbTypeFlowCc.CanReadOnly = true;
            this.DbTypeFlowCc.Location = new System.Drawing.Point(87, 262);
            this.DbTypeFlowCc.MaxLength = 4000;
            this.DbTypeFlowCc.Multiline = true;
            this.DbTypeFlowCc.Name = "DbTypeFlowCc";
            this.DbTypeFlowCc.Size = new System.Drawing.Size(421, 37);
            this.DbTypeFlowCc.TabIndex = 245;
            // 
            // DbTypeFlowTo
            // 
            this.DbTypeFlowTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeFlowTo.BindColumnName = "typeflow_to";
            this.DbTypeFlowTo.BindTableName = "aop_typeflow";
            this.DbTypeFlowTo.CanReadOnly = true;
            this.DbTypeFlowTo.Location = new System.Drawing.Point(90, 66);
            this.DbTypeFlowTo.MaxLength = 4000;
            this.DbTypeFlowTo.Multiline = true;
            this.DbTypeFlowTo.Name = "DbTypeFlowTo";
            this.DbTypeFlowTo.Size = new System.Drawing.Size(421, 63);
            this.DbTypeFlowTo.TabIndex = 244;
            // 
            // DbTypeFlowItem1
            // 
            this.DbTypeFlowItem1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeFlowItem1.BindColumnName = "typeflow_item1";
            this.DbTypeFlowItem1.BindTableName = "aop_typeflow";
            this.DbTypeFlowItem1.CanReadOnly = true;
            this.DbTypeFlowItem1.Location = new System.Drawing.Point(87, 181);
            this.DbTypeFlowItem1.Name = "DbTypeFlowItem1";
            this.DbTypeFlowItem1.Size = new System.Drawing.Size(421, 21);
            this.DbTypeFlowItem1.TabIndex = 242;
            // 
            // DbTypeFlowAsso
            // 
            this.DbTypeFlowAsso.AutoSize = true;
            this.DbTypeFlowAsso.BindColumnName = "typeflow_asso";
            this.DbTypeFlowAsso.BindTableName = "aop_typeflow";
            this.DbTypeFlowAsso.CanReadOnly = true;
            this.DbTypeFlowAsso.Location = new System.Drawing.Point(87, 137);
            this.DbTypeFlowAsso.Name = "DbTypeFlowAsso";
            this.DbTypeFlowAsso.Size = new System.Drawing.Size(96, 16);
            this.DbTypeFlowAsso.TabIndex = 239;
            this.DbTypeFlowAsso.Text = "允许手工指派";
            this.DbTypeFlowAsso.UseVisualStyleBackColor = true;
            // 
            // bTypeFlowCc
            // 
            this.bTypeFlowCc.CanReadOnly = true;
            this.bTypeFlowCc.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bTypeFlowCc.Location = new System.Drawing.Point(5, 262);
            this.bTypeFlowCc.Margin = new System.Windows.Forms.Padding(0);
            this.bTypeFlowCc.MouseDownImage = null;
            this.bTypeFlowCc.MouseEnterImage = null;
            this.bTypeFlowCc.Name = "bTypeFlowCc";
            this.bTypeFlowCc.Selected = false;
            this.bTypeFlowCc.Size = new System.Drawing.Size(79, 37);
            this.bTypeFlowCc.TabIndex = 238;
            this.bTypeFlowCc.Text = "归档抄送...";
            this.bTypeFlowCc.TransparentColor = System.Drawing.Color.Transparent;
            this.bTypeFlowCc.UseVisualStyleBackColor = true;
            this.bTypeFlowCc.Click += new System.EventHandler(this.bTypeFlowCc_Click);
            // 
            // bTypeFlowTo
            // 
            this.bTypeFlowTo.CanReadOnly = true;
            this.bTypeFlowTo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bTypeFlowTo.Location = new System.Drawing.Point(8, 65);
            this.bTypeFlowTo.Margin = new System.Windows.Forms.Padding(0);
            this.bTypeFlowTo.MouseDownImage = null;
            this.bTypeFlowTo.MouseEnterImage = null;
            this.bTypeFlowTo.Name = "bTypeFlowTo";
            this.bTypeFlowTo.Selected = false;
            this.bTypeFlowTo.Size = new System.Drawing.Size(79, 39);
            this.bTypeFlowTo.TabIndex = 237;
            this.bTypeFlowTo.Text = "审核人...";
            this.bTypeFlowTo.TransparentColor = System.Drawing.Color.Transparent;
            this.bTypeFlowTo.UseVisualStyleBackColor = true;
            this.bTypeFlowTo.Click += new System.EventHandler(this.bTypeFlowTo_Click);
            // 
            // FormSetFlow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(559, 566);
            this.Controls.Add(this.myTabControl1);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.MinimizeBox = false;
            this.Name = "FormSetFlow";
            this.Text = "流程配置";
            this.Load += new System.EventHandler(this.FormSetFlow_Load);

            ((System.ComponentModel.ISupportInitialize)(this.DbTypeFlowWarn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DbTypeFlowSpan)).EndInit();

            this.myTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Win.MyButton bCancel;
        private Win.MyButton bOk;
        private Win.MyLabel myLabel3;
        private Win.MyTextBox DbTypeFlowDesc;
        private Win.MyLabel myLabel5;
        private Win.MyTextBox DbTypeFlowName;
        private Win.MyLabel myLabel4;
        private Win.MyLabel myLabel8;
        private Win.MyNumericUpDown DbTypeFlowWarn;
        private Win.MyLabel myLabel7;
        private Win.MyNumericUpDown DbTypeFlowSpan;
        private Win.MyLabel myLabel10;
        private Win.MyComboBox DbTypeFlowCode;
        private Win.MyLabel myLabel13;
        private Win.MyLabel myLabel14;
        private System.Windows.Forms.ToolTip toolTip1;
        private Win.MyComboBox DbTypeFlowKind;
        private Win.MyCheckBox DbTypeFlowEdit;
        private Win.MyTabControl myTabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private Win.MyButton bTypeFlowTo;
        private Win.MyButton bTypeFlowCc;
        private Win.MyCheckBox DbTypeFlowAsso;
        private Win.MyTextBox DbTypeFlowCc;
        private Win.MyTextBox DbTypeFlowTo;
        private Win.MyTextBox DbTypeFlowItem1;
        private Win.MyLabel myLabel1;
        private Win.MyLabel myLabel9;
        private Win.MyLabel myLabel6;
        private Win.MyButton bTypeFlowBcc;
        private Win.MyTextBox DbTypeFlowBcc;
    }
}
