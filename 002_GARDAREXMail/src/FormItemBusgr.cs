/*
 * Edits a name and a number in a small dialog. The constructor preloads both values and Load
 * selects the name. The confirm handler either rejects a blank name or returns both values through
 * Message and closes with OK, while Cancel closes through its button's own DialogResult.
 */
namespace GARDAREX.Mail
{
    using GARDAREX.Win;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class FormItemBusgr : MyForm
    {
        private IContainer components;
        private MyButton bReturn;
        private MyButton bSave;
        private MyNumericUpDown DbBusgrNo;
        private MyTextBox DbBusgrName;
        private MyLabel label26;
        private MyLabel myLabel1;
        private MyLabel myLabel2;
        private MyPanel pEdit;

        public FormItemBusgr(string busfmName, int busfmNo)
        {
            this.InitializeComponent();
            this.DbBusgrName.Text = busfmName;
            this.DbBusgrNo.Value = busfmNo;
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Trimming makes a whitespace-only name count as blank, so the dialog stays open
                // with the text selected for retyping.
                if (this.DbBusgrName.Text.Trim() == "")
                {
                    base.MessageBoxShow("【等级名称】不能为空", false);
                    this.DbBusgrName.SelectAll();
                }
                else
                {
                    // The name goes back untrimmed and the number as a string, in that order.
                    base.Message = new object[] { this.DbBusgrName.Text, this.DbBusgrNo.Value.ToString() };
                    base.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception exception)
            {
                // Any failure is only reported, and because DialogResult stays unset the dialog
                // remains open.
                base.MessageBoxShow(exception.Message, false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void FormItemBusgr_Load(object sender, EventArgs e)
        {
            // Selecting the preloaded name lets the first keystroke replace it.
            this.DbBusgrName.SelectAll();
        }

        private void InitializeComponent()
        {
            this.pEdit = new MyPanel();
            this.label26 = new MyLabel();
            this.myLabel1 = new MyLabel();
            this.bReturn = new MyButton();
            this.bSave = new MyButton();
            this.DbBusgrNo = new MyNumericUpDown();
            this.DbBusgrName = new MyTextBox();
            this.myLabel2 = new MyLabel();
            this.pEdit.SuspendLayout();
            this.DbBusgrNo.BeginInit();
            base.SuspendLayout();
            this.pEdit.BackColor = Color.WhiteSmoke;
            this.pEdit.BorderColor = Color.White;
            this.pEdit.CanReadOnly = true;
            this.pEdit.Controls.Add(this.label26);
            this.pEdit.Controls.Add(this.myLabel1);
            this.pEdit.Controls.Add(this.bReturn);
            this.pEdit.Controls.Add(this.bSave);
            this.pEdit.Controls.Add(this.DbBusgrNo);
            this.pEdit.Controls.Add(this.DbBusgrName);
            this.pEdit.Controls.Add(this.myLabel2);
            this.pEdit.Dock = DockStyle.Fill;
            this.pEdit.Location = new Point(0, 0);
            this.pEdit.MouseDownImage = null;
            this.pEdit.MouseEnterImage = null;
            this.pEdit.Name = "pEdit";
            this.pEdit.Size = new Size(0x189, 0x16d);
            this.pEdit.TabIndex = 0x53;
            this.pEdit.TransparentColor = Color.Transparent;
            this.label26.AutoSize = true;
            this.label26.BackColor = Color.Transparent;
            this.label26.CanReadOnly = true;
            this.label26.ForeColor = Color.Red;
            this.label26.Location = new Point(0x3d, 0x1a);
            this.label26.Name = "label26";
            this.label26.Size = new Size(11, 12);
            this.label26.TabIndex = 240;
            this.label26.Text = "*";
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = Color.Transparent;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.myLabel1.Location = new Point(11, 0x3a);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new Size(0x41, 12);
            this.myLabel1.TabIndex = 0xef;
            this.myLabel1.Text = "等级序号：";
            this.bReturn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bReturn.CanReadOnly = true;
            this.bReturn.DialogResult = DialogResult.Cancel;
            this.bReturn.Location = new Point(0x121, 330);
            this.bReturn.MouseDownImage = null;
            this.bReturn.MouseEnterImage = null;
            this.bReturn.Name = "bReturn";
            this.bReturn.Selected = false;
            this.bReturn.Size = new Size(0x58, 0x17);
            this.bReturn.TabIndex = 0xed;
            this.bReturn.Text = "取消";
            this.bReturn.TransparentColor = Color.Transparent;
            this.bReturn.UseVisualStyleBackColor = true;
            this.bSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bSave.CanReadOnly = true;
            this.bSave.Location = new Point(0xc3, 330);
            this.bSave.MouseDownImage = null;
            this.bSave.MouseEnterImage = null;
            this.bSave.Name = "bSave";
            this.bSave.Selected = false;
            this.bSave.Size = new Size(0x58, 0x17);
            this.bSave.TabIndex = 0xec;
            this.bSave.Text = "确认";
            this.bSave.TransparentColor = Color.Transparent;
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new EventHandler(this.bSave_Click);
            this.DbBusgrNo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DbBusgrNo.BindColumnName = "trade_no";
            this.DbBusgrNo.BindTableName = "aop_trade";
            this.DbBusgrNo.CanReadOnly = true;
            this.DbBusgrNo.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.DbBusgrNo.Location = new Point(0x4e, 0x36);
            this.DbBusgrNo.Maximum = new decimal(new int[] { 0x2710, 0, 0, 0 });
            this.DbBusgrNo.Name = "DbBusgrNo";
            this.DbBusgrNo.Size = new Size(0x12b, 0x15);
            this.DbBusgrNo.TabIndex = 0xe9;
            this.DbBusgrNo.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.DbBusgrName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.DbBusgrName.BindColumnName = "trade_name";
            this.DbBusgrName.BindTableName = "aop_trade";
            this.DbBusgrName.CanReadOnly = true;
            this.DbBusgrName.Location = new Point(0x4e, 0x17);
            this.DbBusgrName.Name = "DbBusgrName";
            this.DbBusgrName.Size = new Size(0x12b, 0x15);
            this.DbBusgrName.TabIndex = 0xe3;
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = Color.Transparent;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.ForeColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.myLabel2.Location = new Point(11, 0x1a);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new Size(0x41, 12);
            this.myLabel2.TabIndex = 0xe4;
            this.myLabel2.Text = "等级名称：";
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.ClientSize = new Size(0x189, 0x16d);
            base.Controls.Add(this.pEdit);
            base.MinimizeBox = false;
            base.Name = "FormItemBusgr";
            this.Text = "客户等级";
            base.Load += new EventHandler(this.FormItemBusgr_Load);
            this.pEdit.ResumeLayout(false);
            this.pEdit.PerformLayout();
            this.DbBusgrNo.EndInit();
            base.ResumeLayout(false);
        }
    }
}
