using System;
using System.Windows.Forms;
using GARDAREX.Win;
using GARDAREX.Common;

namespace GARDAREX.Mail {
	partial class FormImport : MyForm {
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
			this.dbItemFile = new System.Windows.Forms.TextBox();
			this.bFile = new GARDAREX.Win.MyButton();
			this.dgvBus = new GARDAREX.Win.MyDataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bStop = new GARDAREX.Win.MyButton();
			this.bStart = new GARDAREX.Win.MyButton();
			this.flowSet = new System.Windows.Forms.TableLayoutPanel();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.cbReset = new GARDAREX.Win.MyCheckBox();
			this.dbItemType = new GARDAREX.Win.MyComboBox();
			((System.ComponentModel.ISupportInitialize)(this.dgvBus)).BeginInit();
			this.SuspendLayout();
			// 
			// dbItemFile
			// 
			this.dbItemFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.dbItemFile.BackColor = System.Drawing.Color.WhiteSmoke;
			this.dbItemFile.Location = new System.Drawing.Point(128, 38);
			this.dbItemFile.Name = "dbItemFile";
			this.dbItemFile.ReadOnly = true;
			this.dbItemFile.Size = new System.Drawing.Size(706, 21);
			this.dbItemFile.TabIndex = 0;
			// 
			// bFile
			// 
			this.bFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bFile.CanReadOnly = true;
			this.bFile.Location = new System.Drawing.Point(840, 37);
			this.bFile.MouseDownImage = null;
			this.bFile.MouseEnterImage = null;
			this.bFile.Name = "bFile";
			this.bFile.Selected = false;
			this.bFile.Size = new System.Drawing.Size(75, 23);
			this.bFile.TabIndex = 3;
			this.bFile.Text = "导入...";
			this.bFile.TransparentColor = System.Drawing.Color.Transparent;
			this.bFile.UseVisualStyleBackColor = true;
			this.bFile.Click += new System.EventHandler(this.bFile_Click);
			// 
			// dgvBus
			// 
			this.dgvBus.AllowUserToAddRows = false;
			this.dgvBus.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.dgvBus.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			this.dgvBus.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.dgvBus.CanReadOnly = true;
			this.dgvBus.ColumnHeadersHeight = 24;
			this.dgvBus.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.dgvBus.ColumnImageList = null;
			this.dgvBus.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
			this.dgvBus.Location = new System.Drawing.Point(21, 287);
			this.dgvBus.Name = "dgvBus";
			this.dgvBus.RowHeadersWidth = 25;
			this.dgvBus.RowTemplate.Height = 23;
			this.dgvBus.Size = new System.Drawing.Size(890, 261);
			this.dgvBus.TabIndex = 4;
			// 
			// Column1
			// 
			this.Column1.DataPropertyName = "oq_importresult";
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Red;
			this.Column1.DefaultCellStyle = dataGridViewCellStyle1;
			this.Column1.Frozen = true;
			this.Column1.HeaderText = "导入结果";
			this.Column1.Name = "Column1";
			this.Column1.Visible = false;
			this.Column1.Width = 200;
			// 
			// Column2
			// 
			this.Column2.DataPropertyName = "oq_importid";
			this.Column2.HeaderText = "ID";
			this.Column2.Name = "Column2";
			this.Column2.Visible = false;
			// 
			// bStop
			// 
			this.bStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bStop.CanReadOnly = true;
			this.bStop.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bStop.Location = new System.Drawing.Point(840, 568);
			this.bStop.MouseDownImage = null;
			this.bStop.MouseEnterImage = null;
			this.bStop.Name = "bStop";
			this.bStop.Selected = false;
			this.bStop.Size = new System.Drawing.Size(75, 29);
			this.bStop.TabIndex = 6;
			this.bStop.Text = "返回";
			this.bStop.TransparentColor = System.Drawing.Color.Transparent;
			this.bStop.UseVisualStyleBackColor = true;
			// 
			// bStart
			// 
			this.bStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bStart.CanReadOnly = true;
			this.bStart.Enabled = false;
			this.bStart.Location = new System.Drawing.Point(745, 568);
			this.bStart.MouseDownImage = null;
			this.bStart.MouseEnterImage = null;
			this.bStart.Name = "bStart";
			this.bStart.Selected = false;
			this.bStart.Size = new System.Drawing.Size(89, 29);
			this.bStart.TabIndex = 7;
			this.bStart.Text = "开始...";
			this.bStart.TransparentColor = System.Drawing.Color.Transparent;
			this.bStart.UseVisualStyleBackColor = true;
			this.bStart.Click += new System.EventHandler(this.bStart_Click);
			// 
			// flowSet
			// 
			this.flowSet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
			this.flowSet.AutoScroll = true;
			this.flowSet.BackColor = System.Drawing.Color.Transparent;
			this.flowSet.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
			this.flowSet.ColumnCount = 6;
			this.flowSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.flowSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.flowSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.flowSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.flowSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.flowSet.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
			this.flowSet.Location = new System.Drawing.Point(21, 97);
			this.flowSet.Name = "flowSet";
			this.flowSet.RowCount = 7;
			this.flowSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.flowSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.flowSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.flowSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.flowSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.flowSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.flowSet.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.flowSet.Size = new System.Drawing.Size(889, 184);
			this.flowSet.TabIndex = 0;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.ForeColor = System.Drawing.Color.Blue;
			this.label3.Location = new System.Drawing.Point(21, 15);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(890, 21);
			this.label3.TabIndex = 255;
			this.label3.Text = "第一步：导入Excel客户资料表(行数小于3000笔)：";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.Color.Blue;
			this.label4.Location = new System.Drawing.Point(19, 72);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(257, 12);
			this.label4.TabIndex = 256;
			this.label4.Text = "第二步：设置客户资料匹配关系(没有则跳过)：";
			// 
			// label5
			// 
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label5.AutoSize = true;
			this.label5.ForeColor = System.Drawing.Color.Blue;
			this.label5.Location = new System.Drawing.Point(19, 561);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(251, 12);
			this.label5.TabIndex = 257;
			this.label5.Text = "第三步：点击【开始】按钮,开始导入......：";
			// 
			// cbReset
			// 
			this.cbReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.cbReset.AutoSize = true;
			this.cbReset.CanReadOnly = true;
			this.cbReset.Checked = true;
			this.cbReset.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbReset.Location = new System.Drawing.Point(23, 581);
			this.cbReset.Name = "cbReset";
			this.cbReset.Size = new System.Drawing.Size(246, 16);
			this.cbReset.TabIndex = 258;
			this.cbReset.Text = "存在相同名称的客户则跳过( 相反则更新)";
			this.cbReset.UseVisualStyleBackColor = true;
			// 
			// dbItemType
			// 
			this.dbItemType.CanReadOnly = true;
			this.dbItemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.dbItemType.FormattingEnabled = true;
			this.dbItemType.Location = new System.Drawing.Point(21, 38);
			this.dbItemType.Name = "dbItemType";
			this.dbItemType.Size = new System.Drawing.Size(101, 20);
			this.dbItemType.TabIndex = 262;
			this.dbItemType.SelectedIndexChanged += new System.EventHandler(this.dbItemType_SelectedIndexChanged);
			// 
			// FormImport
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			this.ClientSize = new System.Drawing.Size(934, 612);
			this.Controls.Add(this.dgvBus);
			this.Controls.Add(this.dbItemType);
			this.Controls.Add(this.cbReset);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.flowSet);
			this.Controls.Add(this.bStart);
			this.Controls.Add(this.bStop);
			this.Controls.Add(this.bFile);
			this.Controls.Add(this.dbItemFile);
			this.Name = "FormImport";
			this.Text = "客户资料导入...";
			this.Load += new System.EventHandler(this.FormImport_Load);
			((System.ComponentModel.ISupportInitialize)(this.dgvBus)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private TextBox dbItemFile;
		private MyButton bFile;
		private MyDataGridView dgvBus;
		private MyButton bStop;
		private MyButton bStart;
		private TableLayoutPanel flowSet;
		private Label label3;
		private Label label4;
		private Label label5;
		private MyCheckBox cbReset;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewTextBoxColumn Column2;
		private MyComboBox dbItemType;
	}
}
