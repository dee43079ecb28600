using System;
using System.Collections.Generic;
using System.Windows.Forms;
namespace GARDAREX.Mail
{
    partial class FormListBusgr : GARDAREX.Win.MyForm
    {
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bCancel = new GARDAREX.Win.MyButton();
            this.bOk = new GARDAREX.Win.MyButton();
            this.dgvItem = new GARDAREX.Win.MyDataGridView();
            this.tsMenu = new System.Windows.Forms.ToolStrip();
            this.tsMenuNew = new System.Windows.Forms.ToolStripButton();
            this.tsMenuEdit = new System.Windows.Forms.ToolStripButton();
            this.tsMenuDel = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new GARDAREX.Win.MyDataGridViewTextBoxColumn();
            this.Column4 = new GARDAREX.Win.MyDataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).BeginInit();
            this.tsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // bCancel
            // 
            this.bCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bCancel.CanReadOnly = true;
            this.bCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bCancel.Location = new System.Drawing.Point(288, 64);
            this.bCancel.MouseDownImage = null;
            this.bCancel.MouseEnterImage = null;
            this.bCancel.Name = "bCancel";
            this.bCancel.Selected = false;
            this.bCancel.Size = new System.Drawing.Size(88, 23);
            this.bCancel.TabIndex = 13;
            this.bCancel.Text = "取消";
            this.bCancel.TransparentColor = System.Drawing.Color.Transparent;
            this.bCancel.UseVisualStyleBackColor = true;
            // 
            // bOk
            // 
            this.bOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.bOk.CanReadOnly = true;
            this.bOk.Location = new System.Drawing.Point(288, 35);
            this.bOk.MouseDownImage = null;
            this.bOk.MouseEnterImage = null;
            this.bOk.Name = "bOk";
            this.bOk.Selected = false;
            this.bOk.Size = new System.Drawing.Size(88, 23);
            this.bOk.TabIndex = 12;
            this.bOk.Text = "确认";
            this.bOk.TransparentColor = System.Drawing.Color.Transparent;
            this.bOk.UseVisualStyleBackColor = true;
            this.bOk.Click += new System.EventHandler(this.bOk_Click);
            // 
            // dgvItem
            // 
            this.dgvItem.AllowUserToAddRows = false;
            this.dgvItem.AllowUserToDeleteRows = false;
            this.dgvItem.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.dgvItem.BackgroundColor = System.Drawing.Color.White;
            this.dgvItem.BindTableName = "aop_busgr";
            this.dgvItem.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dgvItem.CanReadOnly = true;
            this.dgvItem.ColumnHeadersHeight = 25;
            this.dgvItem.ColumnImageList = null;
            this.dgvItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.Column4});
            this.dgvItem.DisplayRowNumber = true;
            this.dgvItem.EnableHeadersVisualStyles = false;
            this.dgvItem.Location = new System.Drawing.Point(16, 32);
            this.dgvItem.MultiSelect = false;
            this.dgvItem.Name = "dgvItem";
            this.dgvItem.ReadOnly = true;
            this.dgvItem.RowHeadersWidth = 20;
            this.dgvItem.RowTemplate.Height = 23;
            this.dgvItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvItem.ShowEditingIcon = false;
            this.dgvItem.Size = new System.Drawing.Size(250, 323);
            this.dgvItem.TabIndex = 78;
            this.dgvItem.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvItem_CellDoubleClick);
            // 
            // tsMenu
            // 
            this.tsMenu.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.tsMenu.BackColor = System.Drawing.Color.Transparent;
            this.tsMenu.Dock = System.Windows.Forms.DockStyle.None;
            this.tsMenu.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsMenuNew,
            this.tsMenuEdit,
            this.tsMenuDel});
            this.tsMenu.Location = new System.Drawing.Point(196, 8);
            this.tsMenu.Name = "tsMenu";
            this.tsMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.tsMenu.Size = new System.Drawing.Size(72, 25);
            this.tsMenu.TabIndex = 79;
            this.tsMenu.Text = "toolStrip1";
            // 
            // tsMenuNew
            // 
            this.tsMenuNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMenuNew.Image = global::GARDAREX.Mail.Properties.Resources._990223;
            this.tsMenuNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuNew.Name = "tsMenuNew";
            this.tsMenuNew.Size = new System.Drawing.Size(23, 22);
            this.tsMenuNew.Text = "新增";
            this.tsMenuNew.Click += new System.EventHandler(this.tsMenuNew_Click);
            // 
            // tsMenuEdit
            // 
            this.tsMenuEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMenuEdit.Image = global::GARDAREX.Mail.Properties.Resources._990228;
            this.tsMenuEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuEdit.Name = "tsMenuEdit";
            this.tsMenuEdit.Size = new System.Drawing.Size(23, 22);
            this.tsMenuEdit.Text = "修改";
            this.tsMenuEdit.Click += new System.EventHandler(this.tsMenuEdit_Click);
            // 
            // tsMenuDel
            // 
            this.tsMenuDel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsMenuDel.Image = global::GARDAREX.Mail.Properties.Resources._990220;
            this.tsMenuDel.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsMenuDel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsMenuDel.Name = "tsMenuDel";
            this.tsMenuDel.Size = new System.Drawing.Size(23, 22);
            this.tsMenuDel.Text = "删除";
            this.tsMenuDel.Click += new System.EventHandler(this.tsMenuDel_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(19, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 80;
            this.label1.Text = "请选择等级:";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.DataPropertyName = "busgr_name";
            this.dataGridViewTextBoxColumn1.HeaderText = "等级";
            this.dataGridViewTextBoxColumn1.HeadImage = null;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "busgr_no";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Column4.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column4.HeaderText = "序号";
            this.Column4.HeadImage = null;
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            this.Column4.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column4.Width = 50;
            // 
            // FormListBusgr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(393, 365);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgvItem);
            this.Controls.Add(this.tsMenu);
            this.Controls.Add(this.bCancel);
            this.Controls.Add(this.bOk);
            this.MinimizeBox = false;
            this.Name = "FormListBusgr";
            this.Text = "客户等级";
            this.Load += new System.EventHandler(this.FormListBusgr_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvItem)).EndInit();
            this.tsMenu.ResumeLayout(false);
            this.tsMenu.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private GARDAREX.Win.MyButton bCancel;
        private GARDAREX.Win.MyButton bOk;
        private GARDAREX.Win.MyDataGridView dgvItem;
        private ToolStrip tsMenu;
        private ToolStripButton tsMenuNew;
        private ToolStripButton tsMenuEdit;
        private ToolStripButton tsMenuDel;
        private Label label1;
        private GARDAREX.Win.MyDataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private GARDAREX.Win.MyDataGridViewTextBoxColumn Column4;
    }
}
