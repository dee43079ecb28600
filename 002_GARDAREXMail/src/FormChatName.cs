/*
 * Dialog for editing a chat name: it preloads the given name into a text box, and clicking OK
 * copies the edited text into the inherited Message property.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    public class FormChatName : MyForm
    {
        private IContainer components;
        private MyTextBox DbChatName;
        private MyButton bCancel;
        private MyButton bOk;

        public FormChatName(string chatName)
        {
            InitializeComponent();
            DbChatName.Text = chatName;
            // Selecting all of the text lets the user's first keystroke replace the name.
            DbChatName.SelectAll();
            DbChatName.Focus();
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // Only OK sets Message; Cancel leaves it unchanged.
            Message = DbChatName.Text;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DbChatName = new MyTextBox();
            bCancel = new MyButton();
            bOk = new MyButton();
            SuspendLayout();
            // 
            // DbChatName
            // 
            DbChatName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            DbChatName.CanReadOnly = true;
            DbChatName.Location = new Point(12, 16);
            DbChatName.Name = "DbChatName";
            DbChatName.Size = new Size(281, 21);
            DbChatName.TabIndex = 0;
            // 
            // bCancel
            // 
            bCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            bCancel.BackgroundImage = Properties.Resources._990111;
            bCancel.CanReadOnly = true;
            bCancel.DialogResult = DialogResult.Cancel;
            bCancel.FlatStyle = FlatStyle.Flat;
            bCancel.Location = new Point(218, 49);
            bCancel.MouseDownImage = Properties.Resources._990113;
            bCancel.MouseEnterImage = Properties.Resources._990112;
            bCancel.Name = "bCancel";
            bCancel.Selected = false;
            bCancel.Size = new Size(75, 23);
            bCancel.TabIndex = 5;
            bCancel.Text = "取消";
            bCancel.TransparentColor = Color.Transparent;
            bCancel.UseVisualStyleBackColor = true;
            // 
            // bOk
            // 
            bOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            bOk.BackgroundImage = Properties.Resources._990111;
            bOk.CanReadOnly = true;
            bOk.DialogResult = DialogResult.OK;
            bOk.FlatStyle = FlatStyle.Flat;
            bOk.Location = new Point(137, 48);
            bOk.MouseDownImage = Properties.Resources._990113;
            bOk.MouseEnterImage = Properties.Resources._990112;
            bOk.Name = "bOk";
            bOk.Selected = false;
            bOk.Size = new Size(75, 23);
            bOk.TabIndex = 4;
            bOk.Text = "确认";
            bOk.TransparentColor = Color.Transparent;
            bOk.UseVisualStyleBackColor = true;
            bOk.Click += new EventHandler(bOk_Click);
            // 
            // FormChatName
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(305, 86);
            Controls.Add(bCancel);
            Controls.Add(bOk);
            Controls.Add(DbChatName);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            HelpButton = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FormChatName";
            StartPosition = FormStartPosition.CenterParent;
            Text = "对话主题";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
