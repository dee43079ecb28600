namespace GARDAREX.Win
{
    partial class FormMessageBox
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMessageBox));
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tbMsgNote = new System.Windows.Forms.TextBox();
            this.tbMsgText = new System.Windows.Forms.TextBox();
            this.lMsgIcon = new System.Windows.Forms.Label();
            this.bMore = new MyButton();
            this.bCommand1 = new MyButton();
            this.bCommand2 = new MyButton();
            this.bCommand3 = new MyButton();
            this.SuspendLayout();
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
            // tbMsgNote
            // 
            this.tbMsgNote.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMsgNote.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbMsgNote.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbMsgNote.Location = new System.Drawing.Point(24, 116);
            this.tbMsgNote.Multiline = true;
            this.tbMsgNote.Name = "tbMsgNote";
            this.tbMsgNote.ReadOnly = true;
            this.tbMsgNote.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbMsgNote.Size = new System.Drawing.Size(346, 0);
            this.tbMsgNote.TabIndex = 4;
            // 
            // tbMsgText
            // 
            this.tbMsgText.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tbMsgText.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tbMsgText.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbMsgText.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tbMsgText.Location = new System.Drawing.Point(74, 17);
            this.tbMsgText.Multiline = true;
            this.tbMsgText.Name = "tbMsgText";
            this.tbMsgText.ReadOnly = true;
            this.tbMsgText.Size = new System.Drawing.Size(296, 51);
            this.tbMsgText.TabIndex = 5;
            this.tbMsgText.Text = "保存失败";
            // 
            // lMsgIcon
            // 
            this.lMsgIcon.ImageKey = "Warning.ico";
            this.lMsgIcon.ImageList = this.imageList1;
            this.lMsgIcon.Location = new System.Drawing.Point(22, 10);
            this.lMsgIcon.Name = "lMsgIcon";
            this.lMsgIcon.Size = new System.Drawing.Size(35, 35);
            this.lMsgIcon.TabIndex = 0;
            // 
            // bMore
            // 
            this.bMore.CanReadOnly = true;
            this.bMore.Location = new System.Drawing.Point(22, 74);
            this.bMore.MouseDownImage = null;
            this.bMore.MouseEnterImage = null;
            this.bMore.Name = "bMore";
            this.bMore.Selected = false;
            this.bMore.Size = new System.Drawing.Size(75, 23);
            this.bMore.TabIndex = 3;
            this.bMore.Text = "详细信息";
            this.bMore.TransparentColor = System.Drawing.Color.Transparent;
            this.bMore.UseVisualStyleBackColor = true;
            this.bMore.Click += new System.EventHandler(this.bMore_Click);
            // 
            // bCommand1
            // 
            this.bCommand1.CanReadOnly = true;
            this.bCommand1.Location = new System.Drawing.Point(151, 74);
            this.bCommand1.MouseDownImage = null;
            this.bCommand1.MouseEnterImage = null;
            this.bCommand1.Name = "bCommand1";
            this.bCommand1.Selected = false;
            this.bCommand1.Size = new System.Drawing.Size(70, 23);
            this.bCommand1.TabIndex = 5;
            this.bCommand1.Text = "是(&Y)";
            this.bCommand1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // bCommand2
            // 
            this.bCommand2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bCommand2.CanReadOnly = true;
            this.bCommand2.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bCommand2.Location = new System.Drawing.Point(227, 74);
            this.bCommand2.MouseDownImage = null;
            this.bCommand2.MouseEnterImage = null;
            this.bCommand2.Name = "bCommand2";
            this.bCommand2.Selected = false;
            this.bCommand2.Size = new System.Drawing.Size(70, 23);
            this.bCommand2.TabIndex = 1;
            this.bCommand2.Text = "确认";
            this.bCommand2.TransparentColor = System.Drawing.Color.Transparent;
            this.bCommand2.UseVisualStyleBackColor = true;
            // 
            // bCommand3
            // 
            this.bCommand3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bCommand3.CanReadOnly = true;
            this.bCommand3.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCommand3.Location = new System.Drawing.Point(303, 74);
            this.bCommand3.MouseDownImage = null;
            this.bCommand3.MouseEnterImage = null;
            this.bCommand3.Name = "bCommand3";
            this.bCommand3.Selected = false;
            this.bCommand3.Size = new System.Drawing.Size(70, 23);
            this.bCommand3.TabIndex = 2;
            this.bCommand3.Text = "取消";
            this.bCommand3.TransparentColor = System.Drawing.Color.Transparent;
            this.bCommand3.UseVisualStyleBackColor = true;
            // 
            // FormMessageBox
            // 
            this.AcceptButton = this.bCommand2;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bCommand3;
            this.ClientSize = new System.Drawing.Size(392, 116);
            this.Controls.Add(this.tbMsgNote);
            this.Controls.Add(this.bMore);
            this.Controls.Add(this.bCommand1);
            this.Controls.Add(this.bCommand2);
            this.Controls.Add(this.bCommand3);
            this.Controls.Add(this.tbMsgText);
            this.Controls.Add(this.lMsgIcon);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMessageBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "企业OQ";
            this.Load += new System.EventHandler(this.FormMessageBox_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.TextBox tbMsgNote;
        private MyButton bMore;
        private MyButton bCommand3;
        private MyButton bCommand2;
        private System.Windows.Forms.TextBox tbMsgText;
        private System.Windows.Forms.Label lMsgIcon;
        private MyButton bCommand1;
    }
}
