namespace GARDAREX.Mail
{
    partial class FormSetTab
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
            this.label3 = new GARDAREX.Win.MyLabel();
            this.myLabel4 = new GARDAREX.Win.MyLabel();
            this.DbTypeTabName = new GARDAREX.Win.MyTextBox();
            this.DbTypeTabNo = new GARDAREX.Win.MyNumericUpDown();
            this.myLabel3 = new GARDAREX.Win.MyLabel();
            this.DbTypeTabKind = new GARDAREX.Win.MyComboBox();
            this.DbTypeTabSta = new GARDAREX.Win.MyComboBox();
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.DbTypeTabDoc = new GARDAREX.Win.MyTextBox();
            this.bCancel = new GARDAREX.Win.MyButton();
            this.bOk = new GARDAREX.Win.MyButton();
            this.tabMain = new GARDAREX.Win.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.DbTypeTabNo)).BeginInit();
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
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel4.Location = new System.Drawing.Point(13, 19);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(65, 12);
            this.myLabel4.TabIndex = 203;
            this.myLabel4.Text = "标签名称：";
            // 
            // DbTypeTabName
            // 
            this.DbTypeTabName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeTabName.BindColumnName = "typetab_name";
            this.DbTypeTabName.BindTableName = "aop_typetab";
            this.DbTypeTabName.CanReadOnly = true;
            this.DbTypeTabName.Location = new System.Drawing.Point(85, 16);
            this.DbTypeTabName.Name = "DbTypeTabName";
            this.DbTypeTabName.Size = new System.Drawing.Size(300, 21);
            this.DbTypeTabName.TabIndex = 1;
            // 
            // DbTypeTabNo
            // 
            this.DbTypeTabNo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeTabNo.BindColumnName = "typetab_no";
            this.DbTypeTabNo.BindTableName = "aop_typetab";
            this.DbTypeTabNo.CanReadOnly = true;
            this.DbTypeTabNo.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DbTypeTabNo.Location = new System.Drawing.Point(391, 16);
            this.DbTypeTabNo.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.DbTypeTabNo.Name = "DbTypeTabNo";
            this.DbTypeTabNo.Size = new System.Drawing.Size(96, 21);
            this.DbTypeTabNo.TabIndex = 2;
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
            this.myLabel3.Text = "标签类型：";
            // 
            // DbTypeTabKind
            // 
            this.DbTypeTabKind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeTabKind.BindColumnName = "typetab_kind";
            this.DbTypeTabKind.BindTableName = "aop_typetab";
            this.DbTypeTabKind.CanReadOnly = true;
            this.DbTypeTabKind.DefaultItemList = "扩展字段=1|网页=2";
            this.DbTypeTabKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbTypeTabKind.FormattingEnabled = true;
            this.DbTypeTabKind.Location = new System.Drawing.Point(85, 43);
            this.DbTypeTabKind.Name = "DbTypeTabKind";
            this.DbTypeTabKind.Size = new System.Drawing.Size(300, 20);
            this.DbTypeTabKind.TabIndex = 3;
            this.DbTypeTabKind.SelectedIndexChanged += new System.EventHandler(this.DbTypeTabKind_SelectedIndexChanged);
            // 
            // DbTypeTabSta
            // 
            this.DbTypeTabSta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeTabSta.BindColumnName = "typetab_sta";
            this.DbTypeTabSta.BindTableName = "aop_typetab";
            this.DbTypeTabSta.CanReadOnly = true;
            this.DbTypeTabSta.DefaultItemList = "启用=1|停用=0";
            this.DbTypeTabSta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbTypeTabSta.FormattingEnabled = true;
            this.DbTypeTabSta.Location = new System.Drawing.Point(391, 43);
            this.DbTypeTabSta.Name = "DbTypeTabSta";
            this.DbTypeTabSta.Size = new System.Drawing.Size(96, 20);
            this.DbTypeTabSta.TabIndex = 4;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel1.Location = new System.Drawing.Point(13, 75);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(65, 12);
            this.myLabel1.TabIndex = 260;
            this.myLabel1.Text = "网页地址：";
            // 
            // DbTypeTabDoc
            // 
            this.DbTypeTabDoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.DbTypeTabDoc.BindColumnName = "typetab_doc";
            this.DbTypeTabDoc.BindTableName = "aop_typetab";
            this.DbTypeTabDoc.CanReadOnly = true;
            this.DbTypeTabDoc.Location = new System.Drawing.Point(85, 72);
            this.DbTypeTabDoc.Name = "DbTypeTabDoc";
            this.DbTypeTabDoc.Size = new System.Drawing.Size(401, 21);
            this.DbTypeTabDoc.TabIndex = 5;
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(447, 164);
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
            this.bOk.Location = new System.Drawing.Point(366, 164);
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
            this.tabMain.Size = new System.Drawing.Size(514, 140);
            this.tabMain.TabIndex = 85;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.myLabel4);
            this.tabPage1.Controls.Add(this.DbTypeTabName);
            this.tabPage1.Controls.Add(this.DbTypeTabNo);
            this.tabPage1.Controls.Add(this.myLabel3);
            this.tabPage1.Controls.Add(this.DbTypeTabKind);
            this.tabPage1.Controls.Add(this.DbTypeTabSta);
            this.tabPage1.Controls.Add(this.myLabel1);
            this.tabPage1.Controls.Add(this.DbTypeTabDoc);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(506, 114);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "常规";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // FormSetTab
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(538, 200);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.MinimizeBox = false;
            this.Name = "FormSetTab";
            this.Text = "扩展标签";
            this.Load += new System.EventHandler(this.FormSetTab_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DbTypeTabNo)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.ResumeLayout(false);
        }

        private GARDAREX.Win.MyLabel label3;
        private GARDAREX.Win.MyLabel myLabel4;
        private GARDAREX.Win.MyTextBox DbTypeTabName;
        private GARDAREX.Win.MyNumericUpDown DbTypeTabNo;
        private GARDAREX.Win.MyLabel myLabel3;
        private GARDAREX.Win.MyComboBox DbTypeTabKind;
        private GARDAREX.Win.MyComboBox DbTypeTabSta;
        private GARDAREX.Win.MyLabel myLabel1;
        private GARDAREX.Win.MyTextBox DbTypeTabDoc;
        private GARDAREX.Win.MyButton bCancel;
        private GARDAREX.Win.MyButton bOk;
        private GARDAREX.Win.MyTabControl tabMain;
        private System.Windows.Forms.TabPage tabPage1;
    }
}
