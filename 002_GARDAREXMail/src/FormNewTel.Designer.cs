namespace GARDAREX.Mail
{
	partial class FormNewTel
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
			this.lLine = new System.Windows.Forms.Label();
			this.DbMailBody = new GARDAREX.Win.MyRichHtmlBox();
			this.bMailAtta = new GARDAREX.Win.MyButton();
			this.DbMailSubject = new GARDAREX.Win.MyTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panel3 = new GARDAREX.Win.MyPanel();
			this.lvAttachment = new GARDAREX.Win.MyListView();
			this.cmsAtta = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmAttaOpen = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmAttaSave = new System.Windows.Forms.ToolStripMenuItem();
			this.tssAtta1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsmAttaDel = new System.Windows.Forms.ToolStripMenuItem();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.panel4 = new GARDAREX.Win.MyPanel();
			this.flowHead = new System.Windows.Forms.FlowLayoutPanel();
			this.bSend = new GARDAREX.Win.MyButton();
			this.pHead = new GARDAREX.Win.MyPanel();
			this.tsHead = new System.Windows.Forms.ToolStrip();
			this.tsMailModel = new System.Windows.Forms.ToolStripLabel();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.tsbRecStart = new GARDAREX.Win.MyToolStripButton();
			this.tslRecSta = new System.Windows.Forms.ToolStripLabel();
			this.tsbRecStop = new GARDAREX.Win.MyToolStripButton();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.panel3.SuspendLayout();
			this.cmsAtta.SuspendLayout();
			this.panel4.SuspendLayout();
			this.flowHead.SuspendLayout();
			this.pHead.SuspendLayout();
			this.tsHead.SuspendLayout();
			this.SuspendLayout();
			// 
			// lLine
			// 
			this.lLine.BackColor = System.Drawing.SystemColors.InactiveCaption;
			this.lLine.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lLine.Location = new System.Drawing.Point(-444, 135);
			this.lLine.Name = "lLine";
			this.lLine.Size = new System.Drawing.Size(10, 1);
			this.lLine.TabIndex = 18;
			// 
			// DbMailBody
			// 
			this.DbMailBody.BodyHtml = "<DIV>\r\n<DIV><FONT size=2></DIV></DIV></FONT>";
			this.DbMailBody.BodyText = "";
			this.DbMailBody.CanReadOnly = true;
			this.DbMailBody.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DbMailBody.DocumentText = "<html><BODY style=\"MARGIN: 3px\" contentEditable=false><DIV>\r\n<DIV><FONT size=2></DIV>" +
				"</DIV></FONT></BODY></html>";
			this.DbMailBody.IsEditable = true;
			this.DbMailBody.IsHtml = false;
			this.DbMailBody.Location = new System.Drawing.Point(0, 110);
			this.DbMailBody.Name = "DbMailBody";
			this.DbMailBody.Size = new System.Drawing.Size(892, 476);
			this.DbMailBody.TabIndex = 17;
			this.DbMailBody.ToolBarEnabled = true;
			this.DbMailBody.ToolBarVisible = true;
			// 
			// bMailAtta
			// 
			this.bMailAtta.CanReadOnly = true;
			this.bMailAtta.Location = new System.Drawing.Point(12, 2);
			this.bMailAtta.Margin = new System.Windows.Forms.Padding(0);
			this.bMailAtta.MouseDownImage = null;
			this.bMailAtta.MouseEnterImage = null;
			this.bMailAtta.Name = "bMailAtta";
			this.bMailAtta.Selected = false;
			this.bMailAtta.Size = new System.Drawing.Size(75, 26);
			this.bMailAtta.TabIndex = 23;
			this.bMailAtta.Text = "附  件...";
			this.bMailAtta.TransparentColor = System.Drawing.Color.Transparent;
			this.bMailAtta.UseVisualStyleBackColor = true;
			this.bMailAtta.Click += new System.EventHandler(this.bMailAtta_Click);
			// 
			// DbMailSubject
			// 
			this.DbMailSubject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.DbMailSubject.CanReadOnly = true;
			this.DbMailSubject.Location = new System.Drawing.Point(98, 3);
			this.DbMailSubject.Multiline = true;
			this.DbMailSubject.Name = "DbMailSubject";
			this.DbMailSubject.Size = new System.Drawing.Size(656, 39);
			this.DbMailSubject.TabIndex = 25;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(16, 7);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(65, 12);
			this.label1.TabIndex = 26;
			this.label1.Text = "呼叫主题：";
			// 
			// panel3
			// 
			this.panel3.BorderColor = System.Drawing.Color.White;
			this.panel3.CanReadOnly = true;
			this.panel3.Controls.Add(this.lvAttachment);
			this.panel3.Controls.Add(this.bMailAtta);
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Location = new System.Drawing.Point(0, 48);
			this.panel3.Margin = new System.Windows.Forms.Padding(0);
			this.panel3.MouseDownImage = null;
			this.panel3.MouseEnterImage = null;
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(760, 31);
			this.panel3.TabIndex = 2;
			this.panel3.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// lvAttachment
			// 
			this.lvAttachment.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.lvAttachment.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.lvAttachment.CanReadOnly = true;
			this.lvAttachment.ContextMenuStrip = this.cmsAtta;
			this.lvAttachment.HideSelection = false;
			this.lvAttachment.Location = new System.Drawing.Point(98, 3);
			this.lvAttachment.MultiSelect = false;
			this.lvAttachment.Name = "lvAttachment";
			this.lvAttachment.OriginalSelectedIndex = -1;
			this.lvAttachment.Scrollable = false;
			this.lvAttachment.Size = new System.Drawing.Size(656, 25);
			this.lvAttachment.SmallImageList = this.imageList1;
			this.lvAttachment.TabIndex = 30;
			this.lvAttachment.UseCompatibleStateImageBehavior = false;
			this.lvAttachment.View = System.Windows.Forms.View.SmallIcon;
			this.lvAttachment.DoubleClick += new System.EventHandler(this.lvAttachment_DoubleClick);
			this.lvAttachment.KeyUp += new System.Windows.Forms.KeyEventHandler(this.lvAttachment_KeyUp);
			// 
			// cmsAtta
			// 
			this.cmsAtta.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmAttaOpen,
            this.tsmAttaSave,
            this.tssAtta1,
            this.tsmAttaDel});
			this.cmsAtta.Name = "cmsAtta";
			this.cmsAtta.Size = new System.Drawing.Size(113, 76);
			this.cmsAtta.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.cmsAtta_ItemClicked);
			this.cmsAtta.Opening += new System.ComponentModel.CancelEventHandler(this.cmsAtta_Opening);
			// 
			// tsmAttaOpen
			// 
			this.tsmAttaOpen.Name = "tsmAttaOpen";
			this.tsmAttaOpen.Size = new System.Drawing.Size(112, 22);
			this.tsmAttaOpen.Text = "打开";
			// 
			// tsmAttaSave
			// 
			this.tsmAttaSave.Name = "tsmAttaSave";
			this.tsmAttaSave.Size = new System.Drawing.Size(112, 22);
			this.tsmAttaSave.Text = "另存...";
			// 
			// tssAtta1
			// 
			this.tssAtta1.Name = "tssAtta1";
			this.tssAtta1.Size = new System.Drawing.Size(109, 6);
			// 
			// tsmAttaDel
			// 
			this.tsmAttaDel.Name = "tsmAttaDel";
			this.tsmAttaDel.Size = new System.Drawing.Size(112, 22);
			this.tsmAttaDel.Text = "删除";
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// panel4
			// 
			this.panel4.AutoSize = true;
			this.panel4.BorderColor = System.Drawing.Color.White;
			this.panel4.CanReadOnly = true;
			this.panel4.Controls.Add(this.label1);
			this.panel4.Controls.Add(this.DbMailSubject);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Margin = new System.Windows.Forms.Padding(0, 0, 0, 3);
			this.panel4.MouseDownImage = null;
			this.panel4.MouseEnterImage = null;
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(760, 45);
			this.panel4.TabIndex = 3;
			this.panel4.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// flowHead
			// 
			this.flowHead.AutoSize = true;
			this.flowHead.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.flowHead.Controls.Add(this.panel4);
			this.flowHead.Controls.Add(this.panel3);
			this.flowHead.Dock = System.Windows.Forms.DockStyle.Top;
			this.flowHead.Location = new System.Drawing.Point(0, 31);
			this.flowHead.Name = "flowHead";
			this.flowHead.Size = new System.Drawing.Size(892, 79);
			this.flowHead.TabIndex = 29;
			// 
			// bSend
			// 
			this.bSend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bSend.CanReadOnly = true;
			this.bSend.Image = global::GARDAREX.Mail.Properties.Resources._990225;
			this.bSend.Location = new System.Drawing.Point(789, 42);
			this.bSend.MouseDownImage = null;
			this.bSend.MouseEnterImage = null;
			this.bSend.Name = "bSend";
			this.bSend.Selected = false;
			this.bSend.Size = new System.Drawing.Size(75, 57);
			this.bSend.TabIndex = 27;
			this.bSend.Text = "保存";
			this.bSend.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.bSend.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.bSend.TransparentColor = System.Drawing.Color.Transparent;
			this.bSend.UseVisualStyleBackColor = true;
			this.bSend.Click += new System.EventHandler(this.bSend_Click);
			// 
			// pHead
			// 
			this.pHead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
			this.pHead.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990107;
			this.pHead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.pHead.BorderColor = System.Drawing.Color.White;
			this.pHead.CanReadOnly = true;
			this.pHead.Controls.Add(this.tsHead);
			this.pHead.Dock = System.Windows.Forms.DockStyle.Top;
			this.pHead.Location = new System.Drawing.Point(0, 0);
			this.pHead.MouseDownImage = null;
			this.pHead.MouseEnterImage = null;
			this.pHead.Name = "pHead";
			this.pHead.Size = new System.Drawing.Size(892, 31);
			this.pHead.TabIndex = 19;
			this.pHead.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// tsHead
			// 
			this.tsHead.AutoSize = false;
			this.tsHead.BackColor = System.Drawing.Color.Transparent;
			this.tsHead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.tsHead.Dock = System.Windows.Forms.DockStyle.None;
			this.tsHead.Font = new System.Drawing.Font("宋体", 10F);
			this.tsHead.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMailModel,
            this.toolStripSeparator1,
            this.tsbRecStart,
            this.tslRecSta,
            this.tsbRecStop});
			this.tsHead.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
			this.tsHead.Location = new System.Drawing.Point(3, 7);
			this.tsHead.Name = "tsHead";
			this.tsHead.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.tsHead.Size = new System.Drawing.Size(487, 29);
			this.tsHead.TabIndex = 12;
			this.tsHead.Text = "toolStrip1";
			// 
			// tsMailModel
			// 
			this.tsMailModel.Font = new System.Drawing.Font("宋体", 9F);
			this.tsMailModel.Image = global::GARDAREX.Mail.Properties.Resources._990358;
			this.tsMailModel.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsMailModel.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
			this.tsMailModel.Name = "tsMailModel";
			this.tsMailModel.Size = new System.Drawing.Size(135, 16);
			this.tsMailModel.Tag = "1";
			this.tsMailModel.Text = "记事时间:2010-03-01";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
			// 
			// tsbRecStart
			// 
			this.tsbRecStart.CanReadOnly = true;
			this.tsbRecStart.Font = new System.Drawing.Font("宋体", 9F);
			this.tsbRecStart.Image = global::GARDAREX.Mail.Properties.Resources._990274;
			this.tsbRecStart.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbRecStart.Name = "tsbRecStart";
			this.tsbRecStart.Size = new System.Drawing.Size(73, 20);
			this.tsbRecStart.Text = "录音开始";
			this.tsbRecStart.Click += new System.EventHandler(this.tsbRecStart_Click);
			// 
			// tslRecSta
			// 
			this.tslRecSta.BackColor = System.Drawing.Color.Orange;
			this.tslRecSta.Margin = new System.Windows.Forms.Padding(0, 4, 0, 2);
			this.tslRecSta.Name = "tslRecSta";
			this.tslRecSta.Size = new System.Drawing.Size(42, 14);
			this.tslRecSta.Text = "00:00";
			this.tslRecSta.Visible = false;
			// 
			// tsbRecStop
			// 
			this.tsbRecStop.CanReadOnly = true;
			this.tsbRecStop.Enabled = false;
			this.tsbRecStop.Font = new System.Drawing.Font("宋体", 9F);
			this.tsbRecStop.Image = global::GARDAREX.Mail.Properties.Resources._990275;
			this.tsbRecStop.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.tsbRecStop.Name = "tsbRecStop";
			this.tsbRecStop.Size = new System.Drawing.Size(73, 20);
			this.tsbRecStop.Text = "录音结束";
			this.tsbRecStop.Click += new System.EventHandler(this.tsbRecStop_Click);
			// 
			// timer1
			// 
			this.timer1.Interval = 1000;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// FormNewTel
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.InactiveCaptionText;
			this.ClientSize = new System.Drawing.Size(892, 586);
			this.Controls.Add(this.bSend);
			this.Controls.Add(this.lLine);
			this.Controls.Add(this.DbMailBody);
			this.Controls.Add(this.flowHead);
			this.Controls.Add(this.pHead);
			this.MinimizeBox = false;
			this.Name = "FormNewTel";
			this.Text = "呼叫电话";
			this.Load += new System.EventHandler(this.FormNewTel_Load);
			this.SizeChanged += new System.EventHandler(this.FormNewTel_SizeChanged);
			this.panel3.ResumeLayout(false);
			this.cmsAtta.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.flowHead.ResumeLayout(false);
			this.flowHead.PerformLayout();
			this.pHead.ResumeLayout(false);
			this.tsHead.ResumeLayout(false);
			this.tsHead.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label lLine;
		private GARDAREX.Win.MyButton bMailAtta;
		private System.Windows.Forms.Label label1;
		private GARDAREX.Win.MyButton bSend;
		private GARDAREX.Win.MyPanel panel3;
		private GARDAREX.Win.MyPanel panel4;
		private System.Windows.Forms.ContextMenuStrip cmsAtta;
		private System.Windows.Forms.ToolStripMenuItem tsmAttaOpen;
		private System.Windows.Forms.ToolStripMenuItem tsmAttaSave;
		private System.Windows.Forms.ToolStripSeparator tssAtta1;
		private System.Windows.Forms.ToolStripMenuItem tsmAttaDel;
		public GARDAREX.Win.MyListView lvAttachment;
		private GARDAREX.Win.MyRichHtmlBox DbMailBody;
		private GARDAREX.Win.MyTextBox DbMailSubject;
		public System.Windows.Forms.ImageList imageList1;

		private System.Windows.Forms.FlowLayoutPanel flowHead;
		private GARDAREX.Win.MyPanel pHead;
		private System.Windows.Forms.ToolStrip tsHead;
		private System.Windows.Forms.ToolStripLabel tsMailModel;
		private GARDAREX.Win.MyToolStripButton tsbRecStart;
		private GARDAREX.Win.MyToolStripButton tsbRecStop;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripLabel tslRecSta;
		private System.Windows.Forms.Timer timer1;
	}
}
