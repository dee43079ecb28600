/*
 * Shows an approval dialog in one of two modes. The five-argument constructor shows an earlier
 * decision with every input locked and confirm disabled. The one-argument constructor starts a new
 * decision with the session user and the current time filled in. Checking a radio option replaces
 * the opinion text with that option's preset phrase. On confirm the dialog requires non-blank text
 * and returns a status code and the text through Message.
 */
using System;
using System.Windows.Forms;
using GARDAREX.Win;

namespace GARDAREX.Mail {
    /// <summary>
    /// 审批
    /// </summary>
    public class FormItemFlow : MyForm {
        private System.ComponentModel.IContainer components;
        private MyPanel pEdit;
        private MyLabel label26;
        private MyLabel myLabel1;
        private MyButton bReturn;
        private MyButton bSave;
        private MyTextBox DbFlowUser;
        private MyLabel myLabel2;
        private RadioButton DbFlowSta1;
        private MyTextBox DbFlowText;
        private MyTextBox DbFlowDate;
        private RadioButton DbFlowSta2;
        private RadioButton DbFlowSta3;
        private GroupBox groupBox1;

        /// <summary>
        /// 审批
        /// </summary>
        public FormItemFlow(string flowName, string flowSta, string flowText, string flowUser, string flowDate) {
            InitializeComponent();
            //加载控件
            this.Text = flowName;
            // Status "2" shows as the third option; any other status than "1" or "2" shows as the
            // second option.
            if (flowSta == "1") {
                DbFlowSta1.Checked = true;
            } else if (flowSta == "2") {
                DbFlowSta3.Checked = true;
            } else {
                DbFlowSta2.Checked = true;
            }
            // This is assigned after a radio is checked because checking one fires the
            // CheckedChanged handlers, which overwrite this text with a preset phrase or an empty
            // string.
            DbFlowText.Text = flowText;
            DbFlowUser.Text = flowUser;
            DbFlowDate.Text = flowDate;
            DbFlowSta1.Enabled = false;
            DbFlowSta2.Enabled = false;
            DbFlowSta3.Enabled = false;
            DbFlowText.ReadOnly = true;
            // With confirm disabled and the inputs locked, only the cancel button closes the
            // dialog.
            bSave.Enabled = false;
        }
        /// <summary>
        /// 审批
        /// </summary>
        public FormItemFlow(string flowName) {
            InitializeComponent();
            //加载控件
            this.Text = flowName;
            DbFlowUser.Text = AppSrv.SessionUserName;
            // "ddd" puts the abbreviated day name for the current culture inside the parentheses.
            DbFlowDate.Text = DateTime.Now.ToString("yyyy-MM-dd (星期ddd) HH:mm");
        }
        //FormLoad
        private void FormItemFlow_Load(object sender, EventArgs e) {
            // The form is shown first because the text box cannot take focus until it is visible.
            this.Show();
            DbFlowText.Focus();
            DbFlowText.SelectAll();
        }

        /// <summary>
        /// Each of the three handlers writes its phrase when its option becomes checked and clears
        /// the text when the option is unchecked.
        /// </summary>
        private void DbFlowSta1_CheckedChanged(object sender, EventArgs e) {
            DbFlowText.Text = DbFlowSta1.Checked ? "同意！" : "";
        }

        private void DbFlowSta2_CheckedChanged(object sender, EventArgs e) {
            DbFlowText.Text = DbFlowSta2.Checked ? "不同意，流程终止！" : "";
        }

