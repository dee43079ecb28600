/*
 * Dialog for naming a saved search scheme and giving its order number, prefilled from the
 * constructor. OK rejects a blank name and returns the trimmed name and the number as a two-string
 * array in Message.
 */
using System;
using System.Windows.Forms;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 保存搜索方案：输入方案名称及序号
    /// </summary>
    public partial class FormListSearchName : MyForm
    {
        public FormListSearchName(string name, int no)
        {
            InitializeComponent();
            DbItemSeoName.Text = name;
            // Assigning a Value outside the control's range of 0 to 10000 throws.
            DbItemSeoNo.Value = no;
        }

        private void FormListSearchName_Load(object sender, EventArgs e)
        {
            // Preselecting the name lets typing replace it at once.
            DbItemSeoName.SelectAll();
        }

        private void bSave_Click(object sender, EventArgs e)
        {
            if (DbItemSeoName.Text.Trim() == "")
            {
                MessageBoxShow("【方案名称】不能为空", false);
                DbItemSeoName.Focus();
                return;
            }
            // 方案名称、序号(文本)
            Message = new string[] { DbItemSeoName.Text.Trim(), ((int)DbItemSeoNo.Value).ToString() };
            DialogResult = DialogResult.OK;
        }
    }
}
