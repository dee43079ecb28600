/*
 * Dialog for adding or editing one aop_docgr record. The two-argument constructor prepares a new
 * record under a parent with a given order number, and the one-argument constructor edits the
 * record with the given id. On load, the data set is fetched, a blank row is added if the record
 * is new, and the data is bound with BindData. OK saves the data set and returns the id, name and
 * number through Message.
 */
using System;
using System.Collections.Generic;
using GARDAREX.Win;
using System.Windows.Forms;

namespace GARDAREX.Mail
{
    public partial class FormSetDocGr : MyForm
    {
        private String _DocGrParent = "";
        private String _DocGrID = "";
        private int _DocGrNo;

        public FormSetDocGr(String docGrParent,int docGrNo)
        {
            InitializeComponent();
            _DocGrParent = docGrParent;
            _DocGrNo = docGrNo;
        }
        public FormSetDocGr(String docGrID)
        {
            InitializeComponent();
            _DocGrID = docGrID;
        }

        private void FormSetDocGr_Load(object sender, EventArgs e)
        {
            // This runs even for a new record, because Tables[0] supplies the schema that NewRow
            // uses below.
            AppDataSet = AppSrv.ItemDataGet("aop_docgr", _DocGrID);
            if (_DocGrID == "")
            {
                System.Data.DataRow dataRow = AppDataSet.Tables[0].NewRow();
                dataRow["docgr_org"] = AppSrv.SessionOrgGod;
                // The generated id is kept in _DocGrID so that bOk_Click can return it.
                _DocGrID = AppSrv.NewGuid;
                dataRow["docgr_id"] = _DocGrID;
                dataRow["docgr_name"] = "";
                dataRow["docgr_desc"] = "";
                dataRow["docgr_parent"] = _DocGrParent;
                dataRow["docgr_sta"] = "1";
                dataRow["docgr_no"] = _DocGrNo;
                AppDataSet.Tables[0].Rows.Add(dataRow);
            }
            BindData();
        }
        private void bOk_Click(object sender, EventArgs e)
        {
            try
            {   
                AppSrv.ItemDataSet("", AppDataSet);
                // This is reached only if the save did not throw. On an exception, DialogResult
                // stays unset and the dialog remains open.
                Message = new List<String> { _DocGrID,DbDocGrName.Text,DbDocGrNo.Value.ToString() };
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MessageBoxShow(ex.Message, false);
            }
        }

       
    }
}
