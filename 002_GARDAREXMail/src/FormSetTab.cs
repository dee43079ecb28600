/*
 * Edits one aop_typetab row through controls bound by BindTableName and BindColumnName. Load fills
 * them with BindData. The kind combo enables the address box only for value "2". OK pushes edits
 * with AppEndEdit, then validates before returning OK.
 */
using System;
using System.Windows.Forms;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 扩展标签：编辑类型定义的一行aop_typetab(调用方先设置AppDataSet,确认后合并)
    /// </summary>
    public partial class FormSetTab : MyForm
    {
        public FormSetTab()
        {
            InitializeComponent();
        }

        private void FormSetTab_Load(object sender, EventArgs e)
        {
            BindData();
            DbTypeTabName.Focus();
        }

        /// <summary>
        /// Kind "2" is a web page (FormItemOpen shows typetab_doc in a browser); only then is the
        /// address used.
        /// </summary>
        private void DbTypeTabKind_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A null SelectedValue, such as while no item is selected, leaves the address box's
            // Enabled state unchanged.
            if (DbTypeTabKind.SelectedValue == null) return;
            DbTypeTabDoc.Enabled = DbTypeTabKind.SelectedValue.ToString() == "2";
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // Runs before the checks, so it also runs when a check then fails.
            AppEndEdit();

            if (DbTypeTabName.Text.Trim() == "")
            {
                MessageBoxShow("【标签名称】必须输入", false);
                DbTypeTabName.Focus();
                return;
            }

            // The address is required only for kind "2". With kind "1" an empty address passes.
            // The null test keeps ToString off a missing value.
            if (DbTypeTabKind.SelectedValue != null && DbTypeTabKind.SelectedValue.ToString() == "2" && DbTypeTabDoc.Text.Trim() == "")
            {
                MessageBoxShow("【网页地址】必须输入", false);
                DbTypeTabDoc.Focus();
                return;
            }

            // Every failed check returns before this line, so the dialog stays open until the
            // input is valid.
            DialogResult = DialogResult.OK;
        }
    }
}
