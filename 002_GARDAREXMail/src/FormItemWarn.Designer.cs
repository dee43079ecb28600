namespace GARDAREX.Mail {
    partial class FormItemWarn {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.pImag = new GARDAREX.Win.MyPictureBox();
            this.lItemCount = new GARDAREX.Win.MyLabel();
            this.myLabel3 = new GARDAREX.Win.MyLabel();
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.DbWarnDate = new GARDAREX.Win.MyDateTimePicker();
            this.myLabel2 = new GARDAREX.Win.MyLabel();
            this.DbWarnText = new GARDAREX.Win.MyTextBox();
            this.bClear = new GARDAREX.Win.MyButton();
            this.bOk = new GARDAREX.Win.MyButton();
            this.bCancel = new GARDAREX.Win.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.pImag)).BeginInit();
            this.SuspendLayout();
            // 
            // pImag
            // 
            this.pImag.CanReadOnly = true;
            this.pImag.Image = global::GARDAREX.Mail.Properties.Resources._990325;
            this.pImag.Location = new System.Drawing.Point(12, 12);
            this.pImag.MouseDownImage = null;
            this.pImag.MouseEnterImage = null;
            this.pImag.Name = "pImag";
            this.pImag.Size = new System.Drawing.Size(32, 32);
            this.pImag.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pImag.TabIndex = 5;
            this.pImag.TabStop = false;
            this.pImag.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // lItemCount
            // 
            this.lItemCount.AutoSize = true;
            this.lItemCount.BackColor = System.Drawing.Color.Transparent;
            this.lItemCount.CanReadOnly = true;
            this.lItemCount.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lItemCount.Location = new System.Drawing.Point(54, 22);
            this.lItemCount.Name = "lItemCount";
            this.lItemCount.Size = new System.Drawing.Size(119, 12);
            this.lItemCount.TabIndex = 6;
            this.lItemCount.Text = "为选定的项目添加提醒";
            // 
            // myLabel3
            // 
            this.myLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.myLabel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.myLabel3.CanReadOnly = true;
            this.myLabel3.Location = new System.Drawing.Point(12, 52);
            this.myLabel3.Name = "myLabel3";
            this.myLabel3.Size = new System.Drawing.Size(336, 1);
            this.myLabel3.TabIndex = 7;
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel1.Location = new System.Drawing.Point(12, 70);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(59, 12);
            this.myLabel1.TabIndex = 8;
            this.myLabel1.Text = "提醒时间：";
            // 
            // DbWarnDate
            // 
            this.DbWarnDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbWarnDate.CanReadOnly = true;
            this.DbWarnDate.CustomFormat = "yyyy-MM-dd HH:mm";
            this.DbWarnDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DbWarnDate.Location = new System.Drawing.Point(78, 66);
            this.DbWarnDate.Name = "DbWarnDate";
            this.DbWarnDate.Size = new System.Drawing.Size(270, 21);
            this.DbWarnDate.TabIndex = 0;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel2.Location = new System.Drawing.Point(12, 100);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(59, 12);
            this.myLabel2.TabIndex = 9;
            this.myLabel2.Text = "提醒内容：";
            // 
            // DbWarnText
            // 
            this.DbWarnText.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DbWarnText.CanReadOnly = true;
            this.DbWarnText.Location = new System.Drawing.Point(78, 97);
            this.DbWarnText.Multiline = true;
            this.DbWarnText.Name = "DbWarnText";
            this.DbWarnText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.DbWarnText.Size = new System.Drawing.Size(270, 80);
            this.DbWarnText.TabIndex = 1;
            // 
            // bClear
            // 
            this.bClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bClear.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bClear.CanReadOnly = true;
            this.bClear.Enabled = false;
            this.bClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bClear.Location = new System.Drawing.Point(12, 195);
            this.bClear.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bClear.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bClear.Name = "bClear";
            this.bClear.Selected = false;
            this.bClear.Size = new System.Drawing.Size(75, 23);
            this.bClear.TabIndex = 4;
            this.bClear.Text = "清除提醒";
            this.bClear.TransparentColor = System.Drawing.Color.Transparent;
            this.bClear.UseVisualStyleBackColor = true;
            this.bClear.Click += new System.EventHandler(this.bClear_Click);
            // 
            // bOk
            // 
            this.bOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bOk.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bOk.CanReadOnly = true;
            this.bOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOk.Location = new System.Drawing.Point(192, 195);
            this.bOk.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bOk.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(75, 23);
            this.bOk.TabIndex = 2;
            this.bOk.Text = "确认";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // bCancel
            // 
            this.bCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bCancel.BackgroundImage = global::GARDAREX.Mail.Properties.Resources._990111;
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bCancel.Location = new System.Drawing.Point(273, 195);
            this.bCancel.MouseDownImage = global::GARDAREX.Mail.Properties.Resources._990113;
            this.bCancel.MouseEnterImage = global::GARDAREX.Mail.Properties.Resources._990112;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(75, 23);
            this.bCancel.TabIndex = 3;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // FormItemWarn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.CancelButton = this.bCancel;
            this.ClientSize = new System.Drawing.Size(360, 230);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.Controls.Add(this.bClear);
            this.Controls.Add(this.DbWarnText);
            this.Controls.Add(this.myLabel2);
            this.Controls.Add(this.DbWarnDate);
            this.Controls.Add(this.myLabel1);
            this.Controls.Add(this.myLabel3);
            this.Controls.Add(this.lItemCount);
            this.Controls.Add(this.pImag);
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormItemWarn";
            this.Text = "添加提醒";
            this.Load += new System.EventHandler(this.FormItemWarn_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pImag)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private GARDAREX.Win.MyPictureBox pImag;
        private GARDAREX.Win.MyLabel lItemCount;
        private GARDAREX.Win.MyLabel myLabel3;
        private GARDAREX.Win.MyLabel myLabel1;
        private GARDAREX.Win.MyDateTimePicker DbWarnDate;
        private GARDAREX.Win.MyLabel myLabel2;
        private GARDAREX.Win.MyTextBox DbWarnText;
        private GARDAREX.Win.MyButton bClear;
        private GARDAREX.Win.MyButton bOk;
        private GARDAREX.Win.MyButton bCancel;
    }
}
