/*
 * Edits a name and a sort number in a modal dialog. The caller passes both values to the
 * constructor. On Load the name text is selected and the window title is copied into the name
 * label. Confirm rejects a blank name; otherwise it puts the results in Message and closes with
 * OK. Cancel closes through the button's DialogResult.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARDAREX.Win;

namespace GARDAREX.Mail {
  public class FormItemBusCol : MyForm {
    private IContainer components;
    private MyPanel pEdit;
    private MyLabel label26;
    private MyLabel myLabel1;
    private MyButton bReturn;
    private MyButton bSave;
    private MyNumericUpDown DbTypeCol1No;
    private MyTextBox DbTypeCol1Name;
    private MyLabel lTypeCol1Name;

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.pEdit = new GARDAREX.Win.MyPanel();
      this.label26 = new GARDAREX.Win.MyLabel();
      this.myLabel1 = new GARDAREX.Win.MyLabel();
      this.bReturn = new GARDAREX.Win.MyButton();
      this.bSave = new GARDAREX.Win.MyButton();
      this.DbTypeCol1No = new GARDAREX.Win.MyNumericUpDown();
      this.DbTypeCol1Name = new GARDAREX.Win.MyTextBox();
      this.lTypeCol1Name = new GARDAREX.Win.MyLabel();
      this.pEdit.SuspendLayout();
      (this.DbTypeCol1No as System.ComponentModel.ISupportInitialize).BeginInit();
      this.SuspendLayout();
      // 
      // pEdit
      // 
      this.pEdit.BackColor = System.Drawing.Color.WhiteSmoke;
      this.pEdit.BorderColor = System.Drawing.Color.White;
      this.pEdit.CanReadOnly = true;
      this.pEdit.Controls.Add(this.label26);
      this.pEdit.Controls.Add(this.myLabel1);
      this.pEdit.Controls.Add(this.bReturn);
      this.pEdit.Controls.Add(this.bSave);
      this.pEdit.Controls.Add(this.DbTypeCol1No);
      this.pEdit.Controls.Add(this.DbTypeCol1Name);
      this.pEdit.Controls.Add(this.lTypeCol1Name);
      this.pEdit.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pEdit.Location = new System.Drawing.Point(0, 0);
      this.pEdit.MouseDownImage = null;
      this.pEdit.MouseEnterImage = null;
      this.pEdit.Name = "pEdit";
      this.pEdit.Size = new System.Drawing.Size(393, 365);
      this.pEdit.TabIndex = 83;
      this.pEdit.TransparentColor = System.Drawing.Color.Transparent;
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
      this.myLabel1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.myLabel1.Location = new System.Drawing.Point(11, 58);
      this.myLabel1.Name = "myLabel1";
      this.myLabel1.Size = new System.Drawing.Size(65, 12);
      this.myLabel1.TabIndex = 239;
      this.myLabel1.Text = "排序序号：";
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
      // DbTypeCol1No
      // 
      this.DbTypeCol1No.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.DbTypeCol1No.BindColumnName = "trade_no";
      this.DbTypeCol1No.BindTableName = "aop_trade";
      this.DbTypeCol1No.CanReadOnly = true;
      this.DbTypeCol1No.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.DbTypeCol1No.Location = new System.Drawing.Point(78, 54);
      this.DbTypeCol1No.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
      this.DbTypeCol1No.Name = "DbTypeCol1No";
      this.DbTypeCol1No.Size = new System.Drawing.Size(299, 21);
      this.DbTypeCol1No.TabIndex = 233;
      this.DbTypeCol1No.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
      // 
      // DbTypeCol1Name
      // 
      this.DbTypeCol1Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.DbTypeCol1Name.CanReadOnly = true;
      this.DbTypeCol1Name.Location = new System.Drawing.Point(78, 23);
      this.DbTypeCol1Name.Name = "DbTypeCol1Name";
      this.DbTypeCol1Name.Size = new System.Drawing.Size(299, 21);
      this.DbTypeCol1Name.TabIndex = 227;
      // 
      // lTypeCol1Name
      // 
      this.lTypeCol1Name.AutoSize = true;
      this.lTypeCol1Name.BackColor = System.Drawing.Color.Transparent;
      this.lTypeCol1Name.CanReadOnly = true;
      this.lTypeCol1Name.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.lTypeCol1Name.Location = new System.Drawing.Point(11, 26);
      this.lTypeCol1Name.Name = "lTypeCol1Name";
      this.lTypeCol1Name.Size = new System.Drawing.Size(41, 12);
      this.lTypeCol1Name.TabIndex = 228;
      this.lTypeCol1Name.Text = "名称：";
      // 
      // FormItemBusCol
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.ClientSize = new System.Drawing.Size(393, 365);
      this.Controls.Add(this.pEdit);
      this.MinimizeBox = false;
      this.Name = "FormItemBusCol";
      this.Text = "名称";
      this.Load += new System.EventHandler(this.FormItemBusCol_Load);
      this.pEdit.ResumeLayout(false);
      this.pEdit.PerformLayout();
      (this.DbTypeCol1No as System.ComponentModel.ISupportInitialize).EndInit();
      this.ResumeLayout(false);

    }

    public FormItemBusCol(string typeCol1Name, int typeCol1No) {
      this.InitializeComponent();
      this.DbTypeCol1Name.Text = typeCol1Name;
      // The designer sets Maximum to 10000, and NumericUpDown throws when a value falls outside
      // its range.
      this.DbTypeCol1No.Value = typeCol1No;
    }

    private void FormItemBusCol_Load(object sender, EventArgs e) {
      this.DbTypeCol1Name.SelectAll();
      // The validation message in bSave_Click quotes this label, so it names the field after the
      // window title.
      this.lTypeCol1Name.Text = this.Text;
    }

    private void bSave_Click(object sender, EventArgs e) {
      try {
        if (this.DbTypeCol1Name.Text.Trim() == "") {
          this.MessageBoxShow("【" + this.lTypeCol1Name.Text + "】不能为空", false);
          this.DbTypeCol1Name.SelectAll();
          return;
        }
        // The name goes in untrimmed and the number as a string, so 20 becomes "20".
        this.Message = new object[] { this.DbTypeCol1Name.Text, this.DbTypeCol1No.Value.ToString() };
        this.DialogResult = DialogResult.OK;
      } catch (Exception ex) {
        this.MessageBoxShow(ex.Message, false);
      }
    }

  }
}