        private void DbFlowSta3_CheckedChanged(object sender, EventArgs e) {
            DbFlowText.Text = DbFlowSta3.Checked ? "不同意，退回上一步！" : "";
        }
        //保存
        private void bSave_Click(object sender, EventArgs e) {
            try {
                if (DbFlowText.Text.Trim() == "") {
                    DbFlowText.Focus();
                    MessageBoxShow("【审核意见】不能为空",false);
                    return;
                }
                // The first option maps to "1", the second to "0" and the third to "2". The
                // constructor shows a status of "2" as the third option again, so that value
                // survives a round trip.
                Message = new String[2]{DbFlowSta1.Checked? "1" :(DbFlowSta2.Checked?"0":"2"), DbFlowText.Text };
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
            groupBox1 = new GroupBox();
            DbFlowText = new MyTextBox();
            label26 = new MyLabel();
            DbFlowSta1 = new RadioButton();
            DbFlowSta3 = new RadioButton();
            DbFlowSta2 = new RadioButton();
            DbFlowDate = new MyTextBox();
            myLabel1 = new MyLabel();
            bReturn = new MyButton();
            bSave = new MyButton();
            DbFlowUser = new MyTextBox();
            myLabel2 = new MyLabel();
            pEdit.SuspendLayout();
            groupBox1.SuspendLayout();
            this.SuspendLayout();
            // pEdit
            pEdit.BackColor = System.Drawing.Color.WhiteSmoke;
            pEdit.BorderColor = System.Drawing.Color.White;
            pEdit.CanReadOnly = true;
            pEdit.Controls.Add(groupBox1);
            pEdit.Controls.Add(DbFlowDate);
            pEdit.Controls.Add(myLabel1);
            pEdit.Controls.Add(bReturn);
            pEdit.Controls.Add(bSave);
            pEdit.Controls.Add(DbFlowUser);
            pEdit.Controls.Add(myLabel2);
            pEdit.Dock = DockStyle.Fill;
            pEdit.Location = new System.Drawing.Point(0, 0);
            pEdit.MouseDownImage = null;
            pEdit.MouseEnterImage = null;
            pEdit.Name = "pEdit";
            pEdit.Size = new System.Drawing.Size(393, 365);
            pEdit.TabIndex = 83;
            pEdit.TransparentColor = System.Drawing.Color.Transparent;
            // groupBox1
            groupBox1.Controls.Add(DbFlowText);
            groupBox1.Controls.Add(label26);
            groupBox1.Controls.Add(DbFlowSta1);
            groupBox1.Controls.Add(DbFlowSta3);
            groupBox1.Controls.Add(DbFlowSta2);
            groupBox1.Location = new System.Drawing.Point(7, 71);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(370, 242);
            groupBox1.TabIndex = 247;
            groupBox1.TabStop = false;
            groupBox1.Text = "审核意见";
            // DbFlowText
            DbFlowText.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            DbFlowText.BindColumnName = "trade_name";
            DbFlowText.BindTableName = "aop_trade";
            DbFlowText.CanReadOnly = true;
            DbFlowText.Location = new System.Drawing.Point(9, 98);
            DbFlowText.Multiline = true;
            DbFlowText.Name = "DbFlowText";
            DbFlowText.Size = new System.Drawing.Size(351, 130);
            DbFlowText.TabIndex = 242;
            DbFlowText.Text = "同意!";
            DbFlowText.WordWrap = false;
            // label26
            label26.AutoSize = true;
            label26.BackColor = System.Drawing.Color.Transparent;
            label26.CanReadOnly = true;
            label26.ForeColor = System.Drawing.Color.Red;
            label26.Location = new System.Drawing.Point(56, 1);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(11, 12);
            label26.TabIndex = 240;
            label26.Text = "*";
            // DbFlowSta1
            DbFlowSta1.AutoSize = true;
            DbFlowSta1.Checked = true;
            DbFlowSta1.Location = new System.Drawing.Point(20, 27);
            DbFlowSta1.Name = "DbFlowSta1";
            DbFlowSta1.Size = new System.Drawing.Size(119, 16);
            DbFlowSta1.TabIndex = 243;
            DbFlowSta1.TabStop = true;
            DbFlowSta1.Text = "同意，继续下一步";
            DbFlowSta1.UseVisualStyleBackColor = true;
            DbFlowSta1.CheckedChanged += new EventHandler(DbFlowSta1_CheckedChanged);
            // DbFlowSta3
            DbFlowSta3.AutoSize = true;
            DbFlowSta3.Location = new System.Drawing.Point(20, 71);
            DbFlowSta3.Name = "DbFlowSta3";
            DbFlowSta3.Size = new System.Drawing.Size(131, 16);
            DbFlowSta3.TabIndex = 244;
            DbFlowSta3.Text = "不同意，退回上一步";
            DbFlowSta3.UseVisualStyleBackColor = true;
            DbFlowSta3.CheckedChanged += new EventHandler(DbFlowSta3_CheckedChanged);
            // DbFlowSta2
            DbFlowSta2.AutoSize = true;
            DbFlowSta2.Location = new System.Drawing.Point(20, 49);
            DbFlowSta2.Name = "DbFlowSta2";
            DbFlowSta2.Size = new System.Drawing.Size(119, 16);
            DbFlowSta2.TabIndex = 245;
            DbFlowSta2.Text = "不同意，流程终止";
            DbFlowSta2.UseVisualStyleBackColor = true;
            DbFlowSta2.CheckedChanged += new EventHandler(DbFlowSta2_CheckedChanged);
            // DbFlowDate
            DbFlowDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            DbFlowDate.BindColumnName = "trade_name";
            DbFlowDate.BindTableName = "aop_trade";
            DbFlowDate.CanReadOnly = true;
            DbFlowDate.Location = new System.Drawing.Point(73, 39);
            DbFlowDate.Name = "DbFlowDate";
            DbFlowDate.ReadOnly = true;
            DbFlowDate.Size = new System.Drawing.Size(304, 21);
            DbFlowDate.TabIndex = 246;
            // myLabel1
            myLabel1.AutoSize = true;
            myLabel1.BackColor = System.Drawing.Color.Transparent;
            myLabel1.CanReadOnly = true;
            myLabel1.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            myLabel1.Location = new System.Drawing.Point(13, 42);
            myLabel1.Name = "myLabel1";
            myLabel1.Size = new System.Drawing.Size(65, 12);
            myLabel1.TabIndex = 239;
            myLabel1.Text = "审核时间：";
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
            // DbFlowUser
            DbFlowUser.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            DbFlowUser.BindColumnName = "trade_name";
            DbFlowUser.BindTableName = "aop_trade";
            DbFlowUser.CanReadOnly = true;
            DbFlowUser.Location = new System.Drawing.Point(73, 12);
            DbFlowUser.Name = "DbFlowUser";
            DbFlowUser.ReadOnly = true;
            DbFlowUser.Size = new System.Drawing.Size(304, 21);
            DbFlowUser.TabIndex = 227;
            // myLabel2
            myLabel2.AutoSize = true;
            myLabel2.BackColor = System.Drawing.Color.Transparent;
            myLabel2.CanReadOnly = true;
            myLabel2.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            myLabel2.Location = new System.Drawing.Point(13, 15);
            myLabel2.Name = "myLabel2";
            myLabel2.Size = new System.Drawing.Size(65, 12);
            myLabel2.TabIndex = 228;
            myLabel2.Text = "审 核 人：";
            // FormItemFlow
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.ClientSize = new System.Drawing.Size(393, 365);
            this.Controls.Add(pEdit);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormItemFlow";
            this.Text = "客户来源";
            this.Load += new EventHandler(FormItemFlow_Load);
            pEdit.ResumeLayout(false);
            pEdit.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
