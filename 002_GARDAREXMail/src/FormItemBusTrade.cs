/*
 * Edits a trade's name, number and parent in a modal dialog, with a checkbox that marks a
 * top-level trade. The constructor keeps the parent name in the parent box's Tag. Toggling the
 * checkbox clears the read-only parent box or restores that name. Confirm rejects a blank name;
 * otherwise it returns name, number string and the root flag in Message and closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARDAREX.Win;

namespace GARDAREX.Mail {
  public class FormItemBusTrade : MyForm {
    private IContainer components;
    private MyPanel pEdit;
    private MyTextBox DbTradeParent;
    private MyLabel label26;
    private MyLabel myLabel1;
    private MyLabel myLabel4;
    private MyButton bReturn;
    private MyButton bSave;
    private MyNumericUpDown DbTradeNo;
    private MyTextBox DbTradeName;
    private MyLabel myLabel2;
    private CheckBox DbTradeRoot;

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.pEdit = new GARDAREX.Win.MyPanel();
      this.DbTradeRoot = new System.Windows.Forms.CheckBox();
      this.DbTradeParent = new GARDAREX.Win.MyTextBox();
      this.label26 = new GARDAREX.Win.MyLabel();
      this.myLabel1 = new GARDAREX.Win.MyLabel();
      this.myLabel4 = new GARDAREX.Win.MyLabel();
      this.bReturn = new GARDAREX.Win.MyButton();
      this.bSave = new GARDAREX.Win.MyButton();
      this.DbTradeNo = new GARDAREX.Win.MyNumericUpDown();
      this.DbTradeName = new GARDAREX.Win.MyTextBox();
      this.myLabel2 = new GARDAREX.Win.MyLabel();
      this.pEdit.SuspendLayout();
      (this.DbTradeNo as System.ComponentModel.ISupportInitialize).BeginInit();
      this.SuspendLayout();
      // 
      // pEdit
      // 
      this.pEdit.BackColor = System.Drawing.Color.WhiteSmoke;
      this.pEdit.BorderColor = System.Drawing.Color.White;
      this.pEdit.CanReadOnly = true;
      this.pEdit.Controls.Add(this.DbTradeRoot);
      this.pEdit.Controls.Add(this.DbTradeParent);
      this.pEdit.Controls.Add(this.label26);
      this.pEdit.Controls.Add(this.myLabel1);
      this.pEdit.Controls.Add(this.myLabel4);
      this.pEdit.Controls.Add(this.bReturn);
      this.pEdit.Controls.Add(this.bSave);
      this.pEdit.Controls.Add(this.DbTradeNo);
      this.pEdit.Controls.Add(this.DbTradeName);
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
      // DbTradeRoot
      // 
      this.DbTradeRoot.AutoSize = true;
      this.DbTradeRoot.Checked = true;
      this.DbTradeRoot.CheckState = System.Windows.Forms.CheckState.Checked;
      this.DbTradeRoot.Location = new System.Drawing.Point(78, 113);
      this.DbTradeRoot.Name = "DbTradeRoot";
      this.DbTradeRoot.Size = new System.Drawing.Size(84, 16);
      this.DbTradeRoot.TabIndex = 242;
      this.DbTradeRoot.Text = "最顶层行业";
      this.DbTradeRoot.UseVisualStyleBackColor = true;
      this.DbTradeRoot.CheckedChanged += new System.EventHandler(this.DbTradeRoot_CheckedChanged);
      // 
      // DbTradeParent
      // 
      this.DbTradeParent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.DbTradeParent.CanReadOnly = true;
      this.DbTradeParent.Location = new System.Drawing.Point(78, 85);
      this.DbTradeParent.Name = "DbTradeParent";
      this.DbTradeParent.ReadOnly = true;
      this.DbTradeParent.Size = new System.Drawing.Size(299, 21);
      this.DbTradeParent.TabIndex = 241;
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
      this.myLabel1.Text = "行业序号：";
      // 
      // myLabel4
      // 
      this.myLabel4.AutoSize = true;
      this.myLabel4.BackColor = System.Drawing.Color.Transparent;
      this.myLabel4.CanReadOnly = true;
      this.myLabel4.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.myLabel4.Location = new System.Drawing.Point(11, 88);
      this.myLabel4.Name = "myLabel4";
      this.myLabel4.Size = new System.Drawing.Size(65, 12);
      this.myLabel4.TabIndex = 234;
      this.myLabel4.Text = "上级行业：";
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
      // DbTradeNo
      // 
      this.DbTradeNo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.DbTradeNo.BindColumnName = "trade_no";
      this.DbTradeNo.BindTableName = "aop_trade";
      this.DbTradeNo.CanReadOnly = true;
      this.DbTradeNo.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.DbTradeNo.Location = new System.Drawing.Point(78, 54);
      this.DbTradeNo.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
      this.DbTradeNo.Name = "DbTradeNo";
      this.DbTradeNo.Size = new System.Drawing.Size(299, 21);
      this.DbTradeNo.TabIndex = 233;
      this.DbTradeNo.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
      // 
      // DbTradeName
      // 
      this.DbTradeName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.DbTradeName.BindColumnName = "trade_name";
      this.DbTradeName.BindTableName = "aop_trade";
      this.DbTradeName.CanReadOnly = true;
      this.DbTradeName.Location = new System.Drawing.Point(78, 23);
      this.DbTradeName.Name = "DbTradeName";
      this.DbTradeName.Size = new System.Drawing.Size(299, 21);
      this.DbTradeName.TabIndex = 227;
      // 
      // myLabel2
      // 
      this.myLabel2.AutoSize = true;
      this.myLabel2.BackColor = System.Drawing.Color.Transparent;
      this.myLabel2.CanReadOnly = true;
      this.myLabel2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
      this.myLabel2.Location = new System.Drawing.Point(11, 26);
      this.myLabel2.Name = "myLabel2";
      this.myLabel2.Size = new System.Drawing.Size(65, 12);
      this.myLabel2.TabIndex = 228;
      this.myLabel2.Text = "行业名称：";
      // 
      // FormItemBusTrade
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.ClientSize = new System.Drawing.Size(393, 365);
      this.Controls.Add(this.pEdit);
      this.MinimizeBox = false;
      this.Name = "FormItemBusTrade";
      this.Text = "行业列表";
      this.Load += new System.EventHandler(this.FormItemBusTrade_Load);
      this.pEdit.ResumeLayout(false);
      this.pEdit.PerformLayout();
      (this.DbTradeNo as System.ComponentModel.ISupportInitialize).EndInit();
      this.ResumeLayout(false);

    }

    public FormItemBusTrade(string tradeName, int tradeNo, string parentName) {
      this.InitializeComponent();
      this.DbTradeName.Text = tradeName;
      this.DbTradeNo.Value = tradeNo;
      // The parent name is kept in Tag so DbTradeRoot_CheckedChanged can put it back each time the
      // box is unchecked.
      this.DbTradeParent.Tag = parentName;
      if (!string.IsNullOrEmpty(tradeName)) {
        // The designer starts the box checked, so this change raises CheckedChanged, which fills
        // the parent box from Tag. With an empty tradeName the box stays checked and the parent
        // box stays blank.
        this.DbTradeRoot.Checked = false;
        this.DbTradeParent.Name = parentName;
      }
    }

    private void FormItemBusTrade_Load(object sender, EventArgs e) {
      this.DbTradeName.SelectAll();
    }

    private void DbTradeRoot_CheckedChanged(object sender, EventArgs e) {
      this.DbTradeParent.Text = this.DbTradeRoot.Checked ? "" : this.DbTradeParent.Tag.ToString();
    }

    private void bSave_Click(object sender, EventArgs e) {
      try {
        if (this.DbTradeName.Text.Trim() == "") {
          this.MessageBoxShow("【行业名称】不能为空", false);
          this.DbTradeName.SelectAll();
          return;
        }
        // The parent box's text is not returned; the caller gets only whether the trade is
        // top-level.
        this.Message = new object[] { this.DbTradeName.Text, this.DbTradeNo.Value.ToString(), this.DbTradeRoot.Checked };
        this.DialogResult = DialogResult.OK;
      } catch (Exception ex) {
        this.MessageBoxShow(ex.Message, false);
      }
    }

  }
}
