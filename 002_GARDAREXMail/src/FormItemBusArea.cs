/*
 * Dialog for entering an area's name, sequence number and whether it is top level; the constructor
 * preloads values, the checkbox toggles the parent field, and save returns the inputs through
 * Message with DialogResult OK.
 */
using System;
using System.Windows.Forms;

using GARDAREX.Win;

namespace GARDAREX.Mail
{
    public partial class FormItemBusArea : MyForm
    {
        public FormItemBusArea(string tradeName, int tradeNo, string parentName)
        {
            InitializeComponent();
            DbItemName.Text = tradeName;
            DbItemNo.Value = tradeNo;
            // Tag must be set before the checkbox is cleared below, because unchecking fires
            // DbTradeRoot_CheckedChanged, which reads Tag to fill the parent text.
            DbItemParent.Tag = parentName;
            if (!string.IsNullOrEmpty(tradeName))
            {
                DbItemRoot.Checked = false;
                DbItemParent.Name = parentName;
            }
        }
        /// <summary>
        /// 窗体启动
        /// </summary>
        private void FormItemBusArea_Load(object sender, EventArgs e)
        {
            DbItemName.SelectAll();
        }
        /// <summary>
        /// 同级
        /// </summary>
        private void DbTradeRoot_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means top level, so the parent box is blanked; unchecked restores the stored
            // parent name.
            DbItemParent.Text = DbItemRoot.Checked ? "" : DbItemParent.Tag.ToString();
        }
        /// <summary>
        /// 保存
        /// </summary>
        private void bSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (DbItemName.Text.Trim() == "")
                {
                    MessageBoxShow("【地区名称】不能为空", false); DbItemName.SelectAll();
                    return;
                }
                Message = new object[] { DbItemName.Text, DbItemNo.Value.ToString(), DbItemRoot.Checked };
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, false);
            }
        }
    }
}
