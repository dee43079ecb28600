/*
 * Shows a dialog for editing a source entry's name and sequence number, prefilled from the
 * constructor arguments. On confirm it rejects a name that is empty or only whitespace. Otherwise
 * it stores the name and the number as text in Message and closes with OK. The cancel button
 * closes the dialog through its Cancel dialog result.
 */
using System;
using System.Windows.Forms;
using GARDAREX.Db;
using GARDAREX.Win;

namespace GARDAREX.Mail {
    /// <summary>
    /// 客户
    /// </summary>
    public class FormItemBusfm : MyForm {
        private System.ComponentModel.IContainer components;
        private MyPanel pEdit;
        private MyLabel label26;
        private MyLabel myLabel1;
        private MyButton bReturn;
        private MyButton bSave;
        private MyNumericUpDown DbBusfmNo;
        private MyTextBox DbBusfmName;
        private MyLabel myLabel2;

        /// <summary>
        /// 客户来源
        /// </summary>
        public FormItemBusfm(string busfmName, int busfmNo ) {
            InitializeComponent();
            //加载控件
            DbBusfmName.Text =busfmName;
            // The Maximum set in InitializeComponent is 10000, and the Increment of 10 sets the
            // step of the up and down arrows.
            DbBusfmNo.Value = busfmNo;
        }
        //FormLoad
        private void FormItemBusfm_Load(object sender, EventArgs e) {
            DbBusfmName.SelectAll();
        }
        //保存
        private void bSave_Click(object sender, EventArgs e) {
            try {
                // The name is trimmed only for this check, so a name that is only spaces counts as
                // empty.
                if (DbBusfmName.Text.Trim() == "") {
                    MessageBoxShow("【来源名称】不能为空",false);
                    DbBusfmName.SelectAll();
                    return;
                }
                // The name goes back untrimmed, and the number goes back as text, for example a
                // Value of 20 gives "20".
                Message = new Object[2] { DbBusfmName.Text, DbBusfmNo.Value.ToString() };
                DialogResult = DialogResult.OK;
            } catch (Exception ex) {
                MessageBoxShow(ex.Message, false);
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            pEdit = new MyPanel();
            label26 = new MyLabel();
            myLabel1 = new MyLabel();
            bReturn = new MyButton();
            bSave = new MyButton();
            DbBusfmNo = new MyNumericUpDown();
            DbBusfmName = new MyTextBox();
            myLabel2 = new MyLabel();
            pEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DbBusfmNo).BeginInit();
            this.SuspendLayout();
            // pEdit
            pEdit.BackColor = System.Drawing.Color.WhiteSmoke;
            pEdit.BorderColor = System.Drawing.Color.White;
            pEdit.CanReadOnly = true;
            pEdit.Controls.Add(label26);
            pEdit.Controls.Add(myLabel1);
            pEdit.Controls.Add(bReturn);
            pEdit.Controls.Add(bSave);
            pEdit.Controls.Add(DbBusfmNo);
            pEdit.Controls.Add(DbBusfmName);
            pEdit.Controls.Add(myLabel2);
            pEdit.Dock = DockStyle.Fill;
            pEdit.Location = new System.Drawing.Point(0, 0);
            pEdit.MouseDownImage = null;
            pEdit.MouseEnterImage = null;
            pEdit.Name = "pEdit";
            pEdit.Size = new System.Drawing.Size(393, 365);
            pEdit.TabIndex = 83;
            pEdit.TransparentColor = System.Drawing.Color.Transparent;
            // label26
            label26.AutoSize = true;
            label26.BackColor = System.Drawing.Color.Transparent;
            label26.CanReadOnly = true;
            label26.ForeColor = System.Drawing.Color.Red;
            label26.Location = new System.Drawing.Point(61, 26);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(11, 12);
            label26.TabIndex = 240;
            label26.Text = "*";
            // myLabel1
            myLabel1.AutoSize = true;
            myLabel1.BackColor = System.Drawing.Color.Transparent;
            myLabel1.CanReadOnly = true;
            myLabel1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            myLabel1.Location = new System.Drawing.Point(11, 58);
            myLabel1.Name = "myLabel1";
            myLabel1.Size = new System.Drawing.Size(65, 12);
            myLabel1.TabIndex = 239;
            myLabel1.Text = "来源序号：";
            // bReturn
            bReturn.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            bReturn.CanReadOnly = true;
            bReturn.DialogResult = DialogResult.Cancel;
            bReturn.Location = new System.Drawing.Point(289, 330);
            bReturn.MouseDownImage = null;
            bReturn.MouseEnterImage = null;
            bReturn.Name = "bReturn";
            bReturn.Selected = false;
            bReturn.Size = new System.Drawing.Size(88, 23);
            bReturn.TabIndex = 237;
            bReturn.Text = "取消";
            bReturn.TransparentColor = System.Drawing.Color.Transparent;
            bReturn.UseVisualStyleBackColor = true;
            // bSave
            bSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            bSave.CanReadOnly = true;
            bSave.Location = new System.Drawing.Point(195, 330);
            bSave.MouseDownImage = null;
            bSave.MouseEnterImage = null;
            bSave.Name = "bSave";
            bSave.Selected = false;
            bSave.Size = new System.Drawing.Size(88, 23);
            bSave.TabIndex = 236;
            bSave.Text = "确认";
            bSave.TransparentColor = System.Drawing.Color.Transparent;
            bSave.UseVisualStyleBackColor = true;
            bSave.Click += new EventHandler(bSave_Click);
            // DbBusfmNo
            DbBusfmNo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            DbBusfmNo.BindColumnName = "trade_no";
            DbBusfmNo.BindTableName = "aop_trade";
            DbBusfmNo.CanReadOnly = true;
            DbBusfmNo.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            DbBusfmNo.Location = new System.Drawing.Point(78, 54);
            DbBusfmNo.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            DbBusfmNo.Name = "DbBusfmNo";
            DbBusfmNo.Size = new System.Drawing.Size(299, 21);
            DbBusfmNo.TabIndex = 233;
            DbBusfmNo.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // DbBusfmName
            DbBusfmName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            DbBusfmName.BindColumnName = "trade_name";
            DbBusfmName.BindTableName = "aop_trade";
            DbBusfmName.CanReadOnly = true;
            DbBusfmName.Location = new System.Drawing.Point(78, 23);
            DbBusfmName.Name = "DbBusfmName";
            DbBusfmName.Size = new System.Drawing.Size(299, 21);
            DbBusfmName.TabIndex = 227;
            // myLabel2
            myLabel2.AutoSize = true;
            myLabel2.BackColor = System.Drawing.Color.Transparent;
            myLabel2.CanReadOnly = true;
            myLabel2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            myLabel2.Location = new System.Drawing.Point(11, 26);
            myLabel2.Name = "myLabel2";
            myLabel2.Size = new System.Drawing.Size(65, 12);
            myLabel2.TabIndex = 228;
            myLabel2.Text = "来源名称：";
            // FormItemBusfm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.ClientSize = new System.Drawing.Size(393, 365);
            this.Controls.Add(pEdit);
            this.MinimizeBox = false;
            this.Name = "FormItemBusfm";
            this.Text = "客户来源";
            this.Load += new EventHandler(FormItemBusfm_Load);
            pEdit.ResumeLayout(false);
            pEdit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)DbBusfmNo).EndInit();
            this.ResumeLayout(false);
        }
    }
}
