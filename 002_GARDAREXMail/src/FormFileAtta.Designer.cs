namespace GARDAREX.Mail
{
    partial class FormFileAtta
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFileAtta));
            this.DbFileDesc1 = new GARDAREX.Win.MyLabel();
            this.DbFileDesc2 = new GARDAREX.Win.MyLabel();
            this.bOpen = new GARDAREX.Win.MyButton();
            this.bSave = new GARDAREX.Win.MyButton();
            this.bCancel = new GARDAREX.Win.MyButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lIcon = new GARDAREX.Win.MyLabel();
            this.lFileName = new GARDAREX.Win.MyLabel();
            this.cbReset = new GARDAREX.Win.MyCheckBox();
            this.SuspendLayout();
            // 
            // DbFileDesc1
            // 
            this.DbFileDesc1.AutoSize = true;
            this.DbFileDesc1.CanReadOnly = true;
            this.DbFileDesc1.ForeColor = System.Drawing.Color.Black;
            this.DbFileDesc1.Location = new System.Drawing.Point(54, 18);
            this.DbFileDesc1.Name = "DbFileDesc1";
            this.DbFileDesc1.Size = new System.Drawing.Size(173, 12);
            this.DbFileDesc1.TabIndex = 0;
            this.DbFileDesc1.Text = "请只打开来自可靠来源的附件。";
            // 
            // DbFileDesc2
            // 
            this.DbFileDesc2.AutoSize = true;
            this.DbFileDesc2.CanReadOnly = true;
            this.DbFileDesc2.Location = new System.Drawing.Point(54, 75);
            this.DbFileDesc2.Name = "DbFileDesc2";
            this.DbFileDesc2.Size = new System.Drawing.Size(233, 12);
            this.DbFileDesc2.TabIndex = 2;
            this.DbFileDesc2.Text = "想要打开文件还是想将它保存到计算机中？";
            // 
            // bOpen
            // 
            this.bOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bOpen.CanReadOnly = true;
            this.bOpen.Location = new System.Drawing.Point(54, 130);
            this.bOpen.MouseDownImage = null;
            this.bOpen.MouseEnterImage = null;
            this.bOpen.Name = "bOpen";
            this.bOpen.Selected = false;
            this.bOpen.Size = new System.Drawing.Size(75, 23);
            this.bOpen.TabIndex = 3;
            this.bOpen.Text = "打开(&O)";
            this.bOpen.TransparentColor = System.Drawing.Color.Transparent;
            this.bOpen.UseVisualStyleBackColor = true;
            this.bOpen.Click += new System.EventHandler(this.bOpen_Click);
            // 
            // bSave
            // 
            this.bSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bSave.CanReadOnly = true;
            this.bSave.Location = new System.Drawing.Point(135, 130);
            this.bSave.MouseDownImage = null;
            this.bSave.MouseEnterImage = null;
            this.bSave.Name = "bSave";
            this.bSave.Selected = false;
            this.bSave.Size = new System.Drawing.Size(75, 23);
            this.bSave.TabIndex = 4;
            this.bSave.Text = "保存(&S)";
            this.bSave.TransparentColor = System.Drawing.Color.Transparent;
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(263, 130);
            this.bCancel.MouseDownImage = null;
            this.bCancel.MouseEnterImage = null;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 5;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "Question.ico");
            this.imageList1.Images.SetKeyName(1, "Warning.ico");
            // 
            // lIcon
            // 
            this.lIcon.CanReadOnly = true;
            this.lIcon.ImageIndex = 0;
            this.lIcon.ImageList = this.imageList1;
            this.lIcon.Location = new System.Drawing.Point(2, 9);
            this.lIcon.Name = "lIcon";
            this.lIcon.Size = new System.Drawing.Size(46, 44);
            this.lIcon.TabIndex = 6;
            // 
            // lFileName
            // 
            this.lFileName.AutoSize = true;
            this.lFileName.CanReadOnly = true;
            this.lFileName.Location = new System.Drawing.Point(54, 44);
            this.lFileName.Name = "lFileName";
            this.lFileName.Size = new System.Drawing.Size(23, 12);
            this.lFileName.TabIndex = 7;
            this.lFileName.Text = "***";
            // 
            // cbReset
            // 
            this.cbReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbReset.AutoSize = true;
            this.cbReset.CanReadOnly = true;
            this.cbReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.cbReset.Location = new System.Drawing.Point(75, 97);
            this.cbReset.Name = "cbReset";
            this.cbReset.Size = new System.Drawing.Size(150, 16);
            this.cbReset.TabIndex = 8;
            this.cbReset.Text = "清空本地缓存,重新下载";
            this.cbReset.UseVisualStyleBackColor = true;
            // 
            // FormFileAtta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(362, 181);
            this.Controls.Add(this.cbReset);
            this.Controls.Add(this.lFileName);
            this.Controls.Add(this.lIcon);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bSave);
            this.Controls.Add(this.bOpen);
            this.Controls.Add(this.DbFileDesc2);
            this.Controls.Add(this.DbFileDesc1);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormFileAtta";
            this.Text = "打开文件";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GARDAREX.Win.MyLabel DbFileDesc1;
        private GARDAREX.Win.MyLabel DbFileDesc2;
        private GARDAREX.Win.MyButton bOpen;
        private GARDAREX.Win.MyButton bSave;
        private GARDAREX.Win.MyButton bCancel;
        private System.Windows.Forms.ImageList imageList1;
        private GARDAREX.Win.MyLabel lIcon;
        private GARDAREX.Win.MyLabel lFileName;
        private GARDAREX.Win.MyCheckBox cbReset;

    }
}
