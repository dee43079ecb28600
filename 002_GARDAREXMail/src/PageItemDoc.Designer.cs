namespace GARDAREX.Mail
{
    partial class PageItemDoc
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器外回收资源
        /// </summary>
        /// <param name="disposing">如果应回收 true，否则 false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.DbItemDesc = new GARDAREX.Win.MyLabel();
            this.DbItemName = new GARDAREX.Win.MyLabel();
            this.tabMain = new GARDAREX.Win.MyTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lLine = new GARDAREX.Win.MyLabel();
            this.pImage = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.pMan6 = new System.Windows.Forms.Panel();
            this.DbItemManMsn6 = new GARDAREX.Win.MyLabel();
            this.myLabel57 = new GARDAREX.Win.MyLabel();
            this.DbItemManQq6 = new GARDAREX.Win.MyLabel();
            this.myLabel59 = new GARDAREX.Win.MyLabel();
            this.DbItemManMail6 = new GARDAREX.Win.MyLabel();
            this.myLabel61 = new GARDAREX.Win.MyLabel();
            this.DbItemManFax6 = new GARDAREX.Win.MyLabel();
            this.myLabel63 = new GARDAREX.Win.MyLabel();
            this.DbItemManMobi6 = new GARDAREX.Win.MyLabel();
            this.myLabel65 = new GARDAREX.Win.MyLabel();
            this.DbItemManTel6 = new GARDAREX.Win.MyLabel();
            this.myLabel67 = new GARDAREX.Win.MyLabel();
            this.DbItemBusName6 = new GARDAREX.Win.MyLabel();
            this.DbItemManName6 = new GARDAREX.Win.MyLabel();
            this.pMan5 = new System.Windows.Forms.Panel();
            this.DbItemManMsn5 = new GARDAREX.Win.MyLabel();
            this.myLabel43 = new GARDAREX.Win.MyLabel();
            this.DbItemManQq5 = new GARDAREX.Win.MyLabel();
            this.myLabel45 = new GARDAREX.Win.MyLabel();
            this.DbItemManMail5 = new GARDAREX.Win.MyLabel();
            this.myLabel47 = new GARDAREX.Win.MyLabel();
            this.DbItemManFax5 = new GARDAREX.Win.MyLabel();
            this.myLabel49 = new GARDAREX.Win.MyLabel();
            this.DbItemManMobi5 = new GARDAREX.Win.MyLabel();
            this.myLabel51 = new GARDAREX.Win.MyLabel();
            this.DbItemManTel5 = new GARDAREX.Win.MyLabel();
            this.myLabel53 = new GARDAREX.Win.MyLabel();
            this.DbItemBusName5 = new GARDAREX.Win.MyLabel();
            this.DbItemManName5 = new GARDAREX.Win.MyLabel();
            this.pMan4 = new System.Windows.Forms.Panel();
            this.DbItemManMsn4 = new GARDAREX.Win.MyLabel();
            this.myLabel29 = new GARDAREX.Win.MyLabel();
            this.DbItemManQq4 = new GARDAREX.Win.MyLabel();
            this.myLabel31 = new GARDAREX.Win.MyLabel();
            this.DbItemManMail4 = new GARDAREX.Win.MyLabel();
            this.myLabel33 = new GARDAREX.Win.MyLabel();
            this.DbItemManFax4 = new GARDAREX.Win.MyLabel();
            this.myLabel35 = new GARDAREX.Win.MyLabel();
            this.DbItemManMobi4 = new GARDAREX.Win.MyLabel();
            this.myLabel37 = new GARDAREX.Win.MyLabel();
            this.DbItemManTel4 = new GARDAREX.Win.MyLabel();
            this.myLabel39 = new GARDAREX.Win.MyLabel();
            this.DbItemBusName4 = new GARDAREX.Win.MyLabel();
            this.DbItemManName4 = new GARDAREX.Win.MyLabel();
            this.pMan3 = new System.Windows.Forms.Panel();
            this.DbItemManMsn3 = new GARDAREX.Win.MyLabel();
            this.myLabel10 = new GARDAREX.Win.MyLabel();
            this.DbItemManQq3 = new GARDAREX.Win.MyLabel();
            this.myLabel14 = new GARDAREX.Win.MyLabel();
            this.DbItemManMail3 = new GARDAREX.Win.MyLabel();
            this.myLabel18 = new GARDAREX.Win.MyLabel();
            this.DbItemManFax3 = new GARDAREX.Win.MyLabel();
            this.myLabel21 = new GARDAREX.Win.MyLabel();
            this.DbItemManMobi3 = new GARDAREX.Win.MyLabel();
            this.myLabel23 = new GARDAREX.Win.MyLabel();
            this.DbItemManTel3 = new GARDAREX.Win.MyLabel();
            this.myLabel25 = new GARDAREX.Win.MyLabel();
            this.DbItemBusName3 = new GARDAREX.Win.MyLabel();
            this.DbItemManName3 = new GARDAREX.Win.MyLabel();
            this.pMan2 = new System.Windows.Forms.Panel();
            this.DbItemManMsn2 = new GARDAREX.Win.MyLabel();
            this.myLabel9 = new GARDAREX.Win.MyLabel();
            this.DbItemManQq2 = new GARDAREX.Win.MyLabel();
            this.myLabel11 = new GARDAREX.Win.MyLabel();
            this.DbItemManMail2 = new GARDAREX.Win.MyLabel();
            this.myLabel13 = new GARDAREX.Win.MyLabel();
            this.DbItemManFax2 = new GARDAREX.Win.MyLabel();
            this.myLabel15 = new GARDAREX.Win.MyLabel();
            this.DbItemManMobi2 = new GARDAREX.Win.MyLabel();
            this.myLabel17 = new GARDAREX.Win.MyLabel();
            this.DbItemManTel2 = new GARDAREX.Win.MyLabel();
            this.myLabel19 = new GARDAREX.Win.MyLabel();
            this.DbItemBusName2 = new GARDAREX.Win.MyLabel();
            this.DbItemManName2 = new GARDAREX.Win.MyLabel();
            this.pMan1 = new System.Windows.Forms.Panel();
            this.DbItemManMsn1 = new GARDAREX.Win.MyLabel();
            this.myLabel8 = new GARDAREX.Win.MyLabel();
            this.DbItemManQq1 = new GARDAREX.Win.MyLabel();
            this.myLabel7 = new GARDAREX.Win.MyLabel();
            this.DbItemManMail1 = new GARDAREX.Win.MyLabel();
            this.lDbItemMail = new GARDAREX.Win.MyLabel();
            this.DbItemManFax1 = new GARDAREX.Win.MyLabel();
            this.lDbItemFax = new GARDAREX.Win.MyLabel();
            this.DbItemManMobi1 = new GARDAREX.Win.MyLabel();
            this.lDbItemMobi = new GARDAREX.Win.MyLabel();
            this.DbItemManTel1 = new GARDAREX.Win.MyLabel();
            this.lDbItemTel = new GARDAREX.Win.MyLabel();
            this.DbItemBusName1 = new GARDAREX.Win.MyLabel();
            this.DbItemManName1 = new GARDAREX.Win.MyLabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.myPanel4 = new GARDAREX.Win.MyPanel();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.myLabel3 = new GARDAREX.Win.MyLabel();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.myLabel4 = new GARDAREX.Win.MyLabel();
            this.myTextBox1 = new GARDAREX.Win.MyTextBox();
            this.myLabel5 = new GARDAREX.Win.MyLabel();
            this.myButton1 = new GARDAREX.Win.MyButton();
            this.myTextBox2 = new GARDAREX.Win.MyTextBox();
            this.myNumericUpDown1 = new GARDAREX.Win.MyNumericUpDown();
            this.myPanel3 = new GARDAREX.Win.MyPanel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.pFrame = new GARDAREX.Win.MyPanel();
            this.pMenu = new GARDAREX.Win.MyPanel();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.tsbTab1 = new GARDAREX.Win.MyToolStripButton();
            this.tss1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbTab2 = new GARDAREX.Win.MyToolStripButton();
            this.tss2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbTab3 = new GARDAREX.Win.MyToolStripButton();
            this.myPanel2 = new GARDAREX.Win.MyPanel();
            this.webBrowserNote = new System.Windows.Forms.WebBrowser();
            this.myPanel1 = new GARDAREX.Win.MyPanel();
            this.DbNoteType2 = new System.Windows.Forms.RadioButton();
            this.lDbNoteText = new GARDAREX.Win.MyLabel();
            this.DbNoteType1 = new System.Windows.Forms.RadioButton();
            this.myLabel2 = new GARDAREX.Win.MyLabel();
            this.DbNoteItem = new GARDAREX.Win.MyTextBox();
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.bNote = new GARDAREX.Win.MyButton();
            this.DbNoteText = new GARDAREX.Win.MyTextBox();
            this.DbNoteNums = new GARDAREX.Win.MyNumericUpDown();
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.tabMain.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pImage)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.pMan6.SuspendLayout();
            this.pMan5.SuspendLayout();
            this.pMan4.SuspendLayout();
            this.pMan3.SuspendLayout();
            this.pMan2.SuspendLayout();
            this.pMan1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.myPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myNumericUpDown1)).BeginInit();
            this.myPanel3.SuspendLayout();
            this.pFrame.SuspendLayout();
            this.pMenu.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.myPanel2.SuspendLayout();
            this.myPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbNoteNums)).BeginInit();
            this.SuspendLayout();
            // 
            // DbItemDesc
            // 
            this.DbItemDesc.AutoSize = true;
            this.DbItemDesc.CanReadOnly = true;
            this.DbItemDesc.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbItemDesc.ForeColor = System.Drawing.Color.Gray;
            this.DbItemDesc.Location = new System.Drawing.Point(12, 33);
            this.DbItemDesc.Name = "DbItemDesc";
            this.DbItemDesc.Size = new System.Drawing.Size(23, 12);
            this.DbItemDesc.TabIndex = 2;
            this.DbItemDesc.Text = "***";
            // 
            // DbItemName
            // 
            this.DbItemName.AutoSize = true;
            this.DbItemName.BackColor = System.Drawing.Color.White;
            this.DbItemName.CanReadOnly = true;
            this.DbItemName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbItemName.Location = new System.Drawing.Point(32, 10);
            this.DbItemName.Name = "DbItemName";
            this.DbItemName.Size = new System.Drawing.Size(44, 16);
            this.DbItemName.TabIndex = 13;
            this.DbItemName.Text = "Bill";
            // 
            // tabMain
            // 
            this.tabMain.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabMain.CanReadOnly = true;
            this.tabMain.Controls.Add(this.tabPage1);
            this.tabMain.Controls.Add(this.tabPage2);
            this.tabMain.Controls.Add(this.tabPage3);
            this.tabMain.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabMain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.tabMain.ItemSize = new System.Drawing.Size(60, 10);
            this.tabMain.Location = new System.Drawing.Point(1, 30);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Size = new System.Drawing.Size(897, 466);
            this.tabMain.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabMain.TabIndex = 23;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.reportViewer1);
            this.tabPage1.Controls.Add(this.lLine);
            this.tabPage1.Controls.Add(this.pImage);
            this.tabPage1.Controls.Add(this.DbItemDesc);
            this.tabPage1.Controls.Add(this.DbItemName);
            this.tabPage1.Location = new System.Drawing.Point(4, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(889, 448);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "邮件";
            // 
            // lLine
            // 
            this.lLine.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lLine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.lLine.CanReadOnly = true;
            this.lLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lLine.Location = new System.Drawing.Point(-4, 50);
            this.lLine.Name = "lLine";
            this.lLine.Size = new System.Drawing.Size(899, 1);
            this.lLine.TabIndex = 16;
            // 
            // pImage
            // 
            this.pImage.Image = global::GARDAREX.Mail.Properties.Resources._990224;
            this.pImage.Location = new System.Drawing.Point(10, 10);
            this.pImage.Name = "pImage";
            this.pImage.Size = new System.Drawing.Size(16, 16);
            this.pImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pImage.TabIndex = 14;
            this.pImage.TabStop = false;
            // 
            // tabPage2
            // 
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Controls.Add(this.pMan6);
            this.tabPage2.Controls.Add(this.pMan5);
            this.tabPage2.Controls.Add(this.pMan4);
            this.tabPage2.Controls.Add(this.pMan3);
            this.tabPage2.Controls.Add(this.pMan2);
            this.tabPage2.Controls.Add(this.pMan1);
            this.tabPage2.Location = new System.Drawing.Point(4, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(889, 448);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // pMan6
            // 
            this.pMan6.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990105;
            this.pMan6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pMan6.Controls.Add(this.DbItemManMsn6);
            this.pMan6.Controls.Add(this.myLabel57);
            this.pMan6.Controls.Add(this.DbItemManQq6);
            this.pMan6.Controls.Add(this.myLabel59);
            this.pMan6.Controls.Add(this.DbItemManMail6);
            this.pMan6.Controls.Add(this.myLabel61);
            this.pMan6.Controls.Add(this.DbItemManFax6);
            this.pMan6.Controls.Add(this.myLabel63);
            this.pMan6.Controls.Add(this.DbItemManMobi6);
            this.pMan6.Controls.Add(this.myLabel65);
            this.pMan6.Controls.Add(this.DbItemManTel6);
            this.pMan6.Controls.Add(this.myLabel67);
            this.pMan6.Controls.Add(this.DbItemBusName6);
            this.pMan6.Controls.Add(this.DbItemManName6);
            this.pMan6.Location = new System.Drawing.Point(574, 195);
            this.pMan6.Name = "pMan6";
            this.pMan6.Size = new System.Drawing.Size(250, 150);
            this.pMan6.TabIndex = 28;
            // 
            // DbItemManMsn6
            // 
            this.DbItemManMsn6.AutoSize = true;
            this.DbItemManMsn6.CanReadOnly = true;
            this.DbItemManMsn6.Location = new System.Drawing.Point(90, 132);
            this.DbItemManMsn6.Name = "DbItemManMsn6";
            this.DbItemManMsn6.Size = new System.Drawing.Size(11, 12);
            this.DbItemManMsn6.TabIndex = 15;
            this.DbItemManMsn6.Text = "*";
            // 
            // myLabel57
            // 
            this.myLabel57.AutoSize = true;
            this.myLabel57.CanReadOnly = true;
            this.myLabel57.ForeColor = System.Drawing.Color.Gray;
            this.myLabel57.Location = new System.Drawing.Point(48, 132);
            this.myLabel57.Name = "myLabel57";
            this.myLabel57.Size = new System.Drawing.Size(35, 12);
            this.myLabel57.TabIndex = 14;
            this.myLabel57.Text = "MSN：";
            // 
            // DbItemManQq6
            // 
            this.DbItemManQq6.AutoSize = true;
            this.DbItemManQq6.CanReadOnly = true;
            this.DbItemManQq6.Location = new System.Drawing.Point(90, 116);
            this.DbItemManQq6.Name = "DbItemManQq6";
            this.DbItemManQq6.Size = new System.Drawing.Size(11, 12);
            this.DbItemManQq6.TabIndex = 13;
            this.DbItemManQq6.Text = "*";
            // 
            // myLabel59
            // 
            this.myLabel59.AutoSize = true;
            this.myLabel59.CanReadOnly = true;
            this.myLabel59.ForeColor = System.Drawing.Color.Gray;
            this.myLabel59.Location = new System.Drawing.Point(48, 116);
            this.myLabel59.Name = "myLabel59";
            this.myLabel59.Size = new System.Drawing.Size(41, 12);
            this.myLabel59.TabIndex = 12;
            this.myLabel59.Text = "QQ号：";
            // 
            // DbItemManMail6
            // 
            this.DbItemManMail6.AutoSize = true;
            this.DbItemManMail6.CanReadOnly = true;
            this.DbItemManMail6.Location = new System.Drawing.Point(90, 100);
            this.DbItemManMail6.Name = "DbItemManMail6";
            this.DbItemManMail6.Size = new System.Drawing.Size(11, 12);
            this.DbItemManMail6.TabIndex = 10;
            this.DbItemManMail6.Text = "*";
            // 
            // myLabel61
            // 
            this.myLabel61.AutoSize = true;
            this.myLabel61.CanReadOnly = true;
            this.myLabel61.ForeColor = System.Drawing.Color.Gray;
            this.myLabel61.Location = new System.Drawing.Point(48, 100);
            this.myLabel61.Name = "myLabel61";
            this.myLabel61.Size = new System.Drawing.Size(41, 12);
            this.myLabel61.TabIndex = 9;
            this.myLabel61.Text = "邮件：";
            // 
            // DbItemManFax6
            // 
            this.DbItemManFax6.AutoSize = true;
            this.DbItemManFax6.CanReadOnly = true;
            this.DbItemManFax6.Location = new System.Drawing.Point(90, 84);
            this.DbItemManFax6.Name = "DbItemManFax6";
            this.DbItemManFax6.Size = new System.Drawing.Size(11, 12);
            this.DbItemManFax6.TabIndex = 8;
            this.DbItemManFax6.Text = "*";
            // 
            // myLabel63
            // 
            this.myLabel63.AutoSize = true;
            this.myLabel63.CanReadOnly = true;
            this.myLabel63.ForeColor = System.Drawing.Color.Gray;
            this.myLabel63.Location = new System.Drawing.Point(48, 84);
            this.myLabel63.Name = "myLabel63";
            this.myLabel63.Size = new System.Drawing.Size(41, 12);
            this.myLabel63.TabIndex = 7;
            this.myLabel63.Text = "传真：";
            // 
            // DbItemManMobi6
            // 
            this.DbItemManMobi6.AutoSize = true;
            this.DbItemManMobi6.CanReadOnly = true;
            this.DbItemManMobi6.Location = new System.Drawing.Point(90, 68);
            this.DbItemManMobi6.Name = "DbItemManMobi6";
            this.DbItemManMobi6.Size = new System.Drawing.Size(11, 12);
            this.DbItemManMobi6.TabIndex = 6;
            this.DbItemManMobi6.Text = "*";
            // 
            // myLabel65
            // 
            this.myLabel65.AutoSize = true;
            this.myLabel65.CanReadOnly = true;
            this.myLabel65.ForeColor = System.Drawing.Color.Gray;
            this.myLabel65.Location = new System.Drawing.Point(48, 68);
            this.myLabel65.Name = "myLabel65";
            this.myLabel65.Size = new System.Drawing.Size(41, 12);
            this.myLabel65.TabIndex = 5;
            this.myLabel65.Text = "手机：";
            // 
            // DbItemManTel6
            // 
            this.DbItemManTel6.AutoSize = true;
            this.DbItemManTel6.CanReadOnly = true;
            this.DbItemManTel6.Location = new System.Drawing.Point(90, 52);
            this.DbItemManTel6.Name = "DbItemManTel6";
            this.DbItemManTel6.Size = new System.Drawing.Size(11, 12);
            this.DbItemManTel6.TabIndex = 4;
            this.DbItemManTel6.Text = "*";
            // 
            // myLabel67
            // 
            this.myLabel67.AutoSize = true;
            this.myLabel67.CanReadOnly = true;
            this.myLabel67.ForeColor = System.Drawing.Color.Gray;
            this.myLabel67.Location = new System.Drawing.Point(48, 52);
            this.myLabel67.Name = "myLabel67";
            this.myLabel67.Size = new System.Drawing.Size(41, 12);
            this.myLabel67.TabIndex = 3;
            this.myLabel67.Text = "电话：";
            // 
            // DbItemBusName6
            // 
            this.DbItemBusName6.AutoSize = true;
            this.DbItemBusName6.CanReadOnly = true;
            this.DbItemBusName6.Location = new System.Drawing.Point(46, 30);
            this.DbItemBusName6.Name = "DbItemBusName6";
            this.DbItemBusName6.Size = new System.Drawing.Size(41, 12);
            this.DbItemBusName6.TabIndex = 1;
            this.DbItemBusName6.Text = "深圳市";
            // 
            // DbItemManName6
            // 
            this.DbItemManName6.AutoSize = true;
            this.DbItemManName6.CanReadOnly = true;
            this.DbItemManName6.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbItemManName6.Location = new System.Drawing.Point(45, 9);
            this.DbItemManName6.Name = "DbItemManName6";
            this.DbItemManName6.Size = new System.Drawing.Size(44, 16);
            this.DbItemManName6.TabIndex = 0;
            this.DbItemManName6.Text = "Bill";
            // 
            // pMan5
            // 
            this.pMan5.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990105;
            this.pMan5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pMan5.Controls.Add(this.DbItemManMsn5);
            this.pMan5.Controls.Add(this.myLabel43);
            this.pMan5.Controls.Add(this.DbItemManQq5);
            this.pMan5.Controls.Add(this.myLabel45);
            this.pMan5.Controls.Add(this.DbItemManMail5);
            this.pMan5.Controls.Add(this.myLabel47);
            this.pMan5.Controls.Add(this.DbItemManFax5);
            this.pMan5.Controls.Add(this.myLabel49);
            this.pMan5.Controls.Add(this.DbItemManMobi5);
            this.pMan5.Controls.Add(this.myLabel51);
            this.pMan5.Controls.Add(this.DbItemManTel5);
            this.pMan5.Controls.Add(this.myLabel53);
            this.pMan5.Controls.Add(this.DbItemBusName5);
            this.pMan5.Controls.Add(this.DbItemManName5);
            this.pMan5.Location = new System.Drawing.Point(297, 195);
            this.pMan5.Name = "pMan5";
            this.pMan5.Size = new System.Drawing.Size(250, 150);
            this.pMan5.TabIndex = 27;
            // 
            // DbItemManMsn5
            // 
            this.DbItemManMsn5.AutoSize = true;
            this.DbItemManMsn5.CanReadOnly = true;
            this.DbItemManMsn5.Location = new System.Drawing.Point(90, 132);
            this.DbItemManMsn5.Name = "DbItemManMsn5";
            this.DbItemManMsn5.Size = new System.Drawing.Size(11, 12);
            this.DbItemManMsn5.TabIndex = 15;
            this.DbItemManMsn5.Text = "*";
            // 
            // myLabel43
            // 
            this.myLabel43.AutoSize = true;
            this.myLabel43.CanReadOnly = true;
            this.myLabel43.ForeColor = System.Drawing.Color.Gray;
            this.myLabel43.Location = new System.Drawing.Point(48, 132);
            this.myLabel43.Name = "myLabel43";
            this.myLabel43.Size = new System.Drawing.Size(35, 12);
            this.myLabel43.TabIndex = 14;
            this.myLabel43.Text = "MSN：";
            // 
            // DbItemManQq5
            // 
            this.DbItemManQq5.AutoSize = true;
            this.DbItemManQq5.CanReadOnly = true;
            this.DbItemManQq5.Location = new System.Drawing.Point(90, 116);
            this.DbItemManQq5.Name = "DbItemManQq5";
            this.DbItemManQq5.Size = new System.Drawing.Size(11, 12);
            this.DbItemManQq5.TabIndex = 13;
            this.DbItemManQq5.Text = "*";
            // 
            // myLabel45
            // 
            this.myLabel45.AutoSize = true;
            this.myLabel45.CanReadOnly = true;
            this.myLabel45.ForeColor = System.Drawing.Color.Gray;
            this.myLabel45.Location = new System.Drawing.Point(48, 116);
            this.myLabel45.Name = "myLabel45";
            this.myLabel45.Size = new System.Drawing.Size(41, 12);
            this.myLabel45.TabIndex = 12;
            this.myLabel45.Text = "QQ号：";
            // 
            // DbItemManMail5
            // 
            this.DbItemManMail5.AutoSize = true;
            this.DbItemManMail5.CanReadOnly = true;
            this.DbItemManMail5.Location = new System.Drawing.Point(90, 100);
            this.DbItemManMail5.Name = "DbItemManMail5";
            this.DbItemManMail5.Size = new System.Drawing.Size(11, 12);
            this.DbItemManMail5.TabIndex = 10;
            this.DbItemManMail5.Text = "*";
            // 
            // myLabel47
            // 
            this.myLabel47.AutoSize = true;
            this.myLabel47.CanReadOnly = true;
            this.myLabel47.ForeColor = System.Drawing.Color.Gray;
            this.myLabel47.Location = new System.Drawing.Point(48, 100);
            this.myLabel47.Name = "myLabel47";
            this.myLabel47.Size = new System.Drawing.Size(41, 12);
            this.myLabel47.TabIndex = 9;
            this.myLabel47.Text = "邮件：";
            // 
            // DbItemManFax5
            // 
            this.DbItemManFax5.AutoSize = true;
            this.DbItemManFax5.CanReadOnly = true;
            this.DbItemManFax5.Location = new System.Drawing.Point(90, 84);
            this.DbItemManFax5.Name = "DbItemManFax5";
            this.DbItemManFax5.Size = new System.Drawing.Size(11, 12);
            this.DbItemManFax5.TabIndex = 8;
            this.DbItemManFax5.Text = "*";
            // 
            // myLabel49
            // 
            this.myLabel49.AutoSize = true;
            this.myLabel49.CanReadOnly = true;
            this.myLabel49.ForeColor = System.Drawing.Color.Gray;
            this.myLabel49.Location = new System.Drawing.Point(48, 84);
            this.myLabel49.Name = "myLabel49";
            this.myLabel49.Size = new System.Drawing.Size(41, 12);
            this.myLabel49.TabIndex = 7;
            this.myLabel49.Text = "传真：";
            // 
            // DbItemManMobi5
            // 
            this.DbItemManMobi5.AutoSize = true;
            this.DbItemManMobi5.CanReadOnly = true;
            this.DbItemManMobi5.Location = new System.Drawing.Point(90, 68);
            this.DbItemManMobi5.Name = "DbItemManMobi5";
            this.DbItemManMobi5.Size = new System.Drawing.Size(11, 12);
            this.DbItemManMobi5.TabIndex = 6;
            this.DbItemManMobi5.Text = "*";
            // 
            // myLabel51
            // 
            this.myLabel51.AutoSize = true;
            this.myLabel51.CanReadOnly = true;
            this.myLabel51.ForeColor = System.Drawing.Color.Gray;
            this.myLabel51.Location = new System.Drawing.Point(48, 68);
            this.myLabel51.Name = "myLabel51";
            this.myLabel51.Size = new System.Drawing.Size(41, 12);
            this.myLabel51.TabIndex = 5;
            this.myLabel51.Text = "手机：";
            // 
            // DbItemManTel5
            // 
            this.DbItemManTel5.AutoSize = true;
            this.DbItemManTel5.CanReadOnly = true;
            this.DbItemManTel5.Location = new System.Drawing.Point(90, 52);
            this.DbItemManTel5.Name = "DbItemManTel5";
            this.DbItemManTel5.Size = new System.Drawing.Size(11, 12);
            this.DbItemManTel5.TabIndex = 4;
            this.DbItemManTel5.Text = "*";
            // 
            // myLabel53
            // 
            this.myLabel53.AutoSize = true;
            this.myLabel53.CanReadOnly = true;
            this.myLabel53.ForeColor = System.Drawing.Color.Gray;
            this.myLabel53.Location = new System.Drawing.Point(48, 52);
            this.myLabel53.Name = "myLabel53";
            this.myLabel53.Size = new System.Drawing.Size(41, 12);
            this.myLabel53.TabIndex = 3;
            this.myLabel53.Text = "电话：";
            // 
            // DbItemBusName5
            // 
            this.DbItemBusName5.AutoSize = true;
            this.DbItemBusName5.CanReadOnly = true;
            this.DbItemBusName5.Location = new System.Drawing.Point(46, 30);
            this.DbItemBusName5.Name = "DbItemBusName5";
            this.DbItemBusName5.Size = new System.Drawing.Size(41, 12);
            this.DbItemBusName5.TabIndex = 1;
            this.DbItemBusName5.Text = "深圳市";
            // 
            // DbItemManName5
            // 
            this.DbItemManName5.AutoSize = true;
            this.DbItemManName5.CanReadOnly = true;
            this.DbItemManName5.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbItemManName5.Location = new System.Drawing.Point(45, 9);
            this.DbItemManName5.Name = "DbItemManName5";
            this.DbItemManName5.Size = new System.Drawing.Size(44, 16);
            this.DbItemManName5.TabIndex = 0;
            this.DbItemManName5.Text = "Bill";
            // 
            // pMan4
            // 
            this.pMan4.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990105;
            this.pMan4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pMan4.Controls.Add(this.DbItemManMsn4);
            this.pMan4.Controls.Add(this.myLabel29);
            this.pMan4.Controls.Add(this.DbItemManQq4);
            this.pMan4.Controls.Add(this.myLabel31);
            this.pMan4.Controls.Add(this.DbItemManMail4);
            this.pMan4.Controls.Add(this.myLabel33);
            this.pMan4.Controls.Add(this.DbItemManFax4);
            this.pMan4.Controls.Add(this.myLabel35);
            this.pMan4.Controls.Add(this.DbItemManMobi4);
            this.pMan4.Controls.Add(this.myLabel37);
            this.pMan4.Controls.Add(this.DbItemManTel4);
            this.pMan4.Controls.Add(this.myLabel39);
            this.pMan4.Controls.Add(this.DbItemBusName4);
            this.pMan4.Controls.Add(this.DbItemManName4);
            this.pMan4.Location = new System.Drawing.Point(20, 195);
            this.pMan4.Name = "pMan4";
            this.pMan4.Size = new System.Drawing.Size(250, 150);
            this.pMan4.TabIndex = 26;
            // 
            // DbItemManMsn4
            // 
            this.DbItemManMsn4.AutoSize = true;
            this.DbItemManMsn4.CanReadOnly = true;
            this.DbItemManMsn4.Location = new System.Drawing.Point(90, 132);
            this.DbItemManMsn4.Name = "DbItemManMsn4";
            this.DbItemManMsn4.Size = new System.Drawing.Size(11, 12);
            this.DbItemManMsn4.TabIndex = 15;
            this.DbItemManMsn4.Text = "*";
            // 
            // myLabel29
            // 
            this.myLabel29.AutoSize = true;
            this.myLabel29.CanReadOnly = true;
            this.myLabel29.ForeColor = System.Drawing.Color.Gray;
            this.myLabel29.Location = new System.Drawing.Point(48, 132);
            this.myLabel29.Name = "myLabel29";
            this.myLabel29.Size = new System.Drawing.Size(35, 12);
            this.myLabel29.TabIndex = 14;
            this.myLabel29.Text = "MSN：";
            // 
            // DbItemManQq4
            // 
            this.DbItemManQq4.AutoSize = true;
            this.DbItemManQq4.CanReadOnly = true;
            this.DbItemManQq4.Location = new System.Drawing.Point(90, 116);
            this.DbItemManQq4.Name = "DbItemManQq4";
            this.DbItemManQq4.Size = new System.Drawing.Size(11, 12);
            this.DbItemManQq4.TabIndex = 13;
            this.DbItemManQq4.Text = "*";
            // 
            // myLabel31
            // 
            this.myLabel31.AutoSize = true;
            this.myLabel31.CanReadOnly = true;
            this.myLabel31.ForeColor = System.Drawing.Color.Gray;
            this.myLabel31.Location = new System.Drawing.Point(48, 116);
            this.myLabel31.Name = "myLabel31";
            this.myLabel31.Size = new System.Drawing.Size(41, 12);
            this.myLabel31.TabIndex = 12;
            this.myLabel31.Text = "QQ号：";
            // 
            // DbItemManMail4
            // 
            this.DbItemManMail4.AutoSize = true;
            this.DbItemManMail4.CanReadOnly = true;
            this.DbItemManMail4.Location = new System.Drawing.Point(90, 100);
            this.DbItemManMail4.Name = "DbItemManMail4";
            this.DbItemManMail4.Size = new System.Drawing.Size(11, 12);
            this.DbItemManMail4.TabIndex = 10;
            this.DbItemManMail4.Text = "*";
            // 
            // myLabel33
            // 
            this.myLabel33.AutoSize = true;
            this.myLabel33.CanReadOnly = true;
            this.myLabel33.ForeColor = System.Drawing.Color.Gray;
            this.myLabel33.Location = new System.Drawing.Point(48, 100);
            this.myLabel33.Name = "myLabel33";
            this.myLabel33.Size = new System.Drawing.Size(41, 12);
            this.myLabel33.TabIndex = 9;
            this.myLabel33.Text = "邮件：";
            // 
            // DbItemManFax4
            // 
            this.DbItemManFax4.AutoSize = true;
            this.DbItemManFax4.CanReadOnly = true;
            this.DbItemManFax4.Location = new System.Drawing.Point(90, 84);
            this.DbItemManFax4.Name = "DbItemManFax4";
            this.DbItemManFax4.Size = new System.Drawing.Size(11, 12);
            this.DbItemManFax4.TabIndex = 8;
            this.DbItemManFax4.Text = "*";
            // 
            // myLabel35
            // 
            this.myLabel35.AutoSize = true;
            this.myLabel35.CanReadOnly = true;
            this.myLabel35.ForeColor = System.Drawing.Color.Gray;
            this.myLabel35.Location = new System.Drawing.Point(48, 84);
            this.myLabel35.Name = "myLabel35";
            this.myLabel35.Size = new System.Drawing.Size(41, 12);
            this.myLabel35.TabIndex = 7;
            this.myLabel35.Text = "传真：";
            // 
            // DbItemManMobi4
            // 
            this.DbItemManMobi4.AutoSize = true;
            this.DbItemManMobi4.CanReadOnly = true;
            this.DbItemManMobi4.Location = new System.Drawing.Point(90, 68);
            this.DbItemManMobi4.Name = "DbItemManMobi4";
            this.DbItemManMobi4.Size = new System.Drawing.Size(11, 12);
            this.DbItemManMobi4.TabIndex = 6;
            this.DbItemManMobi4.Text = "*";
            // 
            // myLabel37
            // 
            this.myLabel37.AutoSize = true;
            this.myLabel37.CanReadOnly = true;
            this.myLabel37.ForeColor = System.Drawing.Color.Gray;
            this.myLabel37.Location = new System.Drawing.Point(48, 68);
            this.myLabel37.Name = "myLabel37";
            this.myLabel37.Size = new System.Drawing.Size(41, 12);
            this.myLabel37.TabIndex = 5;
            this.myLabel37.Text = "手机：";
            // 
            // DbItemManTel4
            // 
            this.DbItemManTel4.AutoSize = true;
            this.DbItemManTel4.CanReadOnly = true;
            this.DbItemManTel4.Location = new System.Drawing.Point(90, 52);
            this.DbItemManTel4.Name = "DbItemManTel4";
            this.DbItemManTel4.Size = new System.Drawing.Size(11, 12);
            this.DbItemManTel4.TabIndex = 4;
            this.DbItemManTel4.Text = "*";
            // 
            // myLabel39
            // 
            this.myLabel39.AutoSize = true;
            this.myLabel39.CanReadOnly = true;
            this.myLabel39.ForeColor = System.Drawing.Color.Gray;
            this.myLabel39.Location = new System.Drawing.Point(48, 52);
            this.myLabel39.Name = "myLabel39";
            this.myLabel39.Size = new System.Drawing.Size(41, 12);
            this.myLabel39.TabIndex = 3;
            this.myLabel39.Text = "电话：";
            // 
            // DbItemBusName4
            // 
            this.DbItemBusName4.AutoSize = true;
            this.DbItemBusName4.CanReadOnly = true;
            this.DbItemBusName4.Location = new System.Drawing.Point(46, 30);
            this.DbItemBusName4.Name = "DbItemBusName4";
            this.DbItemBusName4.Size = new System.Drawing.Size(41, 12);
            this.DbItemBusName4.TabIndex = 1;
            this.DbItemBusName4.Text = "深圳市";
            // 
            // DbItemManName4
            // 
            this.DbItemManName4.AutoSize = true;
            this.DbItemManName4.CanReadOnly = true;
            this.DbItemManName4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbItemManName4.Location = new System.Drawing.Point(45, 9);
            this.DbItemManName4.Name = "DbItemManName4";
            this.DbItemManName4.Size = new System.Drawing.Size(44, 16);
            this.DbItemManName4.TabIndex = 0;
            this.DbItemManName4.Text = "Bill";
            // 
            // pMan3
            // 
            this.pMan3.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990105;
            this.pMan3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pMan3.Controls.Add(this.DbItemManMsn3);
            this.pMan3.Controls.Add(this.myLabel10);
            this.pMan3.Controls.Add(this.DbItemManQq3);
            this.pMan3.Controls.Add(this.myLabel14);
            this.pMan3.Controls.Add(this.DbItemManMail3);
            this.pMan3.Controls.Add(this.myLabel18);
            this.pMan3.Controls.Add(this.DbItemManFax3);
            this.pMan3.Controls.Add(this.myLabel21);
            this.pMan3.Controls.Add(this.DbItemManMobi3);
            this.pMan3.Controls.Add(this.myLabel23);
            this.pMan3.Controls.Add(this.DbItemManTel3);
            this.pMan3.Controls.Add(this.myLabel25);
            this.pMan3.Controls.Add(this.DbItemBusName3);
            this.pMan3.Controls.Add(this.DbItemManName3);
            this.pMan3.Location = new System.Drawing.Point(574, 20);
            this.pMan3.Name = "pMan3";
            this.pMan3.Size = new System.Drawing.Size(250, 150);
            this.pMan3.TabIndex = 25;
            // 
            // DbItemManMsn3
            // 
            this.DbItemManMsn3.AutoSize = true;
            this.DbItemManMsn3.CanReadOnly = true;
            this.DbItemManMsn3.Location = new System.Drawing.Point(90, 132);
            this.DbItemManMsn3.Name = "DbItemManMsn3";
            this.DbItemManMsn3.Size = new System.Drawing.Size(11, 12);
            this.DbItemManMsn3.TabIndex = 15;
            this.DbItemManMsn3.Text = "*";
            // 
            // myLabel10
            // 
            this.myLabel10.AutoSize = true;
            this.myLabel10.CanReadOnly = true;
            this.myLabel10.ForeColor = System.Drawing.Color.Gray;
            this.myLabel10.Location = new System.Drawing.Point(48, 132);
            this.myLabel10.Name = "myLabel10";
            this.myLabel10.Size = new System.Drawing.Size(35, 12);
            this.myLabel10.TabIndex = 14;
            this.myLabel10.Text = "MSN：";
            // 
            // DbItemManQq3
            // 
            this.DbItemManQq3.AutoSize = true;
            this.DbItemManQq3.CanReadOnly = true;
            this.DbItemManQq3.Location = new System.Drawing.Point(90, 116);
            this.DbItemManQq3.Name = "DbItemManQq3";
            this.DbItemManQq3.Size = new System.Drawing.Size(11, 12);
            this.DbItemManQq3.TabIndex = 13;
            this.DbItemManQq3.Text = "*";
            // 
            // myLabel14
            // 
            this.myLabel14.AutoSize = true;
            this.myLabel14.CanReadOnly = true;
            this.myLabel14.ForeColor = System.Drawing.Color.Gray;
            this.myLabel14.Location = new System.Drawing.Point(48, 116);
            this.myLabel14.Name = "myLabel14";
            this.myLabel14.Size = new System.Drawing.Size(41, 12);
            this.myLabel14.TabIndex = 12;
            this.myLabel14.Text = "QQ号：";
            // 
            // DbItemManMail3
            // 
            this.DbItemManMail3.AutoSize = true;
            this.DbItemManMail3.CanReadOnly = true;
            this.DbItemManMail3.Location = new System.Drawing.Point(90, 100);
            this.DbItemManMail3.Name = "DbItemManMail3";
            this.DbItemManMail3.Size = new System.Drawing.Size(11, 12);
            this.DbItemManMail3.TabIndex = 10;
            this.DbItemManMail3.Text = "*";
            // 
            // myLabel18
            // 
            this.myLabel18.AutoSize = true;
            this.myLabel18.CanReadOnly = true;
            this.myLabel18.ForeColor = System.Drawing.Color.Gray;
            this.myLabel18.Location = new System.Drawing.Point(48, 100);
            this.myLabel18.Name = "myLabel18";
            this.myLabel18.Size = new System.Drawing.Size(41, 12);
            this.myLabel18.TabIndex = 9;
            this.myLabel18.Text = "邮件：";
            // 
            // DbItemManFax3
            // 
            this.DbItemManFax3.AutoSize = true;
            this.DbItemManFax3.CanReadOnly = true;
            this.DbItemManFax3.Location = new System.Drawing.Point(90, 84);
            this.DbItemManFax3.Name = "DbItemManFax3";
            this.DbItemManFax3.Size = new System.Drawing.Size(11, 12);
            this.DbItemManFax3.TabIndex = 8;
            this.DbItemManFax3.Text = "*";
            // 
            // myLabel21
            // 
            this.myLabel21.AutoSize = true;
            this.myLabel21.CanReadOnly = true;
            this.myLabel21.ForeColor = System.Drawing.Color.Gray;
            this.myLabel21.Location = new System.Drawing.Point(48, 84);
            this.myLabel21.Name = "myLabel21";
            this.myLabel21.Size = new System.Drawing.Size(41, 12);
            this.myLabel21.TabIndex = 7;
            this.myLabel21.Text = "传真：";
            // 
            // DbItemManMobi3
            // 
            this.DbItemManMobi3.AutoSize = true;
            this.DbItemManMobi3.CanReadOnly = true;
            this.DbItemManMobi3.Location = new System.Drawing.Point(90, 68);
            this.DbItemManMobi3.Name = "DbItemManMobi3";
            this.DbItemManMobi3.Size = new System.Drawing.Size(11, 12);
            this.DbItemManMobi3.TabIndex = 6;
            this.DbItemManMobi3.Text = "*";
            // 
            // myLabel23
            // 
            this.myLabel23.AutoSize = true;
            this.myLabel23.CanReadOnly = true;
            this.myLabel23.ForeColor = System.Drawing.Color.Gray;
            this.myLabel23.Location = new System.Drawing.Point(48, 68);
            this.myLabel23.Name = "myLabel23";
            this.myLabel23.Size = new System.Drawing.Size(41, 12);
            this.myLabel23.TabIndex = 5;
            this.myLabel23.Text = "手机：";
            // 
            // DbItemManTel3
            // 
            this.DbItemManTel3.AutoSize = true;
            this.DbItemManTel3.CanReadOnly = true;
            this.DbItemManTel3.Location = new System.Drawing.Point(90, 52);
            this.DbItemManTel3.Name = "DbItemManTel3";
            this.DbItemManTel3.Size = new System.Drawing.Size(11, 12);
            this.DbItemManTel3.TabIndex = 4;
            this.DbItemManTel3.Text = "*";
            // 
            // myLabel25
            // 
            this.myLabel25.AutoSize = true;
            this.myLabel25.CanReadOnly = true;
            this.myLabel25.ForeColor = System.Drawing.Color.Gray;
            this.myLabel25.Location = new System.Drawing.Point(48, 52);
            this.myLabel25.Name = "myLabel25";
            this.myLabel25.Size = new System.Drawing.Size(41, 12);
            this.myLabel25.TabIndex = 3;
            this.myLabel25.Text = "电话：";
            // 
            // DbItemBusName3
            // 
            this.DbItemBusName3.AutoSize = true;
            this.DbItemBusName3.CanReadOnly = true;
            this.DbItemBusName3.Location = new System.Drawing.Point(46, 30);
            this.DbItemBusName3.Name = "DbItemBusName3";
            this.DbItemBusName3.Size = new System.Drawing.Size(41, 12);
            this.DbItemBusName3.TabIndex = 1;
            this.DbItemBusName3.Text = "深圳市";
            // 
            // DbItemManName3
            // 
            this.DbItemManName3.AutoSize = true;
            this.DbItemManName3.CanReadOnly = true;
            this.DbItemManName3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbItemManName3.Location = new System.Drawing.Point(45, 9);
            this.DbItemManName3.Name = "DbItemManName3";
            this.DbItemManName3.Size = new System.Drawing.Size(44, 16);
            this.DbItemManName3.TabIndex = 0;
            this.DbItemManName3.Text = "Bill";
            // 
            // pMan2
            // 
            this.pMan2.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990105;
            this.pMan2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pMan2.Controls.Add(this.DbItemManMsn2);
            this.pMan2.Controls.Add(this.myLabel9);
            this.pMan2.Controls.Add(this.DbItemManQq2);
            this.pMan2.Controls.Add(this.myLabel11);
            this.pMan2.Controls.Add(this.DbItemManMail2);
            this.pMan2.Controls.Add(this.myLabel13);
            this.pMan2.Controls.Add(this.DbItemManFax2);
            this.pMan2.Controls.Add(this.myLabel15);
            this.pMan2.Controls.Add(this.DbItemManMobi2);
            this.pMan2.Controls.Add(this.myLabel17);
            this.pMan2.Controls.Add(this.DbItemManTel2);
            this.pMan2.Controls.Add(this.myLabel19);
            this.pMan2.Controls.Add(this.DbItemBusName2);
            this.pMan2.Controls.Add(this.DbItemManName2);
            this.pMan2.Location = new System.Drawing.Point(297, 20);
            this.pMan2.Name = "pMan2";
            this.pMan2.Size = new System.Drawing.Size(250, 150);
            this.pMan2.TabIndex = 24;
            // 
            // DbItemManMsn2
            // 
            this.DbItemManMsn2.AutoSize = true;
            this.DbItemManMsn2.CanReadOnly = true;
            this.DbItemManMsn2.Location = new System.Drawing.Point(90, 132);
            this.DbItemManMsn2.Name = "DbItemManMsn2";
            this.DbItemManMsn2.Size = new System.Drawing.Size(11, 12);
            this.DbItemManMsn2.TabIndex = 15;
            this.DbItemManMsn2.Text = "*";
            // 
            // myLabel9
            // 
            this.myLabel9.AutoSize = true;
            this.myLabel9.CanReadOnly = true;
            this.myLabel9.ForeColor = System.Drawing.Color.Gray;
            this.myLabel9.Location = new System.Drawing.Point(48, 132);
            this.myLabel9.Name = "myLabel9";
            this.myLabel9.Size = new System.Drawing.Size(35, 12);
            this.myLabel9.TabIndex = 14;
            this.myLabel9.Text = "MSN：";
            // 
            // DbItemManQq2
            // 
            this.DbItemManQq2.AutoSize = true;
            this.DbItemManQq2.CanReadOnly = true;
            this.DbItemManQq2.Location = new System.Drawing.Point(90, 116);
            this.DbItemManQq2.Name = "DbItemManQq2";
            this.DbItemManQq2.Size = new System.Drawing.Size(11, 12);
            this.DbItemManQq2.TabIndex = 13;
            this.DbItemManQq2.Text = "*";
            // 
            // myLabel11
            // 
            this.myLabel11.AutoSize = true;
            this.myLabel11.CanReadOnly = true;
            this.myLabel11.ForeColor = System.Drawing.Color.Gray;
            this.myLabel11.Location = new System.Drawing.Point(48, 116);
            this.myLabel11.Name = "myLabel11";
            this.myLabel11.Size = new System.Drawing.Size(41, 12);
            this.myLabel11.TabIndex = 12;
            this.myLabel11.Text = "QQ号：";
            // 
            // DbItemManMail2
            // 
            this.DbItemManMail2.AutoSize = true;
            this.DbItemManMail2.CanReadOnly = true;
            this.DbItemManMail2.Location = new System.Drawing.Point(90, 100);
            this.DbItemManMail2.Name = "DbItemManMail2";
            this.DbItemManMail2.Size = new System.Drawing.Size(11, 12);
            this.DbItemManMail2.TabIndex = 10;
            this.DbItemManMail2.Text = "*";
            // 
            // myLabel13
            // 
            this.myLabel13.AutoSize = true;
            this.myLabel13.CanReadOnly = true;
            this.myLabel13.ForeColor = System.Drawing.Color.Gray;
            this.myLabel13.Location = new System.Drawing.Point(48, 100);
            this.myLabel13.Name = "myLabel13";
            this.myLabel13.Size = new System.Drawing.Size(41, 12);
            this.myLabel13.TabIndex = 9;
            this.myLabel13.Text = "邮件：";
            // 
            // DbItemManFax2
            // 
            this.DbItemManFax2.AutoSize = true;
            this.DbItemManFax2.CanReadOnly = true;
            this.DbItemManFax2.Location = new System.Drawing.Point(90, 84);
            this.DbItemManFax2.Name = "DbItemManFax2";
            this.DbItemManFax2.Size = new System.Drawing.Size(11, 12);
            this.DbItemManFax2.TabIndex = 8;
            this.DbItemManFax2.Text = "*";
            // 
            // myLabel15
            // 
            this.myLabel15.AutoSize = true;
            this.myLabel15.CanReadOnly = true;
            this.myLabel15.ForeColor = System.Drawing.Color.Gray;
            this.myLabel15.Location = new System.Drawing.Point(48, 84);
            this.myLabel15.Name = "myLabel15";
            this.myLabel15.Size = new System.Drawing.Size(41, 12);
            this.myLabel15.TabIndex = 7;
            this.myLabel15.Text = "传真：";
            // 
            // DbItemManMobi2
            // 
            this.DbItemManMobi2.AutoSize = true;
            this.DbItemManMobi2.CanReadOnly = true;
            this.DbItemManMobi2.Location = new System.Drawing.Point(90, 68);
            this.DbItemManMobi2.Name = "DbItemManMobi2";
            this.DbItemManMobi2.Size = new System.Drawing.Size(11, 12);
            this.DbItemManMobi2.TabIndex = 6;
            this.DbItemManMobi2.Text = "*";
            // 
            // myLabel17
            // 
            this.myLabel17.AutoSize = true;
            this.myLabel17.CanReadOnly = true;
            this.myLabel17.ForeColor = System.Drawing.Color.Gray;
            this.myLabel17.Location = new System.Drawing.Point(48, 68);
            this.myLabel17.Name = "myLabel17";
            this.myLabel17.Size = new System.Drawing.Size(41, 12);
            this.myLabel17.TabIndex = 5;
            this.myLabel17.Text = "手机：";
            // 
            // DbItemManTel2
            // 
            this.DbItemManTel2.AutoSize = true;
            this.DbItemManTel2.CanReadOnly = true;
            this.DbItemManTel2.Location = new System.Drawing.Point(90, 52);
            this.DbItemManTel2.Name = "DbItemManTel2";
            this.DbItemManTel2.Size = new System.Drawing.Size(11, 12);
            this.DbItemManTel2.TabIndex = 4;
            this.DbItemManTel2.Text = "*";
            // 
            // myLabel19
            // 
            this.myLabel19.AutoSize = true;
            this.myLabel19.CanReadOnly = true;
            this.myLabel19.ForeColor = System.Drawing.Color.Gray;
            this.myLabel19.Location = new System.Drawing.Point(48, 52);
            this.myLabel19.Name = "myLabel19";
            this.myLabel19.Size = new System.Drawing.Size(41, 12);
            this.myLabel19.TabIndex = 3;
            this.myLabel19.Text = "电话：";
            // 
            // DbItemBusName2
            // 
            this.DbItemBusName2.AutoSize = true;
            this.DbItemBusName2.CanReadOnly = true;
            this.DbItemBusName2.Location = new System.Drawing.Point(46, 30);
            this.DbItemBusName2.Name = "DbItemBusName2";
            this.DbItemBusName2.Size = new System.Drawing.Size(41, 12);
            this.DbItemBusName2.TabIndex = 1;
            this.DbItemBusName2.Text = "深圳市";
            // 
            // DbItemManName2
            // 
            this.DbItemManName2.AutoSize = true;
            this.DbItemManName2.CanReadOnly = true;
            this.DbItemManName2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbItemManName2.Location = new System.Drawing.Point(45, 9);
            this.DbItemManName2.Name = "DbItemManName2";
            this.DbItemManName2.Size = new System.Drawing.Size(44, 16);
            this.DbItemManName2.TabIndex = 0;
            this.DbItemManName2.Text = "Bill";
            // 
            // pMan1
            // 
            this.pMan1.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990105;
            this.pMan1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pMan1.Controls.Add(this.DbItemManMsn1);
            this.pMan1.Controls.Add(this.myLabel8);
            this.pMan1.Controls.Add(this.DbItemManQq1);
            this.pMan1.Controls.Add(this.myLabel7);
            this.pMan1.Controls.Add(this.DbItemManMail1);
            this.pMan1.Controls.Add(this.lDbItemMail);
            this.pMan1.Controls.Add(this.DbItemManFax1);
            this.pMan1.Controls.Add(this.lDbItemFax);
            this.pMan1.Controls.Add(this.DbItemManMobi1);
            this.pMan1.Controls.Add(this.lDbItemMobi);
            this.pMan1.Controls.Add(this.DbItemManTel1);
            this.pMan1.Controls.Add(this.lDbItemTel);
            this.pMan1.Controls.Add(this.DbItemBusName1);
            this.pMan1.Controls.Add(this.DbItemManName1);
            this.pMan1.Location = new System.Drawing.Point(20, 20);
            this.pMan1.Name = "pMan1";
            this.pMan1.Size = new System.Drawing.Size(250, 150);
            this.pMan1.TabIndex = 23;
            // 
            // DbItemManMsn1
            // 
            this.DbItemManMsn1.AutoSize = true;
            this.DbItemManMsn1.CanReadOnly = true;
            this.DbItemManMsn1.Location = new System.Drawing.Point(90, 132);
            this.DbItemManMsn1.Name = "DbItemManMsn1";
            this.DbItemManMsn1.Size = new System.Drawing.Size(11, 12);
            this.DbItemManMsn1.TabIndex = 15;
            this.DbItemManMsn1.Text = "*";
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.ForeColor = System.Drawing.Color.Gray;
            this.myLabel8.Location = new System.Drawing.Point(48, 132);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(35, 12);
            this.myLabel8.TabIndex = 14;
            this.myLabel8.Text = "MSN：";
            // 
            // DbItemManQq1
            // 
            this.DbItemManQq1.AutoSize = true;
            this.DbItemManQq1.CanReadOnly = true;
            this.DbItemManQq1.Location = new System.Drawing.Point(90, 116);
            this.DbItemManQq1.Name = "DbItemManQq1";
            this.DbItemManQq1.Size = new System.Drawing.Size(11, 12);
            this.DbItemManQq1.TabIndex = 13;
            this.DbItemManQq1.Text = "*";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.ForeColor = System.Drawing.Color.Gray;
            this.myLabel7.Location = new System.Drawing.Point(48, 116);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(41, 12);
            this.myLabel7.TabIndex = 12;
            this.myLabel7.Text = "QQ号：";
            // 
            // DbItemManMail1
            // 
            this.DbItemManMail1.AutoSize = true;
            this.DbItemManMail1.CanReadOnly = true;
            this.DbItemManMail1.Location = new System.Drawing.Point(90, 100);
            this.DbItemManMail1.Name = "DbItemManMail1";
            this.DbItemManMail1.Size = new System.Drawing.Size(11, 12);
            this.DbItemManMail1.TabIndex = 10;
            this.DbItemManMail1.Text = "*";
            // 
            // lDbItemMail
            // 
            this.lDbItemMail.AutoSize = true;
            this.lDbItemMail.CanReadOnly = true;
            this.lDbItemMail.ForeColor = System.Drawing.Color.Gray;
            this.lDbItemMail.Location = new System.Drawing.Point(48, 100);
            this.lDbItemMail.Name = "lDbItemMail";
            this.lDbItemMail.Size = new System.Drawing.Size(41, 12);
            this.lDbItemMail.TabIndex = 9;
            this.lDbItemMail.Text = "邮件：";
            // 
            // DbItemManFax1
            // 
            this.DbItemManFax1.AutoSize = true;
            this.DbItemManFax1.CanReadOnly = true;
            this.DbItemManFax1.Location = new System.Drawing.Point(90, 84);
            this.DbItemManFax1.Name = "DbItemManFax1";
            this.DbItemManFax1.Size = new System.Drawing.Size(11, 12);
            this.DbItemManFax1.TabIndex = 8;
            this.DbItemManFax1.Text = "*";
            // 
            // lDbItemFax
            // 
            this.lDbItemFax.AutoSize = true;
            this.lDbItemFax.CanReadOnly = true;
            this.lDbItemFax.ForeColor = System.Drawing.Color.Gray;
            this.lDbItemFax.Location = new System.Drawing.Point(48, 84);
            this.lDbItemFax.Name = "lDbItemFax";
            this.lDbItemFax.Size = new System.Drawing.Size(41, 12);
            this.lDbItemFax.TabIndex = 7;
            this.lDbItemFax.Text = "传真：";
            // 
            // DbItemManMobi1
            // 
            this.DbItemManMobi1.AutoSize = true;
            this.DbItemManMobi1.CanReadOnly = true;
            this.DbItemManMobi1.Location = new System.Drawing.Point(90, 68);
            this.DbItemManMobi1.Name = "DbItemManMobi1";
            this.DbItemManMobi1.Size = new System.Drawing.Size(11, 12);
            this.DbItemManMobi1.TabIndex = 6;
            this.DbItemManMobi1.Text = "*";
            // 
            // lDbItemMobi
            // 
            this.lDbItemMobi.AutoSize = true;
            this.lDbItemMobi.CanReadOnly = true;
            this.lDbItemMobi.ForeColor = System.Drawing.Color.Gray;
            this.lDbItemMobi.Location = new System.Drawing.Point(48, 68);
            this.lDbItemMobi.Name = "lDbItemMobi";
            this.lDbItemMobi.Size = new System.Drawing.Size(41, 12);
            this.lDbItemMobi.TabIndex = 5;
            this.lDbItemMobi.Text = "手机：";
            // 
            // DbItemManTel1
            // 
            this.DbItemManTel1.AutoSize = true;
            this.DbItemManTel1.CanReadOnly = true;
            this.DbItemManTel1.Location = new System.Drawing.Point(90, 52);
            this.DbItemManTel1.Name = "DbItemManTel1";
            this.DbItemManTel1.Size = new System.Drawing.Size(11, 12);
            this.DbItemManTel1.TabIndex = 4;
            this.DbItemManTel1.Text = "*";
            // 
            // lDbItemTel
            // 
            this.lDbItemTel.AutoSize = true;
            this.lDbItemTel.CanReadOnly = true;
            this.lDbItemTel.ForeColor = System.Drawing.Color.Gray;
            this.lDbItemTel.Location = new System.Drawing.Point(48, 52);
            this.lDbItemTel.Name = "lDbItemTel";
            this.lDbItemTel.Size = new System.Drawing.Size(41, 12);
            this.lDbItemTel.TabIndex = 3;
            this.lDbItemTel.Text = "电话：";
            // 
            // DbItemBusName1
            // 
            this.DbItemBusName1.AutoSize = true;
            this.DbItemBusName1.CanReadOnly = true;
            this.DbItemBusName1.Location = new System.Drawing.Point(46, 30);
            this.DbItemBusName1.Name = "DbItemBusName1";
            this.DbItemBusName1.Size = new System.Drawing.Size(41, 12);
            this.DbItemBusName1.TabIndex = 1;
            this.DbItemBusName1.Text = "深圳市";
            // 
            // DbItemManName1
            // 
            this.DbItemManName1.AutoSize = true;
            this.DbItemManName1.CanReadOnly = true;
            this.DbItemManName1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbItemManName1.Location = new System.Drawing.Point(45, 9);
            this.DbItemManName1.Name = "DbItemManName1";
            this.DbItemManName1.Size = new System.Drawing.Size(44, 16);
            this.DbItemManName1.TabIndex = 0;
            this.DbItemManName1.Text = "Bill";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.myPanel4);
            this.tabPage3.Controls.Add(this.myPanel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 4);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(889, 448);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // myPanel4
            // 
            this.myPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel4.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.myPanel4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.myPanel4.CanReadOnly = true;
            this.myPanel4.Controls.Add(this.radioButton1);
            this.myPanel4.Controls.Add(this.myLabel3);
            this.myPanel4.Controls.Add(this.radioButton2);
            this.myPanel4.Controls.Add(this.myLabel4);
            this.myPanel4.Controls.Add(this.myTextBox1);
            this.myPanel4.Controls.Add(this.myLabel5);
            this.myPanel4.Controls.Add(this.myButton1);
            this.myPanel4.Controls.Add(this.myTextBox2);
            this.myPanel4.Controls.Add(this.myNumericUpDown1);
            this.myPanel4.Location = new System.Drawing.Point(680, 3);
            this.myPanel4.MouseDownImage = null;
            this.myPanel4.MouseEnterImage = null;
            this.myPanel4.Name = "myPanel4";
            this.myPanel4.Size = new System.Drawing.Size(208, 442);
            this.myPanel4.TabIndex = 17;
            this.myPanel4.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(64, 12);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(47, 16);
            this.radioButton1.TabIndex = 10;
            this.radioButton1.Text = "投票";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // myLabel3
            // 
            this.myLabel3.AutoSize = true;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.Location = new System.Drawing.Point(6, 157);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(125, 12);
            this.myLabel3.TabIndex = 15;
            this.myLabel3.Text = "评论内容或投票主题：";
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Checked = true;
            this.radioButton2.Location = new System.Drawing.Point(11, 12);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(47, 16);
            this.radioButton2.TabIndex = 9;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "评论";
            this.radioButton2.UseVisualStyleBackColor = true;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.Location = new System.Drawing.Point(5, 38);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(191, 12);
            this.myLabel4.TabIndex = 13;
            this.myLabel4.Text = "投票时的候选项目(多项用,分隔)：";
            // 
            // myTextBox1
            // 
            this.myTextBox1.CanReadOnly = true;
            this.myTextBox1.Enabled = false;
            this.myTextBox1.Location = new System.Drawing.Point(6, 53);
            this.myTextBox1.Multiline = true;
            this.myTextBox1.Name = "myTextBox1";
            this.myTextBox1.Size = new System.Drawing.Size(191, 50);
            this.myTextBox1.TabIndex = 10;
            // 
            // myLabel5
            // 
            this.myLabel5.AutoSize = true;
            this.myLabel5.CanReadOnly = true;
            this.myLabel5.Location = new System.Drawing.Point(4, 112);
            this.myLabel5.Name = "myLabel5";
            this.myLabel5.Size = new System.Drawing.Size(119, 12);
            this.myLabel5.TabIndex = 12;
            this.myLabel5.Text = "投票时每次可选几项?";
            // 
            // myButton1
            // 
            this.myButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.myButton1.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.myButton1.CanReadOnly = true;
            this.myButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.myButton1.Location = new System.Drawing.Point(6, 409);
            this.myButton1.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.myButton1.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.myButton1.Name = "myButton1";
            this.myButton1.Selected = false;
            this.myButton1.Size = new System.Drawing.Size(95, 28);
            this.myButton1.TabIndex = 5;
            this.myButton1.Text = "发布";
            this.myButton1.TransparentColor = System.Drawing.Color.Transparent;
            this.myButton1.UseVisualStyleBackColor = true;
            // 
            // myTextBox2
            // 
            this.myTextBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myTextBox2.CanReadOnly = true;
            this.myTextBox2.Location = new System.Drawing.Point(6, 172);
            this.myTextBox2.Multiline = true;
            this.myTextBox2.Name = "myTextBox2";
            this.myTextBox2.Size = new System.Drawing.Size(191, 233);
            this.myTextBox2.TabIndex = 6;
            // 
            // myNumericUpDown1
            // 
            this.myNumericUpDown1.CanReadOnly = true;
            this.myNumericUpDown1.Enabled = false;
            this.myNumericUpDown1.Location = new System.Drawing.Point(6, 127);
            this.myNumericUpDown1.Name = "myNumericUpDown1";
            this.myNumericUpDown1.Size = new System.Drawing.Size(190, 21);
            this.myNumericUpDown1.TabIndex = 9;
            // 
            // myPanel3
            // 
            this.myPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.myPanel3.CanReadOnly = true;
            this.myPanel3.Controls.Add(this.webBrowser1);
            this.myPanel3.Location = new System.Drawing.Point(4, 3);
            this.myPanel3.MouseDownImage = null;
            this.myPanel3.MouseEnterImage = null;
            this.myPanel3.Name = "myPanel3";
            this.myPanel3.Size = new System.Drawing.Size(670, 439);
            this.myPanel3.TabIndex = 16;
            this.myPanel3.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(670, 439);
            this.webBrowser1.TabIndex = 4;
            // 
            // pFrame
            // 
            this.pFrame.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.pFrame.CanReadOnly = true;
            this.pFrame.Controls.Add(this.tabMain);
            this.pFrame.Controls.Add(this.pMenu);
            this.pFrame.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pFrame.Location = new System.Drawing.Point(0, 0);
            this.pFrame.MouseDownImage = null;
            this.pFrame.MouseEnterImage = null;
            this.pFrame.Name = "pFrame";
            this.pFrame.Size = new System.Drawing.Size(900, 500);
            this.pFrame.TabIndex = 24;
            this.pFrame.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pMenu
            // 
            this.pMenu.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990109;
            this.pMenu.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.pMenu.CanReadOnly = true;
            this.pMenu.Controls.Add(this.tsMenu);
            this.pMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pMenu.Location = new System.Drawing.Point(0, 0);
            this.pMenu.MouseDownImage = null;
            this.pMenu.MouseEnterImage = null;
            this.pMenu.Name = "pMenu";
            this.pMenu.Size = new System.Drawing.Size(900, 27);
            this.pMenu.TabIndex = 22;
            this.pMenu.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tsMenu
            // 
            this.tsMenu.BackColor = System.Drawing.Color.Transparent;
            this.tsMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbTab1,
            this.tss1,
            this.tsbTab2,
            this.tss2,
            this.tsbTab3});
            this.tsMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsMenu.Location = new System.Drawing.Point(14, 3);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenu.Size = new System.Drawing.Size(228, 27);
            this.tsMenu.TabIndex = 9;
            this.tsMenu.Text = "toolStrip1";
            this.tsMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMenu_ItemClicked);
            // 
            // tsbTab1
            // 
            this.tsbTab1.AutoSize = false;
            this.tsbTab1.CanReadOnly = true;
            this.tsbTab1.Checked = true;
            this.tsbTab1.CheckOnClick = true;
            this.tsbTab1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbTab1.Image = global::GARDAREX.Mail.Properties.Resources._990224;
            this.tsbTab1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTab1.Name = "tsbTab1";
            this.tsbTab1.Size = new System.Drawing.Size(70, 24);
            this.tsbTab1.Text = "表单";
            // 
            // tss1
            // 
            this.tss1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tss1.Name = "tss1";
            this.tss1.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbTab2
            // 
            this.tsbTab2.AutoSize = false;
            this.tsbTab2.CanReadOnly = true;
            this.tsbTab2.CheckOnClick = true;
            this.tsbTab2.Image = global::GARDAREX.Mail.Properties.Resources._990373;
            this.tsbTab2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTab2.Name = "tsbTab2";
            this.tsbTab2.Size = new System.Drawing.Size(70, 22);
            this.tsbTab2.Text = "名片";
            // 
            // tss2
            // 
            this.tss2.Name = "tss2";
            this.tss2.Size = new System.Drawing.Size(6, 23);
            // 
            // tsbTab3
            // 
            this.tsbTab3.AutoSize = false;
            this.tsbTab3.CanReadOnly = true;
            this.tsbTab3.CheckOnClick = true;
            this.tsbTab3.Image = global::GARDAREX.Mail.Properties.Resources._990250;
            this.tsbTab3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbTab3.Name = "tsbTab3";
            this.tsbTab3.Size = new System.Drawing.Size(70, 22);
            this.tsbTab3.Text = "评论";
            // 
            // myPanel2
            // 
            this.myPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.myPanel2.CanReadOnly = true;
            this.myPanel2.Controls.Add(this.webBrowserNote);
            this.myPanel2.Location = new System.Drawing.Point(4, 3);
            this.myPanel2.MouseDownImage = null;
            this.myPanel2.MouseEnterImage = null;
            this.myPanel2.Name = "myPanel2";
            this.myPanel2.Size = new System.Drawing.Size(664, 426);
            this.myPanel2.TabIndex = 15;
            this.myPanel2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // webBrowserNote
            // 
            this.webBrowserNote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.webBrowserNote.Location = new System.Drawing.Point(3, 1);
            this.webBrowserNote.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowserNote.Name = "webBrowserNote";
            this.webBrowserNote.Size = new System.Drawing.Size(658, 420);
            this.webBrowserNote.TabIndex = 4;
            // 
            // myPanel1
            // 
            this.myPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myPanel1.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
            this.myPanel1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.myPanel1.CanReadOnly = true;
            this.myPanel1.Controls.Add(this.DbNoteType2);
            this.myPanel1.Controls.Add(this.lDbNoteText);
            this.myPanel1.Controls.Add(this.DbNoteType1);
            this.myPanel1.Controls.Add(this.myLabel2);
            this.myPanel1.Controls.Add(this.DbNoteItem);
            this.myPanel1.Controls.Add(this.myLabel1);
            this.myPanel1.Controls.Add(this.bNote);
            this.myPanel1.Controls.Add(this.DbNoteText);
            this.myPanel1.Controls.Add(this.DbNoteNums);
            this.myPanel1.Location = new System.Drawing.Point(674, 3);
            this.myPanel1.MouseDownImage = null;
            this.myPanel1.MouseEnterImage = null;
            this.myPanel1.Name = "myPanel1";
            this.myPanel1.Size = new System.Drawing.Size(208, 426);
            this.myPanel1.TabIndex = 8;
            this.myPanel1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DbNoteType2
            // 
            this.DbNoteType2.AutoSize = true;
            this.DbNoteType2.Location = new System.Drawing.Point(64, 12);
            this.DbNoteType2.Name = "DbNoteType2";
            this.DbNoteType2.Size = new System.Drawing.Size(47, 16);
            this.DbNoteType2.TabIndex = 10;
            this.DbNoteType2.Text = "投票";
            this.DbNoteType2.UseVisualStyleBackColor = true;
            // 
            // lDbNoteText
            // 
            this.lDbNoteText.AutoSize = true;
            this.lDbNoteText.CanReadOnly = true;
            this.lDbNoteText.Location = new System.Drawing.Point(6, 157);
            this.lDbNoteText.Name = "lDbNoteText";
            this.lDbNoteText.Size = new System.Drawing.Size(125, 12);
            this.lDbNoteText.TabIndex = 15;
            this.lDbNoteText.Text = "评论内容或投票主题：";
            // 
            // DbNoteType1
            // 
            this.DbNoteType1.AutoSize = true;
            this.DbNoteType1.Checked = true;
            this.DbNoteType1.Location = new System.Drawing.Point(11, 12);
            this.DbNoteType1.Name = "DbNoteType1";
            this.DbNoteType1.Size = new System.Drawing.Size(47, 16);
            this.DbNoteType1.TabIndex = 9;
            this.DbNoteType1.TabStop = true;
            this.DbNoteType1.Text = "评论";
            this.DbNoteType1.UseVisualStyleBackColor = true;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.Location = new System.Drawing.Point(5, 38);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(191, 12);
            this.myLabel2.TabIndex = 13;
            this.myLabel2.Text = "投票时的候选项目(多项用,分隔)：";
            // 
            // DbNoteItem
            // 
            this.DbNoteItem.CanReadOnly = true;
            this.DbNoteItem.Enabled = false;
            this.DbNoteItem.Location = new System.Drawing.Point(6, 53);
            this.DbNoteItem.Multiline = true;
            this.DbNoteItem.Name = "DbNoteItem";
            this.DbNoteItem.Size = new System.Drawing.Size(191, 50);
            this.DbNoteItem.TabIndex = 10;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.Location = new System.Drawing.Point(4, 112);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(119, 12);
            this.myLabel1.TabIndex = 12;
            this.myLabel1.Text = "投票时每次可选几项?";
            // 
            // bNote
            // 
            this.bNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bNote.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bNote.CanReadOnly = true;
            this.bNote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bNote.Location = new System.Drawing.Point(6, 393);
            this.bNote.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bNote.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bNote.Name = "bNote";
            this.bNote.Selected = false;
            this.bNote.Size = new System.Drawing.Size(95, 28);
            this.bNote.TabIndex = 5;
            this.bNote.Text = "发布";
            this.bNote.TransparentColor = System.Drawing.Color.Transparent;
            this.bNote.UseVisualStyleBackColor = true;
            // 
            // DbNoteText
            // 
            this.DbNoteText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbNoteText.CanReadOnly = true;
            this.DbNoteText.Location = new System.Drawing.Point(6, 172);
            this.DbNoteText.Multiline = true;
            this.DbNoteText.Name = "DbNoteText";
            this.DbNoteText.Size = new System.Drawing.Size(191, 217);
            this.DbNoteText.TabIndex = 6;
            // 
            // DbNoteNums
            // 
            this.DbNoteNums.CanReadOnly = true;
            this.DbNoteNums.Enabled = false;
            this.DbNoteNums.Location = new System.Drawing.Point(6, 127);
            this.DbNoteNums.Name = "DbNoteNums";
            this.DbNoteNums.Size = new System.Drawing.Size(135, 21);
            this.DbNoteNums.TabIndex = 9;
            // 
            // reportViewer1
            // 
            this.reportViewer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.reportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.reportViewer1.Location = new System.Drawing.Point(3, 54);
            this.reportViewer1.Name = "reportViewer1";
            this.reportViewer1.ShowDocumentMapButton = false;
            this.reportViewer1.ShowToolBar = false;
            this.reportViewer1.Size = new System.Drawing.Size(883, 391);
            this.reportViewer1.TabIndex = 17;
            // 
            // PageItemDoc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pFrame);
            this.Name = "PageItemDoc";
            this.Size = new System.Drawing.Size(900, 500);
            this.Load += new System.EventHandler(this.PageItemDoc_Load);
            this.tabMain.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pImage)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.pMan6.ResumeLayout(false);
            this.pMan6.PerformLayout();
            this.pMan5.ResumeLayout(false);
            this.pMan5.PerformLayout();
            this.pMan4.ResumeLayout(false);
            this.pMan4.PerformLayout();
            this.pMan3.ResumeLayout(false);
            this.pMan3.PerformLayout();
            this.pMan2.ResumeLayout(false);
            this.pMan2.PerformLayout();
            this.pMan1.ResumeLayout(false);
            this.pMan1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.myPanel4.ResumeLayout(false);
            this.myPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.myNumericUpDown1)).EndInit();
            this.myPanel3.ResumeLayout(false);
            this.pFrame.ResumeLayout(false);
            this.pMenu.ResumeLayout(false);
            this.pMenu.PerformLayout();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.myPanel2.ResumeLayout(false);
            this.myPanel1.ResumeLayout(false);
            this.myPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbNoteNums)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Win.MyLabel DbItemDesc;
        private System.Windows.Forms.PictureBox pImage;
        private Win.MyLabel DbItemName;
        private Win.MyPanel pMenu;
        private System.Windows.Forms.ToolStrip tsMenu;
        private Win.MyTabControl tabMain;
        private System.Windows.Forms.TabPage tabPage1;
        private Win.MyLabel lLine;
        private Win.MyPanel pFrame;
        private Win.MyToolStripButton tsbTab1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ToolStripSeparator tss1;
        private Win.MyToolStripButton tsbTab2;
        private System.Windows.Forms.ToolStripSeparator tss2;
        private Win.MyToolStripButton tsbTab3;
        private System.Windows.Forms.TabPage tabPage3;
        private Win.MyPanel myPanel2;
        private System.Windows.Forms.WebBrowser webBrowserNote;
        private Win.MyPanel myPanel1;
        private System.Windows.Forms.RadioButton DbNoteType2;
        private Win.MyLabel lDbNoteText;
        private System.Windows.Forms.RadioButton DbNoteType1;
        private Win.MyLabel myLabel2;
        private Win.MyTextBox DbNoteItem;
        private Win.MyLabel myLabel1;
        private Win.MyButton bNote;
        private Win.MyTextBox DbNoteText;
        private Win.MyNumericUpDown DbNoteNums;
        private Win.MyPanel myPanel3;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private Win.MyPanel myPanel4;
        private System.Windows.Forms.RadioButton radioButton1;
        private Win.MyLabel myLabel3;
        private System.Windows.Forms.RadioButton radioButton2;
        private Win.MyLabel myLabel4;
        private Win.MyTextBox myTextBox1;
        private Win.MyLabel myLabel5;
        private Win.MyButton myButton1;
        private Win.MyTextBox myTextBox2;
        private Win.MyNumericUpDown myNumericUpDown1;
        private System.Windows.Forms.Panel pMan1;
        private Win.MyLabel DbItemManMail1;
        private Win.MyLabel lDbItemMail;
        private Win.MyLabel DbItemManFax1;
        private Win.MyLabel lDbItemFax;
        private Win.MyLabel DbItemManMobi1;
        private Win.MyLabel lDbItemMobi;
        private Win.MyLabel DbItemManTel1;
        private Win.MyLabel lDbItemTel;
        private Win.MyLabel DbItemBusName1;
        private Win.MyLabel DbItemManName1;
        private Win.MyLabel DbItemManMsn1;
        private Win.MyLabel myLabel8;
        private Win.MyLabel DbItemManQq1;
        private Win.MyLabel myLabel7;
        private System.Windows.Forms.Panel pMan2;
        private Win.MyLabel DbItemManMsn2;
        private Win.MyLabel myLabel9;
        private Win.MyLabel DbItemManQq2;
        private Win.MyLabel myLabel11;
        private Win.MyLabel DbItemManMail2;
        private Win.MyLabel myLabel13;
        private Win.MyLabel DbItemManFax2;
        private Win.MyLabel myLabel15;
        private Win.MyLabel DbItemManMobi2;
        private Win.MyLabel myLabel17;
        private Win.MyLabel DbItemManTel2;
        private Win.MyLabel myLabel19;
        private Win.MyLabel DbItemBusName2;
        private Win.MyLabel DbItemManName2;
        private System.Windows.Forms.Panel pMan3;
        private Win.MyLabel DbItemManMsn3;
        private Win.MyLabel myLabel10;
        private Win.MyLabel DbItemManQq3;
        private Win.MyLabel myLabel14;
        private Win.MyLabel DbItemManMail3;
        private Win.MyLabel myLabel18;
        private Win.MyLabel DbItemManFax3;
        private Win.MyLabel myLabel21;
        private Win.MyLabel DbItemManMobi3;
        private Win.MyLabel myLabel23;
        private Win.MyLabel DbItemManTel3;
        private Win.MyLabel myLabel25;
        private Win.MyLabel DbItemBusName3;
        private Win.MyLabel DbItemManName3;
        private System.Windows.Forms.Panel pMan6;
        private Win.MyLabel DbItemManMsn6;
        private Win.MyLabel myLabel57;
        private Win.MyLabel DbItemManQq6;
        private Win.MyLabel myLabel59;
        private Win.MyLabel DbItemManMail6;
        private Win.MyLabel myLabel61;
        private Win.MyLabel DbItemManFax6;
        private Win.MyLabel myLabel63;
        private Win.MyLabel DbItemManMobi6;
        private Win.MyLabel myLabel65;
        private Win.MyLabel DbItemManTel6;
        private Win.MyLabel myLabel67;
        private Win.MyLabel DbItemBusName6;
        private Win.MyLabel DbItemManName6;
        private System.Windows.Forms.Panel pMan5;
        private Win.MyLabel DbItemManMsn5;
        private Win.MyLabel myLabel43;
        private Win.MyLabel DbItemManQq5;
        private Win.MyLabel myLabel45;
        private Win.MyLabel DbItemManMail5;
        private Win.MyLabel myLabel47;
        private Win.MyLabel DbItemManFax5;
        private Win.MyLabel myLabel49;
        private Win.MyLabel DbItemManMobi5;
        private Win.MyLabel myLabel51;
        private Win.MyLabel DbItemManTel5;
        private Win.MyLabel myLabel53;
        private Win.MyLabel DbItemBusName5;
        private Win.MyLabel DbItemManName5;
        private System.Windows.Forms.Panel pMan4;
        private Win.MyLabel DbItemManMsn4;
        private Win.MyLabel myLabel29;
        private Win.MyLabel DbItemManQq4;
        private Win.MyLabel myLabel31;
        private Win.MyLabel DbItemManMail4;
        private Win.MyLabel myLabel33;
        private Win.MyLabel DbItemManFax4;
        private Win.MyLabel myLabel35;
        private Win.MyLabel DbItemManMobi4;
        private Win.MyLabel myLabel37;
        private Win.MyLabel DbItemManTel4;
        private Win.MyLabel myLabel39;
        private Win.MyLabel DbItemBusName4;
        private Win.MyLabel DbItemManName4;
        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;



    }
}
