namespace GARDAREX.Mail
{
    partial class FormItemOpen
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabMain = new GARDAREX.Win.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.DbChildMan = new GARDAREX.Win.MyDataList();
            this.myPanel1 = new GARDAREX.Win.MyPanel();
            this.bManDel = new GARDAREX.Win.MyButton();
            this.bManAdd = new GARDAREX.Win.MyButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.DbItemBody = new GARDAREX.Win.MyRichHtmlBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.cbItemOwnReset = new GARDAREX.Win.MyCheckBox();
            this.cbItemRightReset = new GARDAREX.Win.MyCheckBox();
            this.myLabel29 = new GARDAREX.Win.MyLabel();
            this.myLabel18 = new GARDAREX.Win.MyLabel();
            this.myLabel17 = new GARDAREX.Win.MyLabel();
            this.panelItemOwn = new GARDAREX.Win.MyPanel();
            this.DbItemOwnAudit9 = new GARDAREX.Win.MyCheckBox();
            this.DbItemOwnAudit1 = new GARDAREX.Win.MyCheckBox();
            this.DbItemOwnAdmin9 = new GARDAREX.Win.MyCheckBox();
            this.DbItemOwnAdmin1 = new GARDAREX.Win.MyCheckBox();
            this.DbItemOwnDelete9 = new GARDAREX.Win.MyCheckBox();
            this.DbItemOwnDelete1 = new GARDAREX.Win.MyCheckBox();
            this.DbItemOwnMove9 = new GARDAREX.Win.MyCheckBox();
            this.DbItemOwnMove1 = new GARDAREX.Win.MyCheckBox();
            this.DbItemOwnEdit9 = new GARDAREX.Win.MyCheckBox();
            this.DbItemOwnEdit1 = new GARDAREX.Win.MyCheckBox();
            this.myLabel28 = new GARDAREX.Win.MyLabel();
            this.myLabel23 = new GARDAREX.Win.MyLabel();
            this.myLabel22 = new GARDAREX.Win.MyLabel();
            this.myLabel21 = new GARDAREX.Win.MyLabel();
            this.myLabel20 = new GARDAREX.Win.MyLabel();
            this.myLabel19 = new GARDAREX.Win.MyLabel();
            this.DbItemOwnNew9 = new GARDAREX.Win.MyCheckBox();
            this.DbItemOwnOpen1 = new GARDAREX.Win.MyComboBox();
            this.DbItemOwnOpen9 = new GARDAREX.Win.MyCheckBox();
            this.DbItemOwnNew1 = new GARDAREX.Win.MyCheckBox();
            this.myLabel16 = new GARDAREX.Win.MyLabel();
            this.dgvItemOwn = new GARDAREX.Win.MyDataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new GARDAREX.Win.MyDataGridViewCheckBoxColumn();
            this.bItemOwnList = new GARDAREX.Win.MyButton();
            this.bItemOwnAdd = new GARDAREX.Win.MyButton();
            this.bItemOwnDel = new GARDAREX.Win.MyButton();
            this.DbItemOwnName = new GARDAREX.Win.MyOptionBox();
            this.myLabel10 = new GARDAREX.Win.MyLabel();
            this.lDbItemCode = new GARDAREX.Win.MyLabel();
            this.DbItemCode = new GARDAREX.Win.MyTextBox();
            this.DbItemNo = new GARDAREX.Win.MyNumericUpDown();
            this.DbItemName = new GARDAREX.Win.MyTextBox();
            this.label26 = new GARDAREX.Win.MyLabel();
            this.lDbItemName = new GARDAREX.Win.MyLabel();
            this.lDbItemDesc = new GARDAREX.Win.MyLabel();
            this.DbItemDesc = new GARDAREX.Win.MyTextBox();
            this.panelBody = new System.Windows.Forms.Panel();
            this.panelBody1 = new System.Windows.Forms.Panel();
            this.myDataGridViewImageColumn1 = new GARDAREX.Win.MyDataGridViewImageColumn();
            this.myDataGridViewImageColumn2 = new GARDAREX.Win.MyDataGridViewImageColumn();
            this.myDataGridViewImageColumn3 = new GARDAREX.Win.MyDataGridViewImageColumn();
            this.myDataGridViewImageColumn4 = new GARDAREX.Win.MyDataGridViewImageColumn();
            this.pHead = new GARDAREX.Win.MyPanel();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.tsMenuTypeSet = new System.Windows.Forms.ToolStripButton();
            this.tsMenuS1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenuSave = new System.Windows.Forms.ToolStripButton();
            this.tsMenuS2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenuImport = new System.Windows.Forms.ToolStripButton();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.myPanel1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panelItemOwn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemOwn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemNo)).BeginInit();
            this.panelBody.SuspendLayout();
            this.pHead.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage3);
            this.tabMain.Controls.Add(this.tabPage4);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.ItemSize = new System.Drawing.Size(70, 23);
            this.tabMain.Location = new System.Drawing.Point(0, 28);
            this.tabMain.Multiline = true;
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(934, 486);
            this.tabMain.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.DbChildMan);
            this.tabPage1.Controls.Add(this.myPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 27);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(926, 455);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "联系方式";
            // 
            // DbChildMan
            // 
            this.DbChildMan.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbChildMan.AutoScroll = true;
            this.DbChildMan.BackColor = System.Drawing.Color.White;
            this.DbChildMan.FlowAutoFill = false;
            this.DbChildMan.Location = new System.Drawing.Point(6, 42);
            this.DbChildMan.Name = "DbChildMan";
            this.DbChildMan.Size = new System.Drawing.Size(911, 402);
            this.DbChildMan.TabIndex = 253;
            this.DbChildMan.RowDataBound += new GARDAREX.Win.RowDataBoundEventHandler(this.DbChildMan_RowDataBound);
            // 
            // myPanel1
            // 
            this.myPanel1.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.myPanel1.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990107;
            this.myPanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.myPanel1.BorderColor = System.Drawing.Color.White;
            this.myPanel1.Controls.Add(this.bManDel);
            this.myPanel1.Controls.Add(this.bManAdd);
            this.myPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.myPanel1.Location = new System.Drawing.Point(3, 3);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(920, 31);
            this.myPanel1.TabIndex = 258;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // bManDel
            // 
            this.bManDel.CanReadOnly = true;
            this.bManDel.FlatAppearance.BorderSize = 0;
            this.bManDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bManDel.Image = global::GARDAREX.Mail.Properties.Resources._990220;
            this.bManDel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bManDel.Location = new System.Drawing.Point(139, 3);
            this.bManDel.MouseDownImage = null;
            this.bManDel.MouseEnterImage = null;
            this.bManDel.Name = "bManDel";
            this.bManDel.Selected = false;
            this.bManDel.Size = new System.Drawing.Size(102, 25);
            this.bManDel.TabIndex = 9;
            this.bManDel.Text = "删除联系方式";
            this.bManDel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bManDel.TransparentColor = System.Drawing.Color.Transparent;
            this.bManDel.UseVisualStyleBackColor = true;
            this.bManDel.Click += new System.EventHandler(this.bManDel_Click);
            // 
            // bManAdd
            // 
            this.bManAdd.CanReadOnly = true;
            this.bManAdd.FlatAppearance.BorderSize = 0;
            this.bManAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bManAdd.Image = global::GARDAREX.Mail.Properties.Resources._990260;
            this.bManAdd.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.bManAdd.Location = new System.Drawing.Point(3, 3);
            this.bManAdd.MouseDownImage = null;
            this.bManAdd.MouseEnterImage = null;
            this.bManAdd.Name = "bManAdd";
            this.bManAdd.Selected = false;
            this.bManAdd.Size = new System.Drawing.Size(133, 25);
            this.bManAdd.TabIndex = 7;
            this.bManAdd.Text = "添加联系方式...";
            this.bManAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bManAdd.TransparentColor = System.Drawing.Color.Transparent;
            this.bManAdd.UseVisualStyleBackColor = true;
            this.bManAdd.Click += new System.EventHandler(this.bManAdd_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.DbItemBody);
            this.tabPage3.Location = new System.Drawing.Point(4, 27);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(926, 455);
            this.tabPage3.TabIndex = 1;
            this.tabPage3.Text = "扩展文本";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // DbItemBody
            // 
            this.DbItemBody.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.DbItemBody.BodyHtml = "<DIV>\r\n<DIV style=\"FONT-SIZE: 12px\"><FONT size=2></DIV></DIV></FONT>";
            this.DbItemBody.BodyText = "";
            this.DbItemBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DbItemBody.DocumentText = "<html><BODY style=\"MARGIN: 3px\" contentEditable=false><DIV>\r\n<DIV style=\"FONT-SIZE: 12px\"><FONT size=2></DIV></DIV></FONT></BODY></html>";
            this.DbItemBody.IsEditable = true;
            this.DbItemBody.IsHtml = false;
            this.DbItemBody.Location = new System.Drawing.Point(3, 3);
            this.DbItemBody.Name = "DbItemBody";
            this.DbItemBody.Size = new System.Drawing.Size(920, 449);
            this.DbItemBody.TabIndex = 26;
            this.DbItemBody.ToolBarEnabled = true;
            this.DbItemBody.ToolBarVisible = true;
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.cbItemOwnReset);
            this.tabPage4.Controls.Add(this.cbItemRightReset);
            this.tabPage4.Controls.Add(this.myLabel29);
            this.tabPage4.Controls.Add(this.myLabel18);
            this.tabPage4.Controls.Add(this.myLabel17);
            this.tabPage4.Controls.Add(this.panelItemOwn);
            this.tabPage4.Controls.Add(this.dgvItemOwn);
            this.tabPage4.Controls.Add(this.bItemOwnList);
            this.tabPage4.Controls.Add(this.bItemOwnAdd);
            this.tabPage4.Controls.Add(this.bItemOwnDel);
            this.tabPage4.Location = new System.Drawing.Point(4, 27);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(926, 455);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "安全与授权";
            // 
            // cbItemOwnReset
            // 
            this.cbItemOwnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbItemOwnReset.AutoSize = true;
            this.cbItemOwnReset.CanReadOnly = true;
            this.cbItemOwnReset.Enabled = false;
            this.cbItemOwnReset.Location = new System.Drawing.Point(466, 233);
            this.cbItemOwnReset.Name = "cbItemOwnReset";
            this.cbItemOwnReset.Size = new System.Drawing.Size(228, 16);
            this.cbItemOwnReset.TabIndex = 247;
            this.cbItemOwnReset.TabStop = false;
            this.cbItemOwnReset.Text = "按当前所有者重置所有下级项目所有者";
            this.cbItemOwnReset.UseVisualStyleBackColor = true;
            // 
            // cbItemRightReset
            // 
            this.cbItemRightReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbItemRightReset.AutoSize = true;
            this.cbItemRightReset.CanReadOnly = true;
            this.cbItemRightReset.Enabled = false;
            this.cbItemRightReset.Location = new System.Drawing.Point(466, 213);
            this.cbItemRightReset.Name = "cbItemRightReset";
            this.cbItemRightReset.Size = new System.Drawing.Size(204, 16);
            this.cbItemRightReset.TabIndex = 246;
            this.cbItemRightReset.TabStop = false;
            this.cbItemRightReset.Text = "按当前权限重置所有下级项目权限";
            this.cbItemRightReset.UseVisualStyleBackColor = true;
            // 
            // myLabel29
            // 
            this.myLabel29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel29.AutoSize = true;
            this.myLabel29.CanReadOnly = true;
            this.myLabel29.Location = new System.Drawing.Point(464, 13);
            this.myLabel29.Name = "myLabel29";
            this.myLabel29.Size = new System.Drawing.Size(101, 12);
            this.myLabel29.TabIndex = 244;
            this.myLabel29.Text = "用户或部门的权限";
            // 
            // myLabel18
            // 
            this.myLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel18.AutoSize = true;
            this.myLabel18.CanReadOnly = true;
            this.myLabel18.Location = new System.Drawing.Point(798, 13);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.Size = new System.Drawing.Size(29, 12);
            this.myLabel18.TabIndex = 243;
            this.myLabel18.Text = "允许";
            // 
            // myLabel17
            // 
            this.myLabel17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel17.AutoSize = true;
            this.myLabel17.CanReadOnly = true;
            this.myLabel17.Location = new System.Drawing.Point(863, 13);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.Size = new System.Drawing.Size(29, 12);
            this.myLabel17.TabIndex = 242;
            this.myLabel17.Text = "拒绝";
            // 
            // panelItemOwn
            // 
            this.panelItemOwn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panelItemOwn.BackColor = System.Drawing.Color.White;
            this.panelItemOwn.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.panelItemOwn.Controls.Add(this.DbItemOwnAudit9);
            this.panelItemOwn.Controls.Add(this.DbItemOwnAudit1);
            this.panelItemOwn.Controls.Add(this.DbItemOwnAdmin9);
            this.panelItemOwn.Controls.Add(this.DbItemOwnAdmin1);
            this.panelItemOwn.Controls.Add(this.DbItemOwnDelete9);
            this.panelItemOwn.Controls.Add(this.DbItemOwnDelete1);
            this.panelItemOwn.Controls.Add(this.DbItemOwnMove9);
            this.panelItemOwn.Controls.Add(this.DbItemOwnMove1);
            this.panelItemOwn.Controls.Add(this.DbItemOwnEdit9);
            this.panelItemOwn.Controls.Add(this.DbItemOwnEdit1);
            this.panelItemOwn.Controls.Add(this.myLabel28);
            this.panelItemOwn.Controls.Add(this.myLabel23);
            this.panelItemOwn.Controls.Add(this.myLabel22);
            this.panelItemOwn.Controls.Add(this.myLabel21);
            this.panelItemOwn.Controls.Add(this.myLabel20);
            this.panelItemOwn.Controls.Add(this.myLabel19);
            this.panelItemOwn.Controls.Add(this.DbItemOwnNew9);
            this.panelItemOwn.Controls.Add(this.DbItemOwnOpen1);
            this.panelItemOwn.Controls.Add(this.DbItemOwnOpen9);
            this.panelItemOwn.Controls.Add(this.DbItemOwnNew1);
            this.panelItemOwn.Controls.Add(this.myLabel16);
            this.panelItemOwn.Enabled = false;
            this.panelItemOwn.Location = new System.Drawing.Point(464, 31);
            this.panelItemOwn.MouseDownImage = null;
            this.panelItemOwn.MouseEnterImage = null;
            this.panelItemOwn.Name = "panelItemOwn";
            this.panelItemOwn.Size = new System.Drawing.Size(447, 173);
            this.panelItemOwn.TabIndex = 241;
            this.panelItemOwn.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DbItemOwnAudit9
            // 
            this.DbItemOwnAudit9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnAudit9.AutoSize = true;
            this.DbItemOwnAudit9.BindCheckTrue = "9";
            this.DbItemOwnAudit9.BindColumnName = "itemown_audit";
            this.DbItemOwnAudit9.BindTableName = "aov_itemown";
            this.DbItemOwnAudit9.CanReadOnly = true;
            this.DbItemOwnAudit9.Location = new System.Drawing.Point(406, 147);
            this.DbItemOwnAudit9.Name = "DbItemOwnAudit9";
            this.DbItemOwnAudit9.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnAudit9.TabIndex = 13;
            this.DbItemOwnAudit9.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnAudit1
            // 
            this.DbItemOwnAudit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnAudit1.AutoSize = true;
            this.DbItemOwnAudit1.BindColumnName = "itemown_audit";
            this.DbItemOwnAudit1.BindTableName = "aov_itemown";
            this.DbItemOwnAudit1.CanReadOnly = true;
            this.DbItemOwnAudit1.Location = new System.Drawing.Point(336, 147);
            this.DbItemOwnAudit1.Name = "DbItemOwnAudit1";
            this.DbItemOwnAudit1.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnAudit1.TabIndex = 12;
            this.DbItemOwnAudit1.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnAdmin9
            // 
            this.DbItemOwnAdmin9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnAdmin9.AutoSize = true;
            this.DbItemOwnAdmin9.BindCheckTrue = "9";
            this.DbItemOwnAdmin9.BindColumnName = "itemown_admin";
            this.DbItemOwnAdmin9.BindTableName = "aov_itemown";
            this.DbItemOwnAdmin9.CanReadOnly = true;
            this.DbItemOwnAdmin9.Location = new System.Drawing.Point(406, 127);
            this.DbItemOwnAdmin9.Name = "DbItemOwnAdmin9";
            this.DbItemOwnAdmin9.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnAdmin9.TabIndex = 11;
            this.DbItemOwnAdmin9.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnAdmin1
            // 
            this.DbItemOwnAdmin1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnAdmin1.AutoSize = true;
            this.DbItemOwnAdmin1.BindColumnName = "itemown_admin";
            this.DbItemOwnAdmin1.BindTableName = "aov_itemown";
            this.DbItemOwnAdmin1.CanReadOnly = true;
            this.DbItemOwnAdmin1.Location = new System.Drawing.Point(336, 127);
            this.DbItemOwnAdmin1.Name = "DbItemOwnAdmin1";
            this.DbItemOwnAdmin1.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnAdmin1.TabIndex = 10;
            this.DbItemOwnAdmin1.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnDelete9
            // 
            this.DbItemOwnDelete9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnDelete9.AutoSize = true;
            this.DbItemOwnDelete9.BindCheckTrue = "9";
            this.DbItemOwnDelete9.BindColumnName = "itemown_delete";
            this.DbItemOwnDelete9.BindTableName = "aov_itemown";
            this.DbItemOwnDelete9.CanReadOnly = true;
            this.DbItemOwnDelete9.Location = new System.Drawing.Point(406, 107);
            this.DbItemOwnDelete9.Name = "DbItemOwnDelete9";
            this.DbItemOwnDelete9.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnDelete9.TabIndex = 9;
            this.DbItemOwnDelete9.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnDelete1
            // 
            this.DbItemOwnDelete1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnDelete1.AutoSize = true;
            this.DbItemOwnDelete1.BindColumnName = "itemown_delete";
            this.DbItemOwnDelete1.BindTableName = "aov_itemown";
            this.DbItemOwnDelete1.CanReadOnly = true;
            this.DbItemOwnDelete1.Location = new System.Drawing.Point(336, 107);
            this.DbItemOwnDelete1.Name = "DbItemOwnDelete1";
            this.DbItemOwnDelete1.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnDelete1.TabIndex = 8;
            this.DbItemOwnDelete1.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnMove9
            // 
            this.DbItemOwnMove9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnMove9.AutoSize = true;
            this.DbItemOwnMove9.BindCheckTrue = "9";
            this.DbItemOwnMove9.BindColumnName = "itemown_move";
            this.DbItemOwnMove9.BindTableName = "aov_itemown";
            this.DbItemOwnMove9.CanReadOnly = true;
            this.DbItemOwnMove9.Location = new System.Drawing.Point(406, 85);
            this.DbItemOwnMove9.Name = "DbItemOwnMove9";
            this.DbItemOwnMove9.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnMove9.TabIndex = 7;
            this.DbItemOwnMove9.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnMove1
            // 
            this.DbItemOwnMove1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnMove1.AutoSize = true;
            this.DbItemOwnMove1.BindColumnName = "itemown_move";
            this.DbItemOwnMove1.BindTableName = "aov_itemown";
            this.DbItemOwnMove1.CanReadOnly = true;
            this.DbItemOwnMove1.Location = new System.Drawing.Point(336, 85);
            this.DbItemOwnMove1.Name = "DbItemOwnMove1";
            this.DbItemOwnMove1.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnMove1.TabIndex = 6;
            this.DbItemOwnMove1.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnEdit9
            // 
            this.DbItemOwnEdit9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnEdit9.AutoSize = true;
            this.DbItemOwnEdit9.BindCheckTrue = "9";
            this.DbItemOwnEdit9.BindColumnName = "itemown_edit";
            this.DbItemOwnEdit9.BindTableName = "aov_itemown";
            this.DbItemOwnEdit9.CanReadOnly = true;
            this.DbItemOwnEdit9.Location = new System.Drawing.Point(406, 63);
            this.DbItemOwnEdit9.Name = "DbItemOwnEdit9";
            this.DbItemOwnEdit9.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnEdit9.TabIndex = 5;
            this.DbItemOwnEdit9.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnEdit1
            // 
            this.DbItemOwnEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnEdit1.AutoSize = true;
            this.DbItemOwnEdit1.BindColumnName = "itemown_edit";
            this.DbItemOwnEdit1.BindTableName = "aov_itemown";
            this.DbItemOwnEdit1.CanReadOnly = true;
            this.DbItemOwnEdit1.Location = new System.Drawing.Point(336, 63);
            this.DbItemOwnEdit1.Name = "DbItemOwnEdit1";
            this.DbItemOwnEdit1.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnEdit1.TabIndex = 4;
            this.DbItemOwnEdit1.UseVisualStyleBackColor = true;
            // 
            // myLabel28
            // 
            this.myLabel28.AutoSize = true;
            this.myLabel28.CanReadOnly = true;
            this.myLabel28.Location = new System.Drawing.Point(10, 151);
            this.myLabel28.Name = "myLabel28";
            this.myLabel28.Size = new System.Drawing.Size(29, 12);
            this.myLabel28.TabIndex = 10;
            this.myLabel28.Text = "机密";
            // 
            // myLabel23
            // 
            this.myLabel23.AutoSize = true;
            this.myLabel23.CanReadOnly = true;
            this.myLabel23.Location = new System.Drawing.Point(10, 129);
            this.myLabel23.Name = "myLabel23";
            this.myLabel23.Size = new System.Drawing.Size(29, 12);
            this.myLabel23.TabIndex = 9;
            this.myLabel23.Text = "管理";
            // 
            // myLabel22
            // 
            this.myLabel22.AutoSize = true;
            this.myLabel22.CanReadOnly = true;
            this.myLabel22.Location = new System.Drawing.Point(10, 107);
            this.myLabel22.Name = "myLabel22";
            this.myLabel22.Size = new System.Drawing.Size(29, 12);
            this.myLabel22.TabIndex = 8;
            this.myLabel22.Text = "删除";
            // 
            // myLabel21
            // 
            this.myLabel21.AutoSize = true;
            this.myLabel21.CanReadOnly = true;
            this.myLabel21.Location = new System.Drawing.Point(10, 85);
            this.myLabel21.Name = "myLabel21";
            this.myLabel21.Size = new System.Drawing.Size(71, 12);
            this.myLabel21.TabIndex = 7;
            this.myLabel21.Text = "转移/所有者";
            // 
            // myLabel20
            // 
            this.myLabel20.AutoSize = true;
            this.myLabel20.CanReadOnly = true;
            this.myLabel20.Location = new System.Drawing.Point(10, 63);
            this.myLabel20.Name = "myLabel20";
            this.myLabel20.Size = new System.Drawing.Size(29, 12);
            this.myLabel20.TabIndex = 6;
            this.myLabel20.Text = "修改";
            // 
            // myLabel19
            // 
            this.myLabel19.AutoSize = true;
            this.myLabel19.CanReadOnly = true;
            this.myLabel19.Location = new System.Drawing.Point(10, 41);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.Size = new System.Drawing.Size(29, 12);
            this.myLabel19.TabIndex = 5;
            this.myLabel19.Text = "写入";
            // 
            // DbItemOwnNew9
            // 
            this.DbItemOwnNew9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnNew9.AutoSize = true;
            this.DbItemOwnNew9.BindCheckTrue = "9";
            this.DbItemOwnNew9.BindColumnName = "itemown_new";
            this.DbItemOwnNew9.BindTableName = "aov_itemown";
            this.DbItemOwnNew9.CanReadOnly = true;
            this.DbItemOwnNew9.Location = new System.Drawing.Point(406, 41);
            this.DbItemOwnNew9.Name = "DbItemOwnNew9";
            this.DbItemOwnNew9.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnNew9.TabIndex = 3;
            this.DbItemOwnNew9.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnOpen1
            // 
            this.DbItemOwnOpen1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnOpen1.BindColumnName = "itemown_open";
            this.DbItemOwnOpen1.BindTableName = "aov_itemown";
            this.DbItemOwnOpen1.CanReadOnly = true;
            this.DbItemOwnOpen1.DefaultItemList = "本人数据=1|本人及下属=2|全部数据=3";
            this.DbItemOwnOpen1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DbItemOwnOpen1.FormattingEnabled = true;
            this.DbItemOwnOpen1.Location = new System.Drawing.Point(308, 11);
            this.DbItemOwnOpen1.Name = "DbItemOwnOpen1";
            this.DbItemOwnOpen1.Size = new System.Drawing.Size(85, 20);
            this.DbItemOwnOpen1.TabIndex = 0;
            // 
            // DbItemOwnOpen9
            // 
            this.DbItemOwnOpen9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnOpen9.AutoSize = true;
            this.DbItemOwnOpen9.BindCheckTrue = "9";
            this.DbItemOwnOpen9.BindColumnName = "itemown_open";
            this.DbItemOwnOpen9.BindTableName = "aov_itemown";
            this.DbItemOwnOpen9.CanReadOnly = true;
            this.DbItemOwnOpen9.Location = new System.Drawing.Point(406, 14);
            this.DbItemOwnOpen9.Name = "DbItemOwnOpen9";
            this.DbItemOwnOpen9.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnOpen9.TabIndex = 1;
            this.DbItemOwnOpen9.UseVisualStyleBackColor = true;
            // 
            // DbItemOwnNew1
            // 
            this.DbItemOwnNew1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnNew1.AutoSize = true;
            this.DbItemOwnNew1.BindColumnName = "itemown_new";
            this.DbItemOwnNew1.BindTableName = "aov_itemown";
            this.DbItemOwnNew1.CanReadOnly = true;
            this.DbItemOwnNew1.Location = new System.Drawing.Point(336, 41);
            this.DbItemOwnNew1.Name = "DbItemOwnNew1";
            this.DbItemOwnNew1.Size = new System.Drawing.Size(15, 14);
            this.DbItemOwnNew1.TabIndex = 2;
            this.DbItemOwnNew1.UseVisualStyleBackColor = true;
            // 
            // myLabel16
            // 
            this.myLabel16.AutoSize = true;
            this.myLabel16.CanReadOnly = true;
            this.myLabel16.Location = new System.Drawing.Point(10, 19);
            this.myLabel16.Name = "myLabel16";
            this.myLabel16.Size = new System.Drawing.Size(29, 12);
            this.myLabel16.TabIndex = 0;
            this.myLabel16.Text = "读取";
            // 
            // dgvItemOwn
            // 
            this.dgvItemOwn.AllowUserToAddRows = false;
            this.dgvItemOwn.AllowUserToDeleteRows = false;
            this.dgvItemOwn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvItemOwn.BackgroundColor = System.Drawing.Color.White;
            this.dgvItemOwn.BindTableName = "aov_itemown";
            this.dgvItemOwn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvItemOwn.CanReadOnly = true;
            this.dgvItemOwn.ColumnHeadersHeight = 25;
            this.dgvItemOwn.ColumnImageList = null;
            this.dgvItemOwn.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Column9});
            this.dgvItemOwn.DisplayRowNumber = true;
            this.dgvItemOwn.EnableHeadersVisualStyles = false;
            this.dgvItemOwn.Location = new System.Drawing.Point(3, 13);
            this.dgvItemOwn.MultiSelect = false;
            this.dgvItemOwn.Name = "dgvItemOwn";
            this.dgvItemOwn.ReadOnly = true;
            this.dgvItemOwn.RowHeadersWidth = 20;
            this.dgvItemOwn.RowTemplate.Height = 23;
            this.dgvItemOwn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItemOwn.ShowEditingIcon = false;
            this.dgvItemOwn.Size = new System.Drawing.Size(447, 191);
            this.dgvItemOwn.TabIndex = 238;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "itemuser_name";
            this.dataGridViewTextBoxColumn1.HeaderText = "用户或部门";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "itemown_inherit";
            this.Column9.FalseValue = "0";
            this.Column9.HeaderText = "继承";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.TrueValue = "1";
            this.Column9.Width = 40;
            // 
            // bItemOwnList
            // 
            this.bItemOwnList.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bItemOwnList.CanReadOnly = true;
            this.bItemOwnList.Enabled = false;
            this.bItemOwnList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bItemOwnList.Location = new System.Drawing.Point(5, 218);
            this.bItemOwnList.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bItemOwnList.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bItemOwnList.Name = "bItemOwnList";
            this.bItemOwnList.Selected = false;
            this.bItemOwnList.Size = new System.Drawing.Size(115, 23);
            this.bItemOwnList.TabIndex = 245;
            this.bItemOwnList.Text = "用户权限清单...";
            this.bItemOwnList.TransparentColor = System.Drawing.Color.Transparent;
            this.bItemOwnList.UseVisualStyleBackColor = true;
            this.bItemOwnList.Click += new System.EventHandler(this.bItemOwnList_Click);
            // 
            // bItemOwnAdd
            // 
            this.bItemOwnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bItemOwnAdd.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bItemOwnAdd.CanReadOnly = true;
            this.bItemOwnAdd.Enabled = false;
            this.bItemOwnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bItemOwnAdd.Location = new System.Drawing.Point(291, 218);
            this.bItemOwnAdd.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bItemOwnAdd.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bItemOwnAdd.Name = "bItemOwnAdd";
            this.bItemOwnAdd.Selected = false;
            this.bItemOwnAdd.Size = new System.Drawing.Size(75, 23);
            this.bItemOwnAdd.TabIndex = 239;
            this.bItemOwnAdd.Text = "添加...";
            this.bItemOwnAdd.TransparentColor = System.Drawing.Color.Transparent;
            this.bItemOwnAdd.UseVisualStyleBackColor = true;
            this.bItemOwnAdd.Click += new System.EventHandler(this.bRightAdd_Click);
            // 
            // bItemOwnDel
            // 
            this.bItemOwnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bItemOwnDel.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bItemOwnDel.CanReadOnly = true;
            this.bItemOwnDel.Enabled = false;
            this.bItemOwnDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bItemOwnDel.Location = new System.Drawing.Point(375, 218);
            this.bItemOwnDel.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bItemOwnDel.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bItemOwnDel.Name = "bItemOwnDel";
            this.bItemOwnDel.Selected = false;
            this.bItemOwnDel.Size = new System.Drawing.Size(75, 23);
            this.bItemOwnDel.TabIndex = 240;
            this.bItemOwnDel.Text = "删除";
            this.bItemOwnDel.TransparentColor = System.Drawing.Color.Transparent;
            this.bItemOwnDel.UseVisualStyleBackColor = true;
            this.bItemOwnDel.Click += new System.EventHandler(this.bRightDel_Click);
            // 
            // DbItemOwnName
            // 
            this.DbItemOwnName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemOwnName.BackColor = System.Drawing.Color.White;
            this.DbItemOwnName.BindColumn = null;
            this.DbItemOwnName.BindColumnName = "item_ownname";
            this.DbItemOwnName.BindTableName = "aop_item";
            this.DbItemOwnName.CanReadOnly = true;
            this.DbItemOwnName.Location = new System.Drawing.Point(559, 42);
            this.DbItemOwnName.Name = "DbItemOwnName";
            this.DbItemOwnName.ReadOnly = true;
            this.DbItemOwnName.Size = new System.Drawing.Size(347, 23);
            this.DbItemOwnName.TabIndex = 1;
            this.DbItemOwnName.PopOptionBox += new GARDAREX.Win.PopOptionBoxEventHandler(this.DbItemOwnName_PopOptionBox);
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.CanReadOnly = true;
            this.myLabel10.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.myLabel10.Location = new System.Drawing.Point(483, 45);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new System.Drawing.Size(65, 12);
            this.myLabel10.TabIndex = 226;
            this.myLabel10.Text = "所 有 者：";
            // 
            // lDbItemCode
            // 
            this.lDbItemCode.AutoSize = true;
            this.lDbItemCode.CanReadOnly = true;
            this.lDbItemCode.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lDbItemCode.Location = new System.Drawing.Point(33, 75);
            this.lDbItemCode.Name = "lDbItemCode";
            this.lDbItemCode.Size = new System.Drawing.Size(65, 12);
            this.lDbItemCode.TabIndex = 135;
            this.lDbItemCode.Text = "项目代码：";
            // 
            // DbItemCode
            // 
            this.DbItemCode.BindColumnName = "item_code";
            this.DbItemCode.BindTableName = "aop_item";
            this.DbItemCode.Location = new System.Drawing.Point(109, 70);
            this.DbItemCode.Name = "DbItemCode";
            this.DbItemCode.Size = new System.Drawing.Size(347, 21);
            this.DbItemCode.TabIndex = 2;
            // 
            // DbItemNo
            // 
            this.DbItemNo.BindColumnName = "item_no";
            this.DbItemNo.BindTableName = "aop_item";
            this.DbItemNo.CanReadOnly = true;
            this.DbItemNo.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DbItemNo.Location = new System.Drawing.Point(407, 42);
            this.DbItemNo.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.DbItemNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.DbItemNo.Name = "DbItemNo";
            this.DbItemNo.Size = new System.Drawing.Size(49, 21);
            this.DbItemNo.TabIndex = 1;
            this.DbItemNo.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // DbItemName
            // 
            this.DbItemName.BindColumnName = "item_name";
            this.DbItemName.BindTableName = "aop_item";
            this.DbItemName.Location = new System.Drawing.Point(109, 42);
            this.DbItemName.Name = "DbItemName";
            this.DbItemName.Size = new System.Drawing.Size(292, 21);
            this.DbItemName.TabIndex = 0;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.CanReadOnly = true;
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(84, 45);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(11, 12);
            this.label26.TabIndex = 138;
            this.label26.Text = "*";
            // 
            // lDbItemName
            // 
            this.lDbItemName.AutoSize = true;
            this.lDbItemName.BackColor = System.Drawing.Color.Transparent;
            this.lDbItemName.CanReadOnly = true;
            this.lDbItemName.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lDbItemName.Location = new System.Drawing.Point(33, 45);
            this.lDbItemName.Name = "lDbItemName";
            this.lDbItemName.Size = new System.Drawing.Size(65, 12);
            this.lDbItemName.TabIndex = 137;
            this.lDbItemName.Text = "项目名称：";
            // 
            // lDbItemDesc
            // 
            this.lDbItemDesc.AutoSize = true;
            this.lDbItemDesc.CanReadOnly = true;
            this.lDbItemDesc.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lDbItemDesc.Location = new System.Drawing.Point(483, 75);
            this.lDbItemDesc.Name = "lDbItemDesc";
            this.lDbItemDesc.Size = new System.Drawing.Size(65, 12);
            this.lDbItemDesc.TabIndex = 257;
            this.lDbItemDesc.Text = "项目备注：";
            // 
            // DbItemDesc
            // 
            this.DbItemDesc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemDesc.BindColumnName = "item_desc";
            this.DbItemDesc.BindTableName = "aop_item";
            this.DbItemDesc.Location = new System.Drawing.Point(559, 70);
            this.DbItemDesc.Name = "DbItemDesc";
            this.DbItemDesc.Size = new System.Drawing.Size(347, 21);
            this.DbItemDesc.TabIndex = 256;
            // 
            // panelBody
            // 
            this.panelBody.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelBody.Controls.Add(this.tabMain);
            this.panelBody.Controls.Add(this.panelBody1);
            this.panelBody.Location = new System.Drawing.Point(0, 97);
            this.panelBody.Name = "panelBody";
            this.panelBody.Size = new System.Drawing.Size(934, 514);
            this.panelBody.TabIndex = 258;
            // 
            // panelBody1
            // 
            this.panelBody1.AutoScroll = true;
            this.panelBody1.AutoSize = true;
            this.panelBody1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelBody1.Location = new System.Drawing.Point(0, 0);
            this.panelBody1.MaximumSize = new System.Drawing.Size(0, 150);
            this.panelBody1.MinimumSize = new System.Drawing.Size(0, 28);
            this.panelBody1.Name = "panelBody1";
            this.panelBody1.Size = new System.Drawing.Size(934, 28);
            this.panelBody1.TabIndex = 259;
            // 
            // myDataGridViewImageColumn1
            // 
            this.myDataGridViewImageColumn1.DataPropertyName = "item_flag";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = "System.Drawing.Bitmap";
            this.myDataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            this.myDataGridViewImageColumn1.Frozen = true;
            this.myDataGridViewImageColumn1.HeaderText = "项目标记";
            this.myDataGridViewImageColumn1.HeadImage = global::GARDAREX.Mail.Properties.Resources._990330;
            this.myDataGridViewImageColumn1.Name = "myDataGridViewImageColumn1";
            this.myDataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.myDataGridViewImageColumn1.Width = 20;
            // 
            // myDataGridViewImageColumn2
            // 
            this.myDataGridViewImageColumn2.DataPropertyName = "item_count3";
            this.myDataGridViewImageColumn2.Frozen = true;
            this.myDataGridViewImageColumn2.HeaderText = "项目提醒";
            this.myDataGridViewImageColumn2.HeadImage = global::GARDAREX.Mail.Properties.Resources._990325;
            this.myDataGridViewImageColumn2.Name = "myDataGridViewImageColumn2";
            this.myDataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.myDataGridViewImageColumn2.Width = 20;
            // 
            // myDataGridViewImageColumn3
            // 
            this.myDataGridViewImageColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.myDataGridViewImageColumn3.DataPropertyName = "type1_imag";
            this.myDataGridViewImageColumn3.Frozen = true;
            this.myDataGridViewImageColumn3.HeaderText = "项目类型";
            this.myDataGridViewImageColumn3.HeadImage = global::GARDAREX.Mail.Properties.Resources._990286;
            this.myDataGridViewImageColumn3.Name = "myDataGridViewImageColumn3";
            this.myDataGridViewImageColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.myDataGridViewImageColumn3.Width = 20;
            // 
            // myDataGridViewImageColumn4
            // 
            this.myDataGridViewImageColumn4.DataPropertyName = "item_count1";
            this.myDataGridViewImageColumn4.HeaderText = "存在下级项目";
            this.myDataGridViewImageColumn4.HeadImage = global::GARDAREX.Mail.Properties.Resources._990339;
            this.myDataGridViewImageColumn4.Name = "myDataGridViewImageColumn4";
            this.myDataGridViewImageColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.myDataGridViewImageColumn4.Width = 20;
            // 
            // pHead
            // 
            this.pHead.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.pHead.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990107;
            this.pHead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pHead.BorderColor = System.Drawing.Color.White;
            this.pHead.Controls.Add(this.tsMenu);
            this.pHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.pHead.Location = new System.Drawing.Point(0, 0);
            this.pHead.MouseDownImage = null;
            this.pHead.MouseEnterImage = null;
            this.pHead.Name = "pHead";
            this.pHead.Size = new System.Drawing.Size(934, 31);
            this.pHead.TabIndex = 142;
            this.pHead.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tsMenu
            // 
            this.tsMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tsMenu.AutoSize = false;
            this.tsMenu.BackColor = System.Drawing.Color.Transparent;
            this.tsMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tsMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMenu.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuTypeSet,
            this.tsMenuS1,
            this.tsMenuSave,
            this.tsMenuS2,
            this.tsMenuImport});
            this.tsMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsMenu.Location = new System.Drawing.Point(12, 6);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenu.Size = new System.Drawing.Size(909, 33);
            this.tsMenu.TabIndex = 12;
            this.tsMenu.Text = "toolStrip1";
            // 
            // tsMenuTypeSet
            // 
            this.tsMenuTypeSet.Image = global::GARDAREX.Mail.Properties.Resources._990390;
            this.tsMenuTypeSet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuTypeSet.Name = "tsMenuTypeSet";
            this.tsMenuTypeSet.Size = new System.Drawing.Size(91, 20);
            this.tsMenuTypeSet.Tag = "邮件";
            this.tsMenuTypeSet.Text = "项目配置...";
            this.tsMenuTypeSet.Click += new System.EventHandler(this.bItemTypeSet_Click);
            // 
            // tsMenuS1
            // 
            this.tsMenuS1.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tsMenuS1.Name = "tsMenuS1";
            this.tsMenuS1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsMenuSave
            // 
            this.tsMenuSave.Font = new System.Drawing.Font("宋体", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tsMenuSave.Image = global::GARDAREX.Mail.Properties.Resources._990225;
            this.tsMenuSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuSave.Name = "tsMenuSave";
            this.tsMenuSave.Size = new System.Drawing.Size(53, 20);
            this.tsMenuSave.Text = "保存";
            this.tsMenuSave.Click += new System.EventHandler(this.bOk_Click);
            // 
            // tsMenuS2
            // 
            this.tsMenuS2.Name = "tsMenuS2";
            this.tsMenuS2.Size = new System.Drawing.Size(6, 23);
            // 
            // tsMenuImport
            // 
            this.tsMenuImport.Enabled = false;
            this.tsMenuImport.Image = global::GARDAREX.Mail.Properties.Resources._990288;
            this.tsMenuImport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuImport.Name = "tsMenuImport";
            this.tsMenuImport.Size = new System.Drawing.Size(103, 20);
            this.tsMenuImport.Text = "Excel批量导入";
            this.tsMenuImport.Click += new System.EventHandler(this.tsMenuImport_Click);
            // 
            // FormItemOpen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(227, 239, 255);
            this.ClientSize = new System.Drawing.Size(934, 612);
            this.Controls.Add(this.panelBody);
            this.Controls.Add(this.lDbItemDesc);
            this.Controls.Add(this.DbItemDesc);
            this.Controls.Add(this.pHead);
            this.Controls.Add(this.DbItemOwnName);
            this.Controls.Add(this.myLabel10);
            this.Controls.Add(this.DbItemNo);
            this.Controls.Add(this.DbItemName);
            this.Controls.Add(this.lDbItemCode);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.DbItemCode);
            this.Controls.Add(this.lDbItemName);
            this.Location = new System.Drawing.Point(450, 95);
            this.Name = "FormItemOpen";
            this.ShowInTaskbar = true;
            this.Text = "新建项目...";
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.panelItemOwn.ResumeLayout(false);
            this.panelItemOwn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItemOwn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DbItemNo)).EndInit();
            this.panelBody.ResumeLayout(false);
            this.panelBody.PerformLayout();
            this.pHead.ResumeLayout(false);
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private GARDAREX.Win.MyTabControl tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage3;
        private GARDAREX.Win.MyLabel lDbItemName;
        private GARDAREX.Win.MyTextBox DbItemName;
        private GARDAREX.Win.MyLabel label26;
        private GARDAREX.Win.MyRichHtmlBox DbItemBody;
        private GARDAREX.Win.MyNumericUpDown DbItemNo;
        private GARDAREX.Win.MyOptionBox DbItemOwnName;
        private GARDAREX.Win.MyLabel myLabel10;
        private GARDAREX.Win.MyLabel lDbItemCode;
        private GARDAREX.Win.MyTextBox DbItemCode;
        private GARDAREX.Win.MyPanel pHead;
        private System.Windows.Forms.ToolStrip tsMenu;
        private System.Windows.Forms.ToolStripSeparator tsMenuS1;
        private System.Windows.Forms.ToolStripButton tsMenuSave;
        private System.Windows.Forms.ToolStripSeparator tsMenuS2;
        private GARDAREX.Win.MyDataList DbChildMan;
        private GARDAREX.Win.MyLabel lDbItemDesc;
        private GARDAREX.Win.MyTextBox DbItemDesc;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.ToolStripButton tsMenuImport;
        private System.Windows.Forms.Panel panelBody;
        private System.Windows.Forms.Panel panelBody1;
        private GARDAREX.Win.MyDataGridViewImageColumn myDataGridViewImageColumn1;
        private GARDAREX.Win.MyDataGridViewImageColumn myDataGridViewImageColumn2;
        private GARDAREX.Win.MyDataGridViewImageColumn myDataGridViewImageColumn3;
        private GARDAREX.Win.MyDataGridViewImageColumn myDataGridViewImageColumn4;
        private System.Windows.Forms.ToolStripButton tsMenuTypeSet;
        private GARDAREX.Win.MyCheckBox cbItemOwnReset;
        private GARDAREX.Win.MyCheckBox cbItemRightReset;
        private GARDAREX.Win.MyLabel myLabel29;
        private GARDAREX.Win.MyLabel myLabel18;
        private GARDAREX.Win.MyLabel myLabel17;
        private GARDAREX.Win.MyPanel panelItemOwn;
        private GARDAREX.Win.MyCheckBox DbItemOwnAudit9;
        private GARDAREX.Win.MyCheckBox DbItemOwnAudit1;
        private GARDAREX.Win.MyCheckBox DbItemOwnAdmin9;
        private GARDAREX.Win.MyCheckBox DbItemOwnAdmin1;
        private GARDAREX.Win.MyCheckBox DbItemOwnDelete9;
        private GARDAREX.Win.MyCheckBox DbItemOwnDelete1;
        private GARDAREX.Win.MyCheckBox DbItemOwnMove9;
        private GARDAREX.Win.MyCheckBox DbItemOwnMove1;
        private GARDAREX.Win.MyCheckBox DbItemOwnEdit9;
        private GARDAREX.Win.MyCheckBox DbItemOwnEdit1;
        private GARDAREX.Win.MyLabel myLabel28;
        private GARDAREX.Win.MyLabel myLabel23;
        private GARDAREX.Win.MyLabel myLabel22;
        private GARDAREX.Win.MyLabel myLabel21;
        private GARDAREX.Win.MyLabel myLabel20;
        private GARDAREX.Win.MyLabel myLabel19;
        private GARDAREX.Win.MyCheckBox DbItemOwnNew9;
        private GARDAREX.Win.MyComboBox DbItemOwnOpen1;
        private GARDAREX.Win.MyCheckBox DbItemOwnOpen9;
        private GARDAREX.Win.MyCheckBox DbItemOwnNew1;
        private GARDAREX.Win.MyLabel myLabel16;
        private GARDAREX.Win.MyDataGridView dgvItemOwn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column9;
        private GARDAREX.Win.MyButton bItemOwnList;
        private GARDAREX.Win.MyButton bItemOwnAdd;
        private GARDAREX.Win.MyButton bItemOwnDel;
        private GARDAREX.Win.MyPanel myPanel1;
        private GARDAREX.Win.MyButton bManDel;
        private GARDAREX.Win.MyButton bManAdd;
    }
}
