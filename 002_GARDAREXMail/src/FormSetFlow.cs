/*
 * Edits one flow-step record in a dialog. Load calls BindData, and the three picker buttons append
 * choices from a FormListMan dialog to the To, Cc and Bcc boxes. OK runs AppEndEdit, requires a
 * step and a name, normalizes the three address lists with CommonSrv.FormatMailAddr, then returns
 * OK.
 */
using GARDAREX.Common;
using GARDAREX.Db;
using GARDAREX.Win;
using System;
using System.Windows.Forms;

namespace GARDAREX.Mail
{
    public partial class FormSetFlow : MyForm
    {
        public FormSetFlow()
        {
            InitializeComponent();
        }

        private void FormSetFlow_Load(object sender, EventArgs e)
        {
			BindData();
        }

        private void bTypeFlowTo_Click(object sender, EventArgs e)
        {
            FormListMan form = new FormListMan("itemman_mail");
            if (form.ShowDialog() == DialogResult.OK)
            {
                // A "; " separator is added only when the box already has text, so picking "a" and
                // then "b" gives "a; b".
                DbTypeFlowTo.Text = (DbTypeFlowTo.Text == "" ? "" : DbTypeFlowTo.Text + "; ") + form.Message.ToString();
            }
        }

        private void bTypeFlowCc_Click(object sender, EventArgs e)
        {
            FormListMan form = new FormListMan("itemman_mail");
            if (form.ShowDialog() == DialogResult.OK)
            {
                DbTypeFlowCc.Text = (DbTypeFlowCc.Text == "" ? "" : DbTypeFlowCc.Text + "; ") + form.Message.ToString();
            }
        }

        private void bTypeFlowBcc_Click(object sender, EventArgs e)
        {
            FormListMan form = new FormListMan("itemman_mail");
            if (form.ShowDialog() == DialogResult.OK)
            {
                DbTypeFlowBcc.Text = (DbTypeFlowBcc.Text == "" ? "" : DbTypeFlowBcc.Text + "; ") + form.Message.ToString();
            }
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            AppEndEdit();

			// SelectedValue stays null until a step is chosen, and the early return keeps the
			// dialog open.
			if (DbTypeFlowCode.SelectedValue == null)
			{
				MessageBoxShow("【流程步骤】不能为空", false);
				return;
			}

			if (string.IsNullOrEmpty(DbTypeFlowName.Text.Trim()))
			{
				MessageBoxShow("【流程名称】不能为空", false);
				return;
			}

            // Formatting runs only after both checks pass, so a rejected attempt leaves the typed
            // text unchanged.
            DbTypeFlowTo.Text = CommonSrv.FormatMailAddr(DbTypeFlowTo.Text);
            DbTypeFlowCc.Text = CommonSrv.FormatMailAddr(DbTypeFlowCc.Text);
            DbTypeFlowBcc.Text = CommonSrv.FormatMailAddr(DbTypeFlowBcc.Text);

			// Setting DialogResult on a modal form closes it and returns OK to the caller of
			// ShowDialog.
			DialogResult = DialogResult.OK;
        }

        private void DbTypeFlowKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection the enabled states keep their current values.
            if (DbTypeFlowKind.SelectedValue == null)
            {
                return;
            }

            // Kind "3" disables the recipients box and both checkboxes, and any other kind enables
            // them.
            DbTypeFlowTo.Enabled = DbTypeFlowKind.SelectedValue.ToString() == "3" ? false : true;
            DbTypeFlowTo.Enabled = DbTypeFlowKind.SelectedValue.ToString() == "3" ? false : true;
            DbTypeFlowAsso.Enabled = DbTypeFlowKind.SelectedValue.ToString() == "3" ? false : true;
            DbTypeFlowEdit.Enabled = DbTypeFlowKind.SelectedValue.ToString() == "3" ? false : true;
        }
    }
}
