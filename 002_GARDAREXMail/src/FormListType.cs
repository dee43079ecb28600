/*
 * Shows a dialog that lists the item types of one major category, fetched through
 * AppSrv.ItemDataGet with the category code given to the constructor. It returns the chosen row's
 * type1_id and type1_name in Message with DialogResult OK. Double-clicking a data cell does the
 * same as pressing OK.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 批量更改项目类型：列出同一大类的项目类型
    /// </summary>
    public partial class FormListType : GARDAREX.Win.MyForm
    {
        private string _Type = "";

        /// <summary>
        /// type: 大类代码(type1_type，如 B11)
        /// </summary>
        public FormListType(string type)
        {
            InitializeComponent();
            _Type = type;
        }

        private void FormListType_Load(object sender, EventArgs e)
        {
            try
            {
                label1.Text = "请选择新的" + ResSrv.GetItemTypeName(_Type) + "类型:";
                AppDataSet = AppSrv.ItemDataGet("aov_type1list", new object[] { _Type });
                BindData();
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, false);
            }
        }

        private void dgvItem_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have a row or column index of -1 and must not count as a choice.
            if (e.ColumnIndex < 0 || e.RowIndex < 0) { return; }
            this.bOk_Click(sender, new EventArgs());
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used. With no selection the dialog stays open.
            if (dgvItem.SelectedDataRows.Count == 0) { this.MessageBoxShow("必须选定项目类型", false); return; }
            DataRow row = dgvItem.SelectedDataRows[0];
            // 类型ID、类型名称
            this.Message = new string[] { row["type1_id"].ToString(), row["type1_name"].ToString() };
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
