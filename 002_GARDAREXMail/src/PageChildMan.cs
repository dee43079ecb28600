/*
 * Shows one contact as a card with a bold name link, a business line, labelled phone, mobile, fax,
 * mail, QQ and MSN values, a description, and small picture buttons beside several of them. The
 * constructor runs InitializeComponent first and then fills the labels, hiding the phone, fax,
 * mobile and mail buttons when their value is null or empty. Clicking the name link or any picture
 * button goes through OnItemClicked to raise ItemClicked. Clicking the panel's blank area instead
 * toggles Selected and its border.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GARDAREX.Mail
{
    public class PageChildMan : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private GARDAREX.Win.MyPictureBox bSendMobi;
        private GARDAREX.Win.MyLinkLabel DbItemManName;
        private System.Windows.Forms.Panel pMan;
        private GARDAREX.Win.MyLabel DbItemManMsn;
        private GARDAREX.Win.MyLabel myLabel8;
        private GARDAREX.Win.MyLabel DbItemManQq;
        private GARDAREX.Win.MyLabel myLabel7;
        private GARDAREX.Win.MyLabel DbItemManMail;
        private GARDAREX.Win.MyLabel myLabel1;
        private GARDAREX.Win.MyLabel DbItemManFax;
        private GARDAREX.Win.MyLabel lDbItemFax;
        private GARDAREX.Win.MyLabel DbItemManMobi;
        private GARDAREX.Win.MyLabel lDbItemMobi;
        private GARDAREX.Win.MyLabel DbItemManTel;
        private GARDAREX.Win.MyLabel lDbItemTel;
        private GARDAREX.Win.MyLabel DbItemManBus;
        private GARDAREX.Win.MyPictureBox bSendTel;
        private GARDAREX.Win.MyPictureBox bSendIm;
        private GARDAREX.Win.MyLabel DbItemManDesc;
        private GARDAREX.Win.MyPictureBox bSendMail;
        private GARDAREX.Win.MyPictureBox bSendFax;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.pMan = new System.Windows.Forms.Panel();
            this.bSendMail = new GARDAREX.Win.MyPictureBox();
            this.bSendFax = new GARDAREX.Win.MyPictureBox();
            this.DbItemManDesc = new GARDAREX.Win.MyLabel();
            this.bSendTel = new GARDAREX.Win.MyPictureBox();
            this.bSendIm = new GARDAREX.Win.MyPictureBox();
            this.DbItemManMsn = new GARDAREX.Win.MyLabel();
            this.DbItemManName = new GARDAREX.Win.MyLinkLabel();
            this.bSendMobi = new GARDAREX.Win.MyPictureBox();
            this.myLabel8 = new GARDAREX.Win.MyLabel();
            this.DbItemManQq = new GARDAREX.Win.MyLabel();
            this.myLabel7 = new GARDAREX.Win.MyLabel();
            this.DbItemManMail = new GARDAREX.Win.MyLabel();
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.DbItemManFax = new GARDAREX.Win.MyLabel();
            this.lDbItemFax = new GARDAREX.Win.MyLabel();
            this.DbItemManMobi = new GARDAREX.Win.MyLabel();
            this.lDbItemMobi = new GARDAREX.Win.MyLabel();
            this.DbItemManTel = new GARDAREX.Win.MyLabel();
            this.lDbItemTel = new GARDAREX.Win.MyLabel();
            this.DbItemManBus = new GARDAREX.Win.MyLabel();
            this.pMan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bSendMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSendFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSendTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSendIm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSendMobi)).BeginInit();
            this.SuspendLayout();
            // 
            // pMan
            // 
            this.pMan.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990105;
            this.pMan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pMan.Controls.Add(this.bSendMail);
            this.pMan.Controls.Add(this.bSendFax);
            this.pMan.Controls.Add(this.DbItemManDesc);
            this.pMan.Controls.Add(this.bSendTel);
            this.pMan.Controls.Add(this.bSendIm);
            this.pMan.Controls.Add(this.DbItemManMsn);
            this.pMan.Controls.Add(this.DbItemManName);
            this.pMan.Controls.Add(this.bSendMobi);
            this.pMan.Controls.Add(this.myLabel8);
            this.pMan.Controls.Add(this.DbItemManQq);
            this.pMan.Controls.Add(this.myLabel7);
            this.pMan.Controls.Add(this.DbItemManMail);
            this.pMan.Controls.Add(this.myLabel1);
            this.pMan.Controls.Add(this.DbItemManFax);
            this.pMan.Controls.Add(this.lDbItemFax);
            this.pMan.Controls.Add(this.DbItemManMobi);
            this.pMan.Controls.Add(this.lDbItemMobi);
            this.pMan.Controls.Add(this.DbItemManTel);
            this.pMan.Controls.Add(this.lDbItemTel);
            this.pMan.Controls.Add(this.DbItemManBus);
            this.pMan.Location = new System.Drawing.Point(0, 0);
            this.pMan.Name = "pMan";
            this.pMan.Size = new System.Drawing.Size(268, 163);
            this.pMan.TabIndex = 219;
            this.pMan.Click += new System.EventHandler(this.pMan_Click);
            // 
            // bSendMail
            // 
            this.bSendMail.CanReadOnly = true;
            this.bSendMail.Image = global::GARDAREX.Mail.Properties.Resources._990350;
            this.bSendMail.Location = new System.Drawing.Point(245, 100);
            this.bSendMail.MouseDownImage = null;
            this.bSendMail.MouseEnterImage = null;
            this.bSendMail.Name = "bSendMail";
            this.bSendMail.Size = new System.Drawing.Size(12, 12);
            this.bSendMail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bSendMail.TabIndex = 223;
            this.bSendMail.TabStop = false;
            this.bSendMail.TransparentColor = System.Drawing.Color.Transparent;
            this.bSendMail.Click += new System.EventHandler(this.bSend_Click);
            // 
            // bSendFax
            // 
            this.bSendFax.CanReadOnly = true;
            this.bSendFax.Image = global::GARDAREX.Mail.Properties.Resources._990356;
            this.bSendFax.Location = new System.Drawing.Point(245, 85);
            this.bSendFax.MouseDownImage = null;
            this.bSendFax.MouseEnterImage = null;
            this.bSendFax.Name = "bSendFax";
            this.bSendFax.Size = new System.Drawing.Size(12, 12);
            this.bSendFax.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bSendFax.TabIndex = 222;
            this.bSendFax.TabStop = false;
            this.bSendFax.TransparentColor = System.Drawing.Color.Transparent;
            this.bSendFax.Click += new System.EventHandler(this.bSend_Click);
            // 
            // DbItemManDesc
            // 
            this.DbItemManDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.DbItemManDesc.AutoEllipsis = true;
            this.DbItemManDesc.CanReadOnly = true;
            this.DbItemManDesc.Location = new System.Drawing.Point(43, 148);
            this.DbItemManDesc.Name = "DbItemManDesc";
            this.DbItemManDesc.Size = new System.Drawing.Size(218, 16);
            this.DbItemManDesc.TabIndex = 221;
            this.DbItemManDesc.Text = "*";
            // 
            // bSendTel
            // 
            this.bSendTel.CanReadOnly = true;
            this.bSendTel.Image = global::GARDAREX.Mail.Properties.Resources._990358;
            this.bSendTel.Location = new System.Drawing.Point(245, 52);
            this.bSendTel.MouseDownImage = null;
            this.bSendTel.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990358;
            this.bSendTel.Name = "bSendTel";
            this.bSendTel.Size = new System.Drawing.Size(12, 12);
            this.bSendTel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bSendTel.TabIndex = 220;
            this.bSendTel.TabStop = false;
            this.bSendTel.TransparentColor = System.Drawing.Color.Transparent;
            this.bSendTel.Click += new System.EventHandler(this.bSend_Click);
            // 
            // bSendIm
            // 
            this.bSendIm.CanReadOnly = true;
            this.bSendIm.Image = global::GARDAREX.Mail.Properties.Resources._990206;
            this.bSendIm.Location = new System.Drawing.Point(244, 10);
            this.bSendIm.MouseDownImage = null;
            this.bSendIm.MouseEnterImage = null;
            this.bSendIm.Name = "bSendIm";
            this.bSendIm.Size = new System.Drawing.Size(16, 16);
            this.bSendIm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.bSendIm.TabIndex = 219;
            this.bSendIm.TabStop = false;
            this.bSendIm.TransparentColor = System.Drawing.Color.Transparent;
            this.bSendIm.Click += new System.EventHandler(this.bSend_Click);
            // 
            // DbItemManMsn
            // 
            this.DbItemManMsn.AutoEllipsis = true;
            this.DbItemManMsn.CanReadOnly = true;
            this.DbItemManMsn.Location = new System.Drawing.Point(83, 132);
            this.DbItemManMsn.Name = "DbItemManMsn";
            this.DbItemManMsn.Size = new System.Drawing.Size(153, 12);
            this.DbItemManMsn.TabIndex = 15;
            this.DbItemManMsn.Text = "*";
            // 
            // DbItemManName
            // 
            this.DbItemManName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.DbItemManName.AutoEllipsis = true;
            this.DbItemManName.CanReadOnly = true;
            this.DbItemManName.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.DbItemManName.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.DbItemManName.Location = new System.Drawing.Point(43, 10);
            this.DbItemManName.Name = "DbItemManName";
            this.DbItemManName.Size = new System.Drawing.Size(193, 20);
            this.DbItemManName.TabIndex = 218;
            this.DbItemManName.TabStop = true;
            this.DbItemManName.Text = "无主题";
            this.DbItemManName.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.DbItemName_LinkClicked);
            // 
            // bSendMobi
            // 
            this.bSendMobi.CanReadOnly = true;
            this.bSendMobi.Image = global::GARDAREX.Mail.Properties.Resources._990354;
            this.bSendMobi.Location = new System.Drawing.Point(245, 70);
            this.bSendMobi.MouseDownImage = null;
            this.bSendMobi.MouseEnterImage = null;
            this.bSendMobi.Name = "bSendMobi";
            this.bSendMobi.Size = new System.Drawing.Size(12, 12);
            this.bSendMobi.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.bSendMobi.TabIndex = 212;
            this.bSendMobi.TabStop = false;
            this.bSendMobi.TransparentColor = System.Drawing.Color.Transparent;
            this.bSendMobi.Click += new System.EventHandler(this.bSend_Click);
            // 
            // myLabel8
            // 
            this.myLabel8.AutoSize = true;
            this.myLabel8.CanReadOnly = true;
            this.myLabel8.ForeColor = System.Drawing.Color.Gray;
            this.myLabel8.Location = new System.Drawing.Point(43, 132);
            this.myLabel8.Name = "myLabel8";
            this.myLabel8.Size = new System.Drawing.Size(35, 12);
            this.myLabel8.TabIndex = 14;
            this.myLabel8.Text = "MSN：";
            // 
            // DbItemManQq
            // 
            this.DbItemManQq.AutoEllipsis = true;
            this.DbItemManQq.CanReadOnly = true;
            this.DbItemManQq.Location = new System.Drawing.Point(83, 116);
            this.DbItemManQq.Name = "DbItemManQq";
            this.DbItemManQq.Size = new System.Drawing.Size(153, 12);
            this.DbItemManQq.TabIndex = 13;
            this.DbItemManQq.Text = "*";
            // 
            // myLabel7
            // 
            this.myLabel7.AutoSize = true;
            this.myLabel7.CanReadOnly = true;
            this.myLabel7.ForeColor = System.Drawing.Color.Gray;
            this.myLabel7.Location = new System.Drawing.Point(43, 116);
            this.myLabel7.Name = "myLabel7";
            this.myLabel7.Size = new System.Drawing.Size(41, 12);
            this.myLabel7.TabIndex = 12;
            this.myLabel7.Text = "QQ号：";
            // 
            // DbItemManMail
            // 
            this.DbItemManMail.AutoEllipsis = true;
            this.DbItemManMail.CanReadOnly = true;
            this.DbItemManMail.Location = new System.Drawing.Point(83, 100);
            this.DbItemManMail.Name = "DbItemManMail";
            this.DbItemManMail.Size = new System.Drawing.Size(153, 12);
            this.DbItemManMail.TabIndex = 10;
            this.DbItemManMail.Text = "*";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.Gray;
            this.myLabel1.Location = new System.Drawing.Point(43, 100);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(41, 12);
            this.myLabel1.TabIndex = 9;
            this.myLabel1.Text = "邮件：";
            // 
            // DbItemManFax
            // 
            this.DbItemManFax.AutoEllipsis = true;
            this.DbItemManFax.CanReadOnly = true;
            this.DbItemManFax.Location = new System.Drawing.Point(83, 84);
            this.DbItemManFax.Name = "DbItemManFax";
            this.DbItemManFax.Size = new System.Drawing.Size(153, 12);
            this.DbItemManFax.TabIndex = 8;
            this.DbItemManFax.Text = "*";
            // 
            // lDbItemFax
            // 
            this.lDbItemFax.AutoSize = true;
            this.lDbItemFax.CanReadOnly = true;
            this.lDbItemFax.ForeColor = System.Drawing.Color.Gray;
            this.lDbItemFax.Location = new System.Drawing.Point(43, 84);
            this.lDbItemFax.Name = "lDbItemFax";
            this.lDbItemFax.Size = new System.Drawing.Size(41, 12);
            this.lDbItemFax.TabIndex = 7;
            this.lDbItemFax.Text = "传真：";
            // 
            // DbItemManMobi
            // 
            this.DbItemManMobi.AutoEllipsis = true;
            this.DbItemManMobi.CanReadOnly = true;
            this.DbItemManMobi.Location = new System.Drawing.Point(83, 68);
            this.DbItemManMobi.Name = "DbItemManMobi";
            this.DbItemManMobi.Size = new System.Drawing.Size(153, 12);
            this.DbItemManMobi.TabIndex = 6;
            this.DbItemManMobi.Text = "*";
            // 
            // lDbItemMobi
            // 
            this.lDbItemMobi.AutoSize = true;
            this.lDbItemMobi.CanReadOnly = true;
            this.lDbItemMobi.ForeColor = System.Drawing.Color.Gray;
            this.lDbItemMobi.Location = new System.Drawing.Point(43, 68);
            this.lDbItemMobi.Name = "lDbItemMobi";
            this.lDbItemMobi.Size = new System.Drawing.Size(41, 12);
            this.lDbItemMobi.TabIndex = 5;
            this.lDbItemMobi.Text = "手机：";
            // 
            // DbItemManTel
            // 
            this.DbItemManTel.AutoEllipsis = true;
            this.DbItemManTel.CanReadOnly = true;
            this.DbItemManTel.Location = new System.Drawing.Point(83, 52);
            this.DbItemManTel.Name = "DbItemManTel";
            this.DbItemManTel.Size = new System.Drawing.Size(153, 12);
            this.DbItemManTel.TabIndex = 4;
            this.DbItemManTel.Text = "*";
            // 
            // lDbItemTel
            // 
            this.lDbItemTel.AutoSize = true;
            this.lDbItemTel.CanReadOnly = true;
            this.lDbItemTel.ForeColor = System.Drawing.Color.Gray;
            this.lDbItemTel.Location = new System.Drawing.Point(43, 52);
            this.lDbItemTel.Name = "lDbItemTel";
            this.lDbItemTel.Size = new System.Drawing.Size(41, 12);
            this.lDbItemTel.TabIndex = 3;
            this.lDbItemTel.Text = "电话：";
            // 
            // DbItemManBus
            // 
            this.DbItemManBus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.DbItemManBus.AutoEllipsis = true;
            this.DbItemManBus.CanReadOnly = true;
            this.DbItemManBus.Location = new System.Drawing.Point(43, 32);
            this.DbItemManBus.Name = "DbItemManBus";
            this.DbItemManBus.Size = new System.Drawing.Size(193, 16);
            this.DbItemManBus.TabIndex = 1;
            this.DbItemManBus.Text = "深圳市";
            // 
            // PageChildMan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.pMan);
            this.Name = "PageChildMan";
            this.Size = new System.Drawing.Size(280, 175);
            this.pMan.ResumeLayout(false);
            this.pMan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bSendMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSendFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSendTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSendIm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bSendMobi)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        [System.ComponentModel.Description("当项目单击后触发"), System.ComponentModel.Category("框架")]
        public event EventHandler ItemClicked;
        /// <summary>
        /// Reads and writes the inner panel's color, not the control's own BackColor, which
        /// InitializeComponent sets to Transparent.
        /// </summary>
        [System.ComponentModel.Description("项目行的颜色"), System.ComponentModel.Category("框架")]
        public Color RowBackColor { get { return pMan.BackColor; } set { pMan.BackColor = value; } }

        /// <summary>
        /// Only pMan_Click changes this flag; it starts unselected and the public property is
        /// read-only.
        /// </summary>
        private bool _Selected = false;
        /// <summary>
        /// 名片是否被选中(单击名片空白处切换,选中时加边框)
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool Selected { get { return _Selected; } }

        /// <summary>
        /// Each click on the panel itself, not on a child label or button, flips the flag, so two
        /// clicks return the card to unselected with no border.
        /// </summary>
        private void pMan_Click(object sender, EventArgs e)
        {
            _Selected = !_Selected;
            pMan.BorderStyle = _Selected ? BorderStyle.FixedSingle : BorderStyle.None;
        }

        public PageChildMan(string itemManName, string itemManBus, string itemManTel, string itemManMobi, string itemManFax, string itemManMail, string itemManMsn, string itemManQQ, string itemManDesc, string itemManSta)
        {
            // Must come first, because the label and button fields stay null until
            // InitializeComponent creates them.
            InitializeComponent();
            // A null or empty name falls back to the same placeholder text the designer set, so
            // the link never shows blank; the other fields are copied as given.
            this.DbItemManName.Text = string.IsNullOrEmpty(itemManName) ? "无主题" : itemManName;
            this.DbItemManBus.Text = itemManBus;
            this.DbItemManTel.Text = itemManTel;
            // For example, an itemManTel of "" hides the phone button while its label shows
            // nothing.
            this.bSendTel.Visible = !string.IsNullOrEmpty(itemManTel);
            this.DbItemManFax.Text = itemManFax;
            this.bSendFax.Visible = !string.IsNullOrEmpty(itemManFax);
            this.DbItemManMobi.Text = itemManMobi;
            this.bSendMobi.Visible = !string.IsNullOrEmpty(itemManMobi);
            this.DbItemManMail.Text = itemManMail;
            this.bSendMail.Visible = !string.IsNullOrEmpty(itemManMail);
            this.DbItemManQq.Text = itemManQQ;
            this.DbItemManMsn.Text = itemManMsn;
            this.DbItemManDesc.Text = itemManDesc;
        }
        /// <summary>
        /// The sender passed on is this card, not the link label, so listeners receive the whole
        /// card.
        /// </summary>
        private void DbItemName_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OnItemClicked(this, e);
        }
        /// <summary>
        /// The null check skips raising the event when no handler is attached.
        /// </summary>
        protected virtual void OnItemClicked(object sender, EventArgs e)
        {
            if (ItemClicked != null)
            {
                ItemClicked(sender, e);
            }
        }

        /// <summary>
        /// All five picture buttons share this handler. The sender passed on is the clicked picture
        /// box, so a listener can tell the buttons apart from a name click, where the sender is the
        /// card.
        /// </summary>
        private void bSend_Click(object sender, EventArgs e)
        {
            OnItemClicked(sender, e);
        }
    }
}
