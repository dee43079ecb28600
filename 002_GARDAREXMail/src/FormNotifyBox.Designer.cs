namespace GARDAREX.Mail
{
    partial class FormNotifyBox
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNotifyBox));
            this.msgBody = new GARDAREX.Win.MyLabel();
            this.msgSubject = new System.Windows.Forms.LinkLabel();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.msgIcon = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // msgBody
            // 
            this.msgBody.CanReadOnly = true;
            this.msgBody.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.msgBody.ForeColor = System.Drawing.Color.Black;
            this.msgBody.Location = new System.Drawing.Point(68, 48);
            this.msgBody.Name = "msgBody";
            this.msgBody.Size = new System.Drawing.Size(216, 95);
            this.msgBody.TabIndex = 7;
            this.msgBody.Text = "短信提醒";
            // 
            // msgSubject
            // 
            this.msgSubject.AutoSize = true;
            this.msgSubject.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.msgSubject.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.msgSubject.LinkColor = System.Drawing.SystemColors.HotTrack;
            this.msgSubject.Location = new System.Drawing.Point(67, 25);
            this.msgSubject.Name = "msgSubject";
            this.msgSubject.Size = new System.Drawing.Size(200, 14);
            this.msgSubject.TabIndex = 8;
            this.msgSubject.TabStop = true;
            this.msgSubject.Text = "你收到短信【13900000000】";
            this.msgSubject.Click += new System.EventHandler(this.msgSubject_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Info.ICO");
            this.imageList1.Images.SetKeyName(1, "Question.ico");
            this.imageList1.Images.SetKeyName(2, "Warning.ico");
            this.imageList1.Images.SetKeyName(3, "Error.ico");
            this.imageList1.Images.SetKeyName(4, "Loading.gif");
            // 
            // msgIcon
            // 
            this.msgIcon.ImageKey = "Info.ICO";
            this.msgIcon.ImageList = this.imageList1;
            this.msgIcon.Location = new System.Drawing.Point(22, 17);
            this.msgIcon.Name = "msgIcon";
            this.msgIcon.Size = new System.Drawing.Size(35, 35);
            this.msgIcon.TabIndex = 288;
            // 
            // FormNotifyBox
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(314, 162);
            this.Controls.Add(this.msgIcon);
            this.Controls.Add(this.msgBody);
            this.Controls.Add(this.msgSubject);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormNotifyBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "短信提醒 10:21";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.FormNotifyBox_Activated);
            this.Deactivate += new System.EventHandler(this.FormNotifyBox_Deactivate);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private GARDAREX.Win.MyLabel msgBody;
        private System.Windows.Forms.LinkLabel msgSubject;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Label msgIcon;
    }
}
