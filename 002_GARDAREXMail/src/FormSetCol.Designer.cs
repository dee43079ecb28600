namespace GARDAREX.Mail {
    partial class FormSetCol {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.label3 = new GARDAREX.Win.MyLabel();
            this.DbTypeColList = new GARDAREX.Win.MyTextBox();
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.myLabel9 = new GARDAREX.Win.MyLabel();
            this.DbTypeColBox = new GARDAREX.Win.MyComboBox();
            this.DbTypeColNo = new GARDAREX.Win.MyNumericUpDown();
            this.DbTypeColDbtype = new GARDAREX.Win.MyComboBox();
            this.DbTypeColName = new GARDAREX.Win.MyTextBox();
            this.myLabel4 = new GARDAREX.Win.MyLabel();
            this.myLabel3 = new GARDAREX.Win.MyLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.bCancel = new GARDAREX.Win.MyButton();
            this.bOk = new GARDAREX.Win.MyButton();
            this.tabMain = new GARDAREX.Win.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.DbTypeColSta = new GARDAREX.Win.MyComboBox();
            this.myLabel11 = new GARDAREX.Win.MyLabel();
            this.DbTypeColCols = new GARDAREX.Win.MyTextBox();
            this.myLabel10 = new GARDAREX.Win.MyLabel();
            this.DbTypeColRows = new GARDAREX.Win.MyTextBox();
            this.myLabel8 = new GARDAREX.Win.MyLabel();
            this.DbTypeColColumn = new GARDAREX.Win.MyTextBox();
            this.myLabel6 = new GARDAREX.Win.MyLabel();
            this.DbTypeColFormat = new GARDAREX.Win.MyTextBox();
            this.myLabel7 = new GARDAREX.Win.MyLabel();
            this.DbTypeColDefault = new GARDAREX.Win.MyTextBox();
            this.myLabel2 = new GARDAREX.Win.MyLabel();
            ((System.ComponentModel.ISupportInitialize)(this.DbTypeColNo)).BeginInit();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.CanReadOnly = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(63, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 0;
            this.label3.Text = "*";
            // 
            // DbTypeColList
            // 
            this.DbTypeColList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColList.BindColumnName = "typecol_list";
            this.DbTypeColList.BindTableName = "aop_typecol";
            this.DbTypeColList.CanReadOnly = true;
            this.DbTypeColList.Location = new System.Drawing.Point(85, 176);
            this.DbTypeColList.Multiline = true;
            this.DbTypeColList.Name = "DbTypeColList";
            this.DbTypeColList.Size = new System.Drawing.Size(401, 41);
            this.DbTypeColList.TabIndex = 9;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel1.Location = new System.Drawing.Point(13, 182);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(65, 12);
            this.myLabel1.TabIndex = 260;
            this.myLabel1.Text = "字段列表：";
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.CanReadOnly = true;
            this.myLabel9.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel9.Location = new System.Drawing.Point(13, 153);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new System.Drawing.Size(65, 12);
            this.myLabel9.TabIndex = 256;
            this.myLabel9.Text = "字段控件：";
            // 
            // DbTypeColBox
            // 
            this.DbTypeColBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColBox.BindColumnName = "typecol_box";
            this.DbTypeColBox.BindTableName = "aop_typecol";
            this.DbTypeColBox.CanReadOnly = true;
            this.DbTypeColBox.DefaultItemList = "文本框=1|下拉框=2|候选框=3";
            this.DbTypeColBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbTypeColBox.FormattingEnabled = true;
            this.DbTypeColBox.Location = new System.Drawing.Point(85, 150);
            this.DbTypeColBox.Name = "DbTypeColBox";
            this.DbTypeColBox.Size = new System.Drawing.Size(401, 20);
            this.DbTypeColBox.TabIndex = 8;
            // 
            // DbTypeColNo
            // 
            this.DbTypeColNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColNo.BindColumnName = "typecol_no";
            this.DbTypeColNo.BindTableName = "aop_typecol";
            this.DbTypeColNo.CanReadOnly = true;
            this.DbTypeColNo.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DbTypeColNo.Location = new System.Drawing.Point(391, 16);
            this.DbTypeColNo.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.DbTypeColNo.Name = "DbTypeColNo";
            this.DbTypeColNo.Size = new System.Drawing.Size(96, 21);
            this.DbTypeColNo.TabIndex = 2;
            // 
            // DbTypeColDbtype
            // 
            this.DbTypeColDbtype.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColDbtype.BindColumnName = "typecol_dbtype";
            this.DbTypeColDbtype.BindTableName = "aop_typecol";
            this.DbTypeColDbtype.CanReadOnly = true;
            this.DbTypeColDbtype.DefaultItemList = "文本字段(最多80个扩展字段)=1|整数字段(最多5个扩展字段)=2|小数字段(最多5个扩展字段)=3|日期字段(最多5个扩展字段)=4";
            this.DbTypeColDbtype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbTypeColDbtype.FormattingEnabled = true;
            this.DbTypeColDbtype.Location = new System.Drawing.Point(85, 43);
            this.DbTypeColDbtype.Name = "DbTypeColDbtype";
            this.DbTypeColDbtype.Size = new System.Drawing.Size(300, 20);
            this.DbTypeColDbtype.TabIndex = 3;
            this.DbTypeColDbtype.SelectedIndexChanged += new System.EventHandler(this.DbTypeColDbtype_SelectedIndexChanged);
            // 
            // DbTypeColName
            // 
            this.DbTypeColName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColName.BindColumnName = "typecol_name";
            this.DbTypeColName.BindTableName = "aop_typecol";
            this.DbTypeColName.CanReadOnly = true;
            this.DbTypeColName.Location = new System.Drawing.Point(85, 16);
            this.DbTypeColName.Name = "DbTypeColName";
            this.DbTypeColName.Size = new System.Drawing.Size(300, 21);
            this.DbTypeColName.TabIndex = 1;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel4.Location = new System.Drawing.Point(13, 19);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(65, 12);
            this.myLabel4.TabIndex = 203;
            this.myLabel4.Text = "字段名称：";
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel3.Location = new System.Drawing.Point(13, 48);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(65, 12);
            this.myLabel3.TabIndex = 201;
            this.myLabel3.Text = "数据类型：";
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
            this.bCancel.Location = new System.Drawing.Point(447, 344);
            this.bCancel.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bCancel.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 1;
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
            this.bOk.Location = new System.Drawing.Point(366, 343);
            this.bOk.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bOk.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 0;
            this.bOk.Text = "确认";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // tabMain
            // 
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Location = new System.Drawing.Point(12, 12);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(514, 313);
            this.tabMain.TabIndex = 85;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.DbTypeColSta);
            this.tabPage1.Controls.Add(this.myLabel11);
            this.tabPage1.Controls.Add(this.DbTypeColCols);
            this.tabPage1.Controls.Add(this.myLabel10);
            this.tabPage1.Controls.Add(this.DbTypeColRows);
            this.tabPage1.Controls.Add(this.myLabel8);
            this.tabPage1.Controls.Add(this.DbTypeColColumn);
            this.tabPage1.Controls.Add(this.myLabel6);
            this.tabPage1.Controls.Add(this.DbTypeColFormat);
            this.tabPage1.Controls.Add(this.myLabel7);
            this.tabPage1.Controls.Add(this.DbTypeColDefault);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.myLabel4);
            this.tabPage1.Controls.Add(this.DbTypeColList);
            this.tabPage1.Controls.Add(this.myLabel3);
            this.tabPage1.Controls.Add(this.myLabel1);
            this.tabPage1.Controls.Add(this.DbTypeColName);
            this.tabPage1.Controls.Add(this.DbTypeColDbtype);
            this.tabPage1.Controls.Add(this.myLabel9);
            this.tabPage1.Controls.Add(this.DbTypeColNo);
            this.tabPage1.Controls.Add(this.DbTypeColBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(506, 287);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "常规";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // DbTypeColSta
            // 
            this.DbTypeColSta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColSta.BindColumnName = "typecol_sta";
            this.DbTypeColSta.BindTableName = "aop_typecol";
            this.DbTypeColSta.CanReadOnly = true;
            this.DbTypeColSta.DefaultItemList = "启用=1|停用=0";
            this.DbTypeColSta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbTypeColSta.FormattingEnabled = true;
            this.DbTypeColSta.Location = new System.Drawing.Point(391, 43);
            this.DbTypeColSta.Name = "DbTypeColSta";
            this.DbTypeColSta.Size = new System.Drawing.Size(96, 20);
            this.DbTypeColSta.TabIndex = 4;
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.CanReadOnly = true;
            this.myLabel11.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel11.Location = new System.Drawing.Point(14, 226);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Size = new System.Drawing.Size(65, 12);
            this.myLabel11.TabIndex = 274;
            this.myLabel11.Text = "字段跨列：";
            // 
            // DbTypeColCols
            // 
            this.DbTypeColCols.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColCols.BindColumnName = "typecol_cols";
            this.DbTypeColCols.BindTableName = "aop_typecol";
            this.DbTypeColCols.CanReadOnly = true;
            this.DbTypeColCols.Location = new System.Drawing.Point(85, 223);
            this.DbTypeColCols.Name = "DbTypeColCols";
            this.DbTypeColCols.ReadOnly = true;
            this.DbTypeColCols.Size = new System.Drawing.Size(401, 21);
            this.DbTypeColCols.TabIndex = 11;
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.CanReadOnly = true;
            this.myLabel10.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel10.Location = new System.Drawing.Point(14, 253);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new System.Drawing.Size(65, 12);
            this.myLabel10.TabIndex = 272;
            this.myLabel10.Text = "字段跨行：";
            // 
            // DbTypeColRows
            // 
            this.DbTypeColRows.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColRows.BindColumnName = "typecol_rows";
            this.DbTypeColRows.BindTableName = "aop_typecol";
            this.DbTypeColRows.CanReadOnly = true;
            this.DbTypeColRows.Location = new System.Drawing.Point(85, 250);
            this.DbTypeColRows.Name = "DbTypeColRows";
            this.DbTypeColRows.ReadOnly = true;
            this.DbTypeColRows.Size = new System.Drawing.Size(401, 21);
            this.DbTypeColRows.TabIndex = 10;
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel8.Location = new System.Drawing.Point(14, 72);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(65, 12);
            this.myLabel8.TabIndex = 270;
            this.myLabel8.Text = "物理字段：";
            // 
            // DbTypeColColumn
            // 
            this.DbTypeColColumn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColColumn.BindColumnName = "typecol_column";
            this.DbTypeColColumn.BindTableName = "aop_typecol";
            this.DbTypeColColumn.CanReadOnly = true;
            this.DbTypeColColumn.Location = new System.Drawing.Point(85, 69);
            this.DbTypeColColumn.Name = "DbTypeColColumn";
            this.DbTypeColColumn.ReadOnly = true;
            this.DbTypeColColumn.Size = new System.Drawing.Size(401, 21);
            this.DbTypeColColumn.TabIndex = 5;
            // 
            // myLabel6
            // 
            this.myLabel6.AutoSize = true;
            this.myLabel6.CanReadOnly = true;
            this.myLabel6.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel6.Location = new System.Drawing.Point(14, 126);
            this.myLabel6.Name = "myLabel6";
            this.myLabel6.Size = new System.Drawing.Size(65, 12);
            this.myLabel6.TabIndex = 268;
            this.myLabel6.Text = "显示格式：";
            // 
            // DbTypeColFormat
            // 
            this.DbTypeColFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColFormat.BindColumnName = "typecol_format";
            this.DbTypeColFormat.BindTableName = "aop_typecol";
            this.DbTypeColFormat.CanReadOnly = true;
            this.DbTypeColFormat.Location = new System.Drawing.Point(85, 123);
            this.DbTypeColFormat.Name = "DbTypeColFormat";
            this.DbTypeColFormat.Size = new System.Drawing.Size(401, 21);
            this.DbTypeColFormat.TabIndex = 7;
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel7.Location = new System.Drawing.Point(14, 99);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(65, 12);
            this.myLabel7.TabIndex = 266;
            this.myLabel7.Text = "默 认 值：";
            // 
            // DbTypeColDefault
            // 
            this.DbTypeColDefault.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeColDefault.BindColumnName = "typecol_default";
            this.DbTypeColDefault.BindTableName = "aop_typecol";
            this.DbTypeColDefault.CanReadOnly = true;
            this.DbTypeColDefault.Location = new System.Drawing.Point(85, 96);
            this.DbTypeColDefault.Name = "DbTypeColDefault";
            this.DbTypeColDefault.Size = new System.Drawing.Size(401, 21);
            this.DbTypeColDefault.TabIndex = 6;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myLabel2.ForeColor = System.Drawing.Color.Red;
            this.myLabel2.Location = new System.Drawing.Point(10, 349);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(287, 12);
            this.myLabel2.TabIndex = 202;
            this.myLabel2.Text = "小贴士：仅【VIP用户】能创建超过5个扩展字段!";
            // 
            // FormSetCol
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(538, 383);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.MinimizeBox = false;
            this.Name = "FormSetCol";
            this.Text = "扩展字段";
            this.Load += new System.EventHandler(this.FormSetCol_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DbTypeColNo)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private GARDAREX.Win.MyButton bCancel;
        private GARDAREX.Win.MyButton bOk;
        private GARDAREX.Win.MyLabel myLabel3;
        private GARDAREX.Win.MyTextBox DbTypeColName;
        private GARDAREX.Win.MyLabel myLabel4;
        private GARDAREX.Win.MyNumericUpDown DbTypeColNo;
        private GARDAREX.Win.MyComboBox DbTypeColDbtype;
        private System.Windows.Forms.ToolTip toolTip1;
        private GARDAREX.Win.MyLabel myLabel9;
        private GARDAREX.Win.MyComboBox DbTypeColBox;
        private GARDAREX.Win.MyTextBox DbTypeColList;
        private GARDAREX.Win.MyLabel myLabel1;
        private GARDAREX.Win.MyLabel label3;
        private GARDAREX.Win.MyTabControl tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private GARDAREX.Win.MyLabel myLabel11;
        private GARDAREX.Win.MyTextBox DbTypeColCols;
        private GARDAREX.Win.MyLabel myLabel10;
        private GARDAREX.Win.MyTextBox DbTypeColRows;
        private GARDAREX.Win.MyLabel myLabel8;
        private GARDAREX.Win.MyTextBox DbTypeColColumn;
        private GARDAREX.Win.MyLabel myLabel6;
        private GARDAREX.Win.MyTextBox DbTypeColFormat;
        private GARDAREX.Win.MyComboBox DbTypeColSta;
        private GARDAREX.Win.MyLabel myLabel7;
        private GARDAREX.Win.MyTextBox DbTypeColDefault;
        private GARDAREX.Win.MyLabel myLabel2;
    }
}
