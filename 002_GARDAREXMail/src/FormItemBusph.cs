/*
 * Modal dialog that edits a name, a sequence number and a day count. The constructor writes the
 * three passed values into the controls, Load selects the name text, and the confirm handler
 * rejects a blank name, then hands the three values back through Message as an object array and
 * closes with DialogResult.OK. The cancel button closes with DialogResult.Cancel through its
 * designer setting.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARDAREX.Win;
using GARDAREX.Common;

namespace GARDAREX.Mail
{
    public class FormItemBusph : MyForm
    {
        #region - 窗口设计 -

        private IContainer components;
        private MyPanel pEdit;
        private MyLabel label26;
        private MyLabel myLabel1;
        private MyButton bReturn;
        private MyButton bSave;
        private MyNumericUpDown DbBusphNo;
        private MyTextBox DbBusphName;
        private MyLabel myLabel2;
        private MyNumericUpDown DbBusphDay;
        private MyLabel myLabel4;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pEdit = new GARDAREX.Win.MyPanel();
            this.DbBusphDay = new GARDAREX.Win.MyNumericUpDown();
            this.myLabel4 = new GARDAREX.Win.MyLabel();
            this.label26 = new GARDAREX.Win.MyLabel();
            this.myLabel1 = new GARDAREX.Win.MyLabel();
            this.bReturn = new GARDAREX.Win.MyButton();
            this.bSave = new GARDAREX.Win.MyButton();
            this.DbBusphNo = new GARDAREX.Win.MyNumericUpDown();
            this.DbBusphName = new GARDAREX.Win.MyTextBox();
            this.myLabel2 = new GARDAREX.Win.MyLabel();
            this.pEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbBusphDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DbBusphNo)).BeginInit();
            this.SuspendLayout();
            // 
            // pEdit
            // 
            this.pEdit.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pEdit.BorderColor = System.Drawing.Color.White;
            this.pEdit.CanReadOnly = true;
            this.pEdit.Controls.Add(this.DbBusphDay);
            this.pEdit.Controls.Add(this.myLabel4);
            this.pEdit.Controls.Add(this.label26);
            this.pEdit.Controls.Add(this.myLabel1);
            this.pEdit.Controls.Add(this.bReturn);
            this.pEdit.Controls.Add(this.bSave);
            this.pEdit.Controls.Add(this.DbBusphNo);
            this.pEdit.Controls.Add(this.DbBusphName);
            this.pEdit.Controls.Add(this.myLabel2);
            this.pEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pEdit.Location = new System.Drawing.Point(0, 0);
            this.pEdit.MouseDownImage = null;
            this.pEdit.MouseEnterImage = null;
            this.pEdit.Name = "pEdit";
            this.pEdit.Size = new System.Drawing.Size(393, 365);
            this.pEdit.TabIndex = 83;
            this.pEdit.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // DbBusphDay
            // 
            this.DbBusphDay.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DbBusphDay.BindColumnName = "busph_day";
            this.DbBusphDay.BindTableName = "aop_busph";
            this.DbBusphDay.CanReadOnly = true;
            this.DbBusphDay.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DbBusphDay.Location = new System.Drawing.Point(78, 81);
            this.DbBusphDay.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.DbBusphDay.Name = "DbBusphDay";
            this.DbBusphDay.Size = new System.Drawing.Size(299, 21);
            this.DbBusphDay.TabIndex = 242;
            // 
            // myLabel4
            // 
            this.myLabel4.AutoSize = true;
            this.myLabel4.BackColor = System.Drawing.Color.Transparent;
            this.myLabel4.CanReadOnly = true;
            this.myLabel4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel4.Location = new System.Drawing.Point(11, 85);
            this.myLabel4.Name = "myLabel4";
            this.myLabel4.Size = new System.Drawing.Size(65, 12);
            this.myLabel4.TabIndex = 241;
            this.myLabel4.Text = "预警天数：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.CanReadOnly = true;
            this.label26.ForeColor = System.Drawing.Color.Red;
            this.label26.Location = new System.Drawing.Point(61, 26);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(11, 12);
            this.label26.TabIndex = 240;
            this.label26.Text = "*";
            // 
            // myLabel1
            // 
            this.myLabel1.AutoSize = true;
            this.myLabel1.BackColor = System.Drawing.Color.Transparent;
            this.myLabel1.CanReadOnly = true;
            this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel1.Location = new System.Drawing.Point(11, 58);
            this.myLabel1.Name = "myLabel1";
            this.myLabel1.Size = new System.Drawing.Size(65, 12);
            this.myLabel1.TabIndex = 239;
            this.myLabel1.Text = "状态序号：";
            // 
            // bReturn
            // 
            this.bReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bReturn.CanReadOnly = true;
            this.bReturn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bReturn.Location = new System.Drawing.Point(289, 330);
            this.bReturn.MouseDownImage = null;
            this.bReturn.MouseEnterImage = null;
            this.bReturn.Name = "bReturn";
            this.bReturn.Selected = false;
            this.bReturn.Size = new System.Drawing.Size(88, 23);
            this.bReturn.TabIndex = 237;
            this.bReturn.Text = "取消";
            this.bReturn.TransparentColor = System.Drawing.Color.Transparent;
            this.bReturn.UseVisualStyleBackColor = true;
            // 
            // bSave
            // 
            this.bSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bSave.CanReadOnly = true;
            this.bSave.Location = new System.Drawing.Point(195, 330);
            this.bSave.MouseDownImage = null;
            this.bSave.MouseEnterImage = null;
            this.bSave.Name = "bSave";
            this.bSave.Selected = false;
            this.bSave.Size = new System.Drawing.Size(88, 23);
            this.bSave.TabIndex = 236;
            this.bSave.Text = "确认";
            this.bSave.TransparentColor = System.Drawing.Color.Transparent;
            this.bSave.UseVisualStyleBackColor = true;
            this.bSave.Click += new System.EventHandler(this.bSave_Click);
            // 
            // DbBusphNo
            // 
            this.DbBusphNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DbBusphNo.BindColumnName = "trade_no";
            this.DbBusphNo.BindTableName = "aop_trade";
            this.DbBusphNo.CanReadOnly = true;
            this.DbBusphNo.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.DbBusphNo.Location = new System.Drawing.Point(78, 54);
            this.DbBusphNo.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.DbBusphNo.Name = "DbBusphNo";
            this.DbBusphNo.Size = new System.Drawing.Size(299, 21);
            this.DbBusphNo.TabIndex = 233;
            this.DbBusphNo.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // DbBusphName
            // 
            this.DbBusphName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.DbBusphName.BindColumnName = "trade_name";
            this.DbBusphName.BindTableName = "aop_trade";
            this.DbBusphName.CanReadOnly = true;
            this.DbBusphName.Location = new System.Drawing.Point(78, 23);
            this.DbBusphName.Name = "DbBusphName";
            this.DbBusphName.Size = new System.Drawing.Size(299, 21);
            this.DbBusphName.TabIndex = 227;
            // 
            // myLabel2
            // 
            this.myLabel2.AutoSize = true;
            this.myLabel2.BackColor = System.Drawing.Color.Transparent;
            this.myLabel2.CanReadOnly = true;
            this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.myLabel2.Location = new System.Drawing.Point(11, 26);
            this.myLabel2.Name = "myLabel2";
            this.myLabel2.Size = new System.Drawing.Size(65, 12);
            this.myLabel2.TabIndex = 228;
            this.myLabel2.Text = "状态名称：";
            // 
            // FormItemBusph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(393, 365);
            this.Controls.Add(this.pEdit);
            this.MinimizeBox = false;
            this.Name = "FormItemBusph";
            this.Text = "客户状态";
            this.Load += new System.EventHandler(this.FormItemBusph_Load);
            this.pEdit.ResumeLayout(false);
            this.pEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DbBusphDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DbBusphNo)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region - Cont/Load -

        public FormItemBusph(string busphName, int busphNo, int busphDay)
        {
            // The controls must exist before values are assigned to them, so InitializeComponent
            // runs first.
            InitializeComponent();

            DbBusphName.Text = busphName;
            DbBusphNo.Value = busphNo;
            DbBusphDay.Value = busphDay;
        }

        private void FormItemBusph_Load(object sender, EventArgs e)
        {
            DbBusphName.SelectAll();
        }
        #endregion

        private void bSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Trim makes a name of only spaces, such as "  ", count as empty, and the dialog
                // stays open for correction.
                if (DbBusphName.Text.Trim() == "")
                {
                    MessageBoxShow("【状态名称】不能为空", false);
                    DbBusphName.SelectAll();
                    return;
                }

                // The name is passed untrimmed, while both numbers become strings, so a caller
                // reads slots 1 and 2 as text such as "10".
                Message = new object[]{ DbBusphName.Text, DbBusphNo.Value.ToString(), DbBusphDay.Value.ToString() };
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex) { MessageBoxShow(ex.Message, false); }
        }
    }
}
