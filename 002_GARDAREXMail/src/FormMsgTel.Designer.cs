namespace GARDAREX.Mail
{
    partial class FormMsgTel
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
            this.pImage = new System.Windows.Forms.PictureBox();
            this.lTelNumber = new GARDAREX.Win.MyLabel();
            this.lTelName = new GARDAREX.Win.MyLabel();
            this.lTelBus = new GARDAREX.Win.MyLabel();
            this.lTelNote = new GARDAREX.Win.MyLabel();
            this.linkTelRec = new System.Windows.Forms.LinkLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pImage)).BeginInit();
            this.SuspendLayout();
            // 
            // pImage
            // 
            this.pImage.Image = global::GARDAREX.Mail.Properties.Resources._990358;
            this.pImage.Location = new System.Drawing.Point(22, 17);
            this.pImage.Name = "pImage";
            this.pImage.Size = new System.Drawing.Size(32, 32);
            this.pImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pImage.TabIndex = 0;
            this.pImage.TabStop = false;
            // 
            // lTelNumber
            // 
            this.lTelNumber.AutoEllipsis = true;
            this.lTelNumber.CanReadOnly = true;
            this.lTelNumber.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lTelNumber.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.lTelNumber.Location = new System.Drawing.Point(67, 20);
            this.lTelNumber.Name = "lTelNumber";
            this.lTelNumber.Size = new System.Drawing.Size(230, 20);
            this.lTelNumber.TabIndex = 1;
            this.lTelNumber.Text = "来电：13900000000";
            // 
            // lTelName
            // 
            this.lTelName.AutoEllipsis = true;
            this.lTelName.CanReadOnly = true;
            this.lTelName.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lTelName.ForeColor = System.Drawing.Color.Black;
            this.lTelName.Location = new System.Drawing.Point(67, 48);
            this.lTelName.Name = "lTelName";
            this.lTelName.Size = new System.Drawing.Size(230, 20);
            this.lTelName.TabIndex = 2;
            this.lTelName.Text = "陌生号码";
            // 
            // lTelBus
            // 
            this.lTelBus.AutoEllipsis = true;
            this.lTelBus.CanReadOnly = true;
            this.lTelBus.ForeColor = System.Drawing.Color.Black;
            this.lTelBus.Location = new System.Drawing.Point(67, 72);
            this.lTelBus.Name = "lTelBus";
            this.lTelBus.Size = new System.Drawing.Size(230, 18);
            this.lTelBus.TabIndex = 3;
            // 
            // lTelNote
            // 
            this.lTelNote.AutoEllipsis = true;
            this.lTelNote.CanReadOnly = true;
            this.lTelNote.ForeColor = System.Drawing.Color.Gray;
            this.lTelNote.Location = new System.Drawing.Point(67, 94);
            this.lTelNote.Name = "lTelNote";
            this.lTelNote.Size = new System.Drawing.Size(230, 28);
            this.lTelNote.TabIndex = 4;
            // 
            // linkTelRec
            // 
            this.linkTelRec.AutoSize = true;
            this.linkTelRec.Enabled = false;
            this.linkTelRec.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.linkTelRec.Location = new System.Drawing.Point(67, 134);
            this.linkTelRec.Name = "linkTelRec";
            this.linkTelRec.Size = new System.Drawing.Size(89, 12);
            this.linkTelRec.TabIndex = 5;
            this.linkTelRec.TabStop = true;
            this.linkTelRec.Text = "通话记录...";
            this.linkTelRec.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkTelRec_LinkClicked);
            // 
            // FormMsgTel
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(314, 162);
            this.Controls.Add(this.linkTelRec);
            this.Controls.Add(this.lTelNote);
            this.Controls.Add(this.lTelBus);
            this.Controls.Add(this.lTelName);
            this.Controls.Add(this.lTelNumber);
            this.Controls.Add(this.pImage);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMsgTel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "来电提醒";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pImage;
        private GARDAREX.Win.MyLabel lTelNumber;
        private GARDAREX.Win.MyLabel lTelName;
        private GARDAREX.Win.MyLabel lTelBus;
        private GARDAREX.Win.MyLabel lTelNote;
        private System.Windows.Forms.LinkLabel linkTelRec;
    }
}
