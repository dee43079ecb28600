/*
 * Edits one contact row in the shared data set. On load it calls BindData and focuses the name
 * box. OK trims four fields, requires a name, and asks AppSrv.ItemManCheck to check the numbers
 * and mail, treating any exception as a duplicate warning the user may continue past. OK and
 * delete both close with DialogResult.OK, with Message holding the data set or null.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace GARDAREX.Mail
{
    public partial class FormItemCard : Win.MyForm
    {
        public FormItemCard(DataSet dataSet)
        {
            InitializeComponent();

            // The data set needs an aop_itemman table with at least one row, since bOk_Click reads
            // itemman_id from row 0.
            AppDataSet = dataSet;
        }

        private void FormItemCard_Load(object sender, EventArgs e)
        {
            BindData();
            Show();

            DbItemManName.Focus();
        }

        private void bDel_Click(object sender, EventArgs e)
        {
            // A null Message is what marks a delete, because the DialogResult is OK here just as
            // it is for a save.
            Message   = null;
            DialogResult = DialogResult.OK;
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            try
            {
                DbItemManName.Text = DbItemManName.Text.Trim();
                DbItemManTel.Text  = DbItemManTel.Text.Trim();
                DbItemManMobi.Text = DbItemManMobi.Text.Trim();
                DbItemManFax.Text  = DbItemManFax.Text.Trim();
                DbItemManMail.Text = DbItemManMail.Text.Trim();

                if(DbItemManName.Text == "") {
                    MessageBoxShow("【联系人】不能为空", false);
                    DbItemManName.Focus();
                    return;
                }

                string id = AppDataSet.Tables["aop_itemman"].Rows[0]["itemman_id"].ToString();
                // The four values are joined with commas into one string; MSN and notes are left
                // out of the check.
                Win.AppSrv.ItemManCheck(DbItemManTel.Text + "," +
                                         DbItemManMobi.Text + "," +
                                         DbItemManFax.Text + "," +
                                         DbItemManMail.Text
                                         , id);
            }
            catch (Exception eee)
            {
                // The exception text is taken as the duplicated value, and the first field
                // containing it names the prompt.
                string str = eee.Message;

                string words = "号码【" + str + "】重复!是否继续？";
                if (DbItemManTel.Text.Contains(str))
                    words = "电话【" + str + "】重复!是否继续？";
                else if (DbItemManMobi.Text.Contains(str))
                    words = "手机【" + str + "】重复!是否继续？";
                else if (DbItemManFax.Text.Contains(str))
                    words = "传真【" + str + "】重复!是否继续？";
                else if (DbItemManMail.Text.Contains(str))
                    words = "邮箱【" + str + "】重复!是否继续？";

                // Only Cancel stops the save; any other answer falls through to return the data
                // set.
                if (MessageBoxShow(words, eee.ToString(), true) == DialogResult.Cancel)
                    return;
            }

            try
            {
                Message   = AppDataSet;
                DialogResult = DialogResult.OK;
            }
            catch (Exception ee)
            {
                MessageBoxShow(ee.Message, ee.ToString(), false);
            }
        }
    }
}
