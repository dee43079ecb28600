using System;
using System.Data;
using System.Windows.Forms;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    /// <summary>
    /// 收取邮件: lists the headers from AppSrv.MailHeadRec (Tables[0]) with a tick per mail;
    /// OK hands back, in Message, a DataSet holding only the ticked rows for AppSrv.MailFullRec.
    /// </summary>
    public partial class FormMailRec : MyForm
    {
        private const string RecColumn = "mailq_rec";

        public FormMailRec(DataSet dataSetMail)
        {
            InitializeComponent();
            AppDataSet = dataSetMail;
        }

        private void FormMailRec_Load(object sender, EventArgs e)
        {
            // The tick lives in a column of this form only; every mail starts ticked.
            DataTable table = AppDataSet.Tables[0];
            DataColumn recColumn = new DataColumn(RecColumn, typeof(bool));
            recColumn.DefaultValue = true;
            table.Columns.Add(recColumn);

            dgvMail.BindData(table);
            lCount.Text = "共" + table.Rows.Count + "封";
        }

        private void cbAll_Click(object sender, EventArgs e)
        {
            foreach (DataRow row in AppDataSet.Tables[0].Rows)
            {
                row[RecColumn] = cbAll.Checked;
            }
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            dgvMail.EndRowEdit();
            DataSet dataSet = AppDataSet.Copy();
            DataTable table = dataSet.Tables[0];
            foreach (DataRow row in table.Select(RecColumn + " = false"))
            {
                table.Rows.Remove(row);
            }
            if (table.Rows.Count == 0)
            {
                MessageBoxShow("必须勾选要收取的邮件！", false);
                return;
            }
            table.Columns.Remove(RecColumn);
            dataSet.AcceptChanges();

            Message = dataSet;
            DialogResult = DialogResult.OK;
        }
    }
}
