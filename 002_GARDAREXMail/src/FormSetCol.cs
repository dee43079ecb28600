/*
 * Edits one aop_typecol row held in AppDataSet and assigns its physical column from the data type
 * the user picks. On each type change it reuses the row's existing column if the source DataSet
 * already records this id with the same type. Otherwise it takes the first free name from prefix1
 * upward. OK accepts only when both the name and the assigned column are non-empty.
 */
using System;
using System.Windows.Forms;
using System.Data;
using GARDAREX.Win;
using GARDAREX.Win.Properties;

namespace GARDAREX.Mail {
    public partial class FormSetCol : MyForm {
        private DataSet _SourceDataSet;

        public FormSetCol(DataSet sourceDataSet) {
            InitializeComponent();
            _SourceDataSet = sourceDataSet;
        }

        private void FormSetCol_Load(object sender, EventArgs e) {
            this.BindData();
            this.Show();
            DbTypeColName.Focus();
        }

        //字段类型：文本字段，整数字段，小数字段，日期字段
        private void DbTypeColDbtype_SelectedIndexChanged(object sender, EventArgs e) {
            if (DbTypeColDbtype.SelectedValue == null) return;
            
            // Clearing first means that if no free slot is found below, the column stays empty and
            // bOk_Click rejects the dialog.
            AppDataSet.Tables["aop_typecol"].Rows[0]["typecol_column"] = "";

            //类型
            string dbtype = DbTypeColDbtype.SelectedValue.ToString();
            //前缀
            string prefix = "";
            //后缀
            int postfix = 5;
            if (dbtype == "1") { //文本字段
                // Only text fields can get a larger limit: 80 when the session status is "5",
                // otherwise 5; every other type keeps 5.
                if (AppSrv.SessionUserSta == "5")
                    postfix = 80;
                else
                    postfix = 5;
                prefix = "item_char";
            } else if (dbtype == "2") { //整数字段
                prefix = "item_int";
            } else if (dbtype == "3") { //小数字段
                prefix = "item_dec";
            } else if (dbtype == "4") { //日期字段
                prefix = "item_date";
            }

            string typecol_id = AppDataSet.Tables["aop_typecol"].Rows[0]["typecol_id"].ToString();

            // Finds whether this same record already has this type, so switching types back and
            // forth restores its original column.
            DataRow[] dra = _SourceDataSet.Tables["aop_typecol"].Select("typecol_id = '" + typecol_id + "' AND typecol_dbtype = '" + dbtype + "'");

            //检查是否当前记录
            if (dra.Length >= 1) {
                AppDataSet.Tables["aop_typecol"].Rows[0]["typecol_column"] = dra[0]["typecol_column"].ToString();
                return;
            }

            // Takes the first name not used by any source row of this type; with item_int1 and
            // item_int2 taken, item_int3 is assigned.
            for (int i = 1; i <= postfix; i++) {
                dra = _SourceDataSet.Tables["aop_typecol"].Select("typecol_column = '" + prefix + i.ToString() + "' AND typecol_dbtype = '" + dbtype + "'");

                if (dra.Length == 0) {
                    AppDataSet.Tables["aop_typecol"].Rows[0]["typecol_column"] = prefix + i.ToString();
                    return;
                }
            }
        }

        private void bOk_Click(object sender, EventArgs e) {
            if (DbTypeColName.Text.Trim() == "") {
                MessageBoxShow("【字段名称】必须输入", false);
                DbTypeColName.Focus();
                return;
            }

            // An empty column here means every slot up to the limit was already in use.
            if (DbTypeColColumn.Text.Trim() == "") {
                MessageBoxShow("每数据类型最多只能创建5个扩展字段，你可能超过最大值", false);
                DbTypeColColumn.Focus();
                return;
            }

            DialogResult = DialogResult.OK;
        }

    }
}
