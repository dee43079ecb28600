namespace GARDAREX.Mail
{
	partial class FormListGodArea
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private global::GARDAREX.Win.MyButton bCancel;
		private global::GARDAREX.Win.MyButton bOk;
		private global::GARDAREX.Win.MyTreeView TvItem;
		private global::GARDAREX.Win.MyTextBox tbSearch;
		private global::GARDAREX.Win.MyButton bSearch;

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
			this.bCancel = new global::GARDAREX.Win.MyButton();
			this.bOk = new global::GARDAREX.Win.MyButton();
			this.TvItem = new global::GARDAREX.Win.MyTreeView();
			this.tbSearch = new global::GARDAREX.Win.MyTextBox();
			this.bSearch = new global::GARDAREX.Win.MyButton();
			this.SuspendLayout();
			//
			// bCancel
			//
			this.bCancel.Anchor = (((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.bCancel.CanReadOnly = true;
			this.bCancel.DialogResult = global::System.Windows.Forms.DialogResult.Cancel;
			this.bCancel.Location = new global::System.Drawing.Point(288, 64);
			this.bCancel.MouseDownImage = null;
			this.bCancel.MouseEnterImage = null;
			this.bCancel.Name = "bCancel";
			this.bCancel.Selected = false;
			this.bCancel.Size = new global::System.Drawing.Size(88, 23);
			this.bCancel.TabIndex = 8;
			this.bCancel.Text = "取消";
			this.bCancel.TransparentColor = global::System.Drawing.Color.Transparent;
			this.bCancel.UseVisualStyleBackColor = true;
			//
			// bOk
			//
			this.bOk.Anchor = (((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.bOk.CanReadOnly = true;
			this.bOk.Location = new global::System.Drawing.Point(288, 35);
			this.bOk.MouseDownImage = null;
			this.bOk.MouseEnterImage = null;
			this.bOk.Name = "bOk";
			this.bOk.Selected = false;
			this.bOk.Size = new global::System.Drawing.Size(88, 23);
			this.bOk.TabIndex = 7;
			this.bOk.Text = "确认";
			this.bOk.TransparentColor = global::System.Drawing.Color.Transparent;
			this.bOk.UseVisualStyleBackColor = true;
			this.bOk.Click += new global::System.EventHandler(this.bOk_Click);
			//
			// TvItem
			//
			this.TvItem.Anchor = (((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom) 
			| global::System.Windows.Forms.AnchorStyles.Left) 
			| global::System.Windows.Forms.AnchorStyles.Right)));
			this.TvItem.BindSource = null;
			this.TvItem.CanReadOnly = true;
			this.TvItem.FullRowSelect = true;
			this.TvItem.HideSelection = false;
			this.TvItem.Location = new global::System.Drawing.Point(16, 36);
			this.TvItem.Name = "TvItem";
			this.TvItem.Size = new global::System.Drawing.Size(250, 303);
			this.TvItem.TabIndex = 6;
			this.TvItem.TreeExpandLeve = 0;
			this.TvItem.DoubleClick += new global::System.EventHandler(this.bOk_Click);
			this.TvItem.PreAddTreeNode += new global::GARDAREX.Win.PreAddTreeNodeEventHandler(this.TvItem_PreAddTreeNode);
			//
			// tbSearch
			//
			this.tbSearch.Anchor = ((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Left) 
			| global::System.Windows.Forms.AnchorStyles.Right)));
			this.tbSearch.CanReadOnly = true;
			this.tbSearch.ForeColor = global::System.Drawing.SystemColors.WindowText;
			this.tbSearch.InsideTextTip = "请输入搜索内容...";
			this.tbSearch.Location = new global::System.Drawing.Point(16, 9);
			this.tbSearch.Name = "tbSearch";
			this.tbSearch.Size = new global::System.Drawing.Size(220, 21);
			this.tbSearch.TabIndex = 9;
			//
			// bSearch
			//
			this.bSearch.Anchor = (((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Right)));
			this.bSearch.CanReadOnly = true;
			this.bSearch.Image = global::GARDAREX.Mail.Properties.Resources._990104;
			this.bSearch.Location = new global::System.Drawing.Point(241, 8);
			this.bSearch.MouseDownImage = null;
			this.bSearch.MouseEnterImage = null;
			this.bSearch.Name = "bSearch";
			this.bSearch.Selected = false;
			this.bSearch.Size = new global::System.Drawing.Size(25, 23);
			this.bSearch.TabIndex = 10;
			this.bSearch.TransparentColor = global::System.Drawing.Color.Transparent;
			this.bSearch.UseVisualStyleBackColor = true;
			this.bSearch.Click += new global::System.EventHandler(this.bSearch_Click);
			//
			// FormListGodArea
			//
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 12F);
			this.ClientSize = new global::System.Drawing.Size(393, 355);
			this.Controls.Add(this.bSearch);
			this.Controls.Add(this.tbSearch);
			this.Controls.Add(this.bCancel);
			this.Controls.Add(this.bOk);
			this.Controls.Add(this.TvItem);
			this.MinimizeBox = false;
			this.Name = "FormListGodArea";
			this.Text = "行业列表";
			this.Load += new global::System.EventHandler(this.FormListGodArea_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
