namespace GARDAREX.Win
{
    partial class MyOptionBox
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.tsOptionBox = new System.Windows.Forms.ToolStrip();
            this.OptionButton = new System.Windows.Forms.ToolStripButton();
            this.OptionTextBox = new GARDAREX.Win.MyTextBox();
            this.tsOptionBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsOptionBox
            // 
            this.tsOptionBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.tsOptionBox.AutoSize = false;
            this.tsOptionBox.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tsOptionBox.CanOverflow = false;
            this.tsOptionBox.Dock = System.Windows.Forms.DockStyle.None;
            this.tsOptionBox.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsOptionBox.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OptionButton});
            this.tsOptionBox.Location = new System.Drawing.Point(180, 1);
            this.tsOptionBox.Name = "tsOptionBox";
            this.tsOptionBox.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsOptionBox.Size = new System.Drawing.Size(26, 21);
            this.tsOptionBox.TabIndex = 0;
            this.tsOptionBox.Text = "ToolStrip1";
            // 
            // OptionButton
            // 
            this.OptionButton.AutoSize = false;
            this.OptionButton.BackColor = System.Drawing.Color.Transparent;
            this.OptionButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OptionButton.Image = global::GARDAREX.Win.Properties.Resources.Search1;
            this.OptionButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.OptionButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OptionButton.Name = "OptionButton";
            this.OptionButton.Size = new System.Drawing.Size(23, 19);
            this.OptionButton.Text = "选择";
            this.OptionButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.OptionButton.ToolTipText = "选择";
            this.OptionButton.Click += new System.EventHandler(this.boxButton_Click);
            // 
            // OptionTextBox
            // 
            this.OptionTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.OptionTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.OptionTextBox.Location = new System.Drawing.Point(2, 3);
            this.OptionTextBox.Margin = new System.Windows.Forms.Padding(0);
            this.OptionTextBox.Name = "OptionTextBox";
            this.OptionTextBox.Size = new System.Drawing.Size(178, 18);
            this.OptionTextBox.TabIndex = 1;
            // 
            // MyOptionBox
            // 
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tsOptionBox);
            this.Controls.Add(this.OptionTextBox);
            this.Name = "MyOptionBox";
            this.Size = new System.Drawing.Size(207, 23);
            this.tsOptionBox.ResumeLayout(false);
            this.tsOptionBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public GARDAREX.Win.MyTextBox OptionTextBox;
        private System.Windows.Forms.ToolStrip tsOptionBox;
        public System.Windows.Forms.ToolStripButton OptionButton;
    }
}
