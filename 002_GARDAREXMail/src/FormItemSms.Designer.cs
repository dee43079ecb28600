using System;
using System.ComponentModel;
using System.Windows.Forms;
using GARDAREX.Win;
using GARDAREX.Common;

namespace GARDAREX.Mail
{
    partial class FormItemSms
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lLine;
        private MyButton bMailTo;
        private MyPanel pHeadMenu;
        private ToolStrip tsMenu;
        private System.Windows.Forms.Label label1;
        private MyTextBox DbItemTo;
        private MyTextBox DbItemName;
        public System.Windows.Forms.ImageList imageList1;
        private ToolStripSeparator tsMenuS1;
        private ToolStripButton tsMenuSave;
        private ToolStripButton tsMenuTrans;
        private ToolStripSeparator tsMenuS4;
        private ToolStripDropDownButton tsMenuType;
        private MyPanel pHeadFlow;
        private Label label2;
        private Label lGodSnsBalance;
        private MyTextBox DbItemEma;
        private MyButton bCancel;
        private MyButton bOk;
        private Label label5;
        private Label lItemNameLen;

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
            this.components = new System.ComponentModel.Container();
            this.lLine = new System.Windows.Forms.Label();
            this.bMailTo = new GARDAREX.Win.MyButton();
            this.DbItemName = new GARDAREX.Win.MyTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.DbItemTo = new GARDAREX.Win.MyTextBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pHeadMenu = new GARDAREX.Win.MyPanel();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.tsMenuType = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsMenuS1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenuSave = new System.Windows.Forms.ToolStripButton();
            this.tsMenuS4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsMenuTrans = new System.Windows.Forms.ToolStripButton();
            this.pHeadFlow = new GARDAREX.Win.MyPanel();
            this.lGodSnsBalance = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.DbItemEma = new GARDAREX.Win.MyTextBox();
            this.bCancel = new GARDAREX.Win.MyButton();
            this.bOk = new GARDAREX.Win.MyButton();
            this.label5 = new System.Windows.Forms.Label();
            this.lItemNameLen = new System.Windows.Forms.Label();
            this.pHeadMenu.SuspendLayout();
            this.tsMenu.SuspendLayout();
            this.pHeadFlow.SuspendLayout();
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
            // bMailTo
            // 
            this.bMailTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bMailTo.CanReadOnly = true;
            this.bMailTo.Location = new System.Drawing.Point(405, 72);
            this.bMailTo.Margin = new System.Windows.Forms.Padding(0);
            this.bMailTo.MouseDownImage = null;
            this.bMailTo.MouseEnterImage = null;
            this.bMailTo.Name = "bMailTo";
            this.bMailTo.Selected = false;
            this.bMailTo.Size = new System.Drawing.Size(75, 23);
            this.bMailTo.TabIndex = 6;
            this.bMailTo.Text = "收件人...";
            this.bMailTo.TransparentColor = System.Drawing.Color.Transparent;
            this.bMailTo.UseVisualStyleBackColor = true;
            this.bMailTo.Click += new System.EventHandler(this.bMailTo_Click);
            // 
            // DbItemName
            // 
            this.DbItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemName.CanReadOnly = true;
            this.DbItemName.Location = new System.Drawing.Point(13, 212);
            this.DbItemName.MaxLength = 255;
            this.DbItemName.Multiline = true;
            this.DbItemName.Name = "DbItemName";
            this.DbItemName.Size = new System.Drawing.Size(467, 225);
            this.DbItemName.TabIndex = 25;
            this.DbItemName.TextChanged += new System.EventHandler(this.DbItemName_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label1.Location = new System.Drawing.Point(15, 192);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(275, 12);
            this.label1.TabIndex = 26;
            this.label1.Text = "发送内容(短信超过70字段,系统将自动分条发送)：";
            // 
            // DbItemTo
            // 
            this.DbItemTo.AcceptsReturn = true;
            this.DbItemTo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemTo.CanReadOnly = true;
            this.DbItemTo.Location = new System.Drawing.Point(13, 101);
            this.DbItemTo.Multiline = true;
            this.DbItemTo.Name = "DbItemTo";
            this.DbItemTo.Size = new System.Drawing.Size(467, 81);
            this.DbItemTo.TabIndex = 31;            
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // pHeadMenu
            // 
            this.pHeadMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this.pHeadMenu.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990107;
            this.pHeadMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pHeadMenu.BorderColor = System.Drawing.Color.White;
            this.pHeadMenu.CanReadOnly = true;
            this.pHeadMenu.Controls.Add(this.tsMenu);
            this.pHeadMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.pHeadMenu.Location = new System.Drawing.Point(0, 0);
            this.pHeadMenu.MouseDownImage = null;
            this.pHeadMenu.MouseEnterImage = null;
            this.pHeadMenu.Name = "pHeadMenu";
            this.pHeadMenu.Size = new System.Drawing.Size(492, 31);
            this.pHeadMenu.TabIndex = 19;
            this.pHeadMenu.TransparentColor = System.Drawing.Color.Transparent;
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
            this.tsMenuType,
            this.tsMenuS1,
            this.tsMenuSave,
            this.tsMenuS4,
            this.tsMenuTrans});
            this.tsMenu.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.tsMenu.Location = new System.Drawing.Point(12, 6);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenu.Size = new System.Drawing.Size(467, 33);
            this.tsMenu.TabIndex = 12;
            this.tsMenu.Text = "toolStrip1";
            // 
            // tsMenuType
            // 
            this.tsMenuType.Enabled = false;
            this.tsMenuType.Image = global::GARDAREX.Mail.Properties.Resources._990354;
            this.tsMenuType.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuType.Name = "tsMenuType";
            this.tsMenuType.Size = new System.Drawing.Size(58, 20);
            this.tsMenuType.Tag = "邮件";
            this.tsMenuType.Text = "短信";
            this.tsMenuType.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsMenuType_DropDownItemClicked);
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
            this.tsMenuSave.Size = new System.Drawing.Size(92, 20);
            this.tsMenuSave.Text = "保存到草稿";
            this.tsMenuSave.Click += new System.EventHandler(this.tsMenuSave_Click); 
            // 
            // tsMenuS4
            // 
            this.tsMenuS4.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tsMenuS4.Name = "tsMenuS4";
            this.tsMenuS4.Size = new System.Drawing.Size(6, 23);
            // 
            // tsMenuTrans
            // 
            this.tsMenuTrans.Enabled = false;
            this.tsMenuTrans.Image = global::GARDAREX.Mail.Properties.Resources._990217;
            this.tsMenuTrans.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuTrans.Name = "tsMenuTrans";
            this.tsMenuTrans.Size = new System.Drawing.Size(49, 20);
            this.tsMenuTrans.Text = "转发";
            this.tsMenuTrans.Click += new System.EventHandler(this.tsMenuTrans_Click);
            // 
            // pHeadFlow
            // 
            this.pHeadFlow.AutoScroll = true;
            this.pHeadFlow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.pHeadFlow.BorderColor = System.Drawing.Color.White;
            this.pHeadFlow.CanReadOnly = true;
            this.pHeadFlow.Controls.Add(this.lGodSnsBalance);
            this.pHeadFlow.Dock = System.Windows.Forms.DockStyle.Top;
            this.pHeadFlow.Location = new System.Drawing.Point(0, 31);
            this.pHeadFlow.MouseDownImage = null;
            this.pHeadFlow.MouseEnterImage = null;
            this.pHeadFlow.Name = "pHeadFlow";
            this.pHeadFlow.Size = new System.Drawing.Size(492, 31);
            this.pHeadFlow.TabIndex = 33;
            this.pHeadFlow.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lGodSnsBalance
            // 
            this.lGodSnsBalance.AutoSize = true;
            this.lGodSnsBalance.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lGodSnsBalance.ForeColor = System.Drawing.Color.Red;
            this.lGodSnsBalance.Location = new System.Drawing.Point(15, 9);
            this.lGodSnsBalance.Name = "lGodSnsBalance";
            this.lGodSnsBalance.Size = new System.Drawing.Size(182, 12);
            this.lGodSnsBalance.TabIndex = 35;
            this.lGodSnsBalance.Text = "您当前短信账户余额： 0 条。";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label2.Location = new System.Drawing.Point(15, 446);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 34;
            this.label2.Text = "短信签名：";
            // 
            // DbItemEma
            // 
            this.DbItemEma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbItemEma.CanReadOnly = true;
            this.DbItemEma.Location = new System.Drawing.Point(13, 464);
            this.DbItemEma.Name = "DbItemEma";
            this.DbItemEma.Size = new System.Drawing.Size(467, 21);
            this.DbItemEma.TabIndex = 35;
            this.DbItemEma.TextChanged += new System.EventHandler(this.DbItemName_TextChanged);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(403, 522);
            this.bCancel.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bCancel.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 25);
            this.bCancel.TabIndex = 139;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new System.EventHandler(this.bCancel_Click); 
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bOk.CanReadOnly = true;
            this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOk.Location = new System.Drawing.Point(322, 522);
            this.bOk.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bOk.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 25);
            this.bOk.TabIndex = 138;
            this.bOk.Text = "发送";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bSend_Click); 
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label5.Location = new System.Drawing.Point(13, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(293, 12);
            this.label5.TabIndex = 142;
            this.label5.Text = "发送号码(11位有效手机号码,多个手机之间用;分割)：";
            // 
            // lItemNameLen
            // 
            this.lItemNameLen.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.lItemNameLen.AutoSize = true;
            this.lItemNameLen.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lItemNameLen.ForeColor = System.Drawing.Color.Black;
            this.lItemNameLen.Location = new System.Drawing.Point(437, 192);
            this.lItemNameLen.Name = "lItemNameLen";
            this.lItemNameLen.Size = new System.Drawing.Size(33, 12);
            this.lItemNameLen.TabIndex = 143;
            this.lItemNameLen.Text = "0/70";
            // 
            // FormItemSms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(492, 566);
            this.Controls.Add(this.lItemNameLen);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.DbItemEma);
            this.Controls.Add(this.bMailTo);
            this.Controls.Add(this.DbItemTo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.DbItemName);
            this.Controls.Add(this.lLine);
            this.Controls.Add(this.pHeadFlow);
            this.Controls.Add(this.pHeadMenu);
            this.Name = "FormItemSms";
            this.ShowInTaskbar = true;
            this.Text = "新短信";
            this.Load += new System.EventHandler(this.FormItemSms_Load);
            this.pHeadMenu.ResumeLayout(false);
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.pHeadFlow.ResumeLayout(false);
            this.pHeadFlow.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
