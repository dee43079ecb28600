/*
 * Edits one document template, the aop_doc row, and its workflow steps, the aop_flow rows, all
 * held in the form's AppDataSet. Load fetches the template by id, or appends a new row with
 * defaults when no id was given, and then binds the controls. Adding or editing a step works on a
 * structure-only clone of the dataset that holds just that one aop_flow row. FlowEdit shows this
 * clone, and it is merged back only when the user confirms. OK checks the name and the step
 * numbers, copies the HTML body into the row and saves the whole dataset. It then returns the id,
 * name, order number and workflow flag through Message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    public partial class FormSetDoc : GARDAREX.Win.MyForm
    {
        /// <summary>
        /// An empty id means a new template; Load replaces it with a new guid, so steps created
        /// later point at that id in flow_doc.
        /// </summary>
        private string _DocID = "";
        private string _DocGrID = "";
        private string _DocGrName = "";
        /// <summary>
        /// Opens a new template inside the given group; the group name is only used to fill
        /// docgr_name for display.
        /// </summary>
        public FormSetDoc(string docGrID, string docGrName)
        {
            InitializeComponent();
            _DocGrID = docGrID;
            _DocGrName = docGrName;
        }
        public FormSetDoc(string docID)
        {
            InitializeComponent();
            _DocID = docID;
        }

        private void FormSetDoc_Load(object sender, EventArgs e)
        {
            // Called with "" for a new template; the branch below still relies on Tables[0] being
            // present so it can append a row.
            base.AppDataSet = AppSrv.ItemDataGet("aop_doc", _DocID);

            if (_DocID == "")
            {
                DataRow dr = base.AppDataSet.Tables[0].NewRow();
                dr["doc_org"] = AppSrv.SessionOrgGod;
                // The guid is assigned before the row is added, so doc_id and the flow_doc of any
                // later step share the same value.
                _DocID = AppSrv.NewGuid;
                dr["doc_id"] = _DocID;
                dr["doc_docgr"] = _DocGrID;
                dr["docgr_name"] = _DocGrName;
                dr["doc_body"] = "";
                dr["doc_type"] = "1";
                dr["doc_sta"] = "1";
                dr["doc_flow"] = "0";
                dr["doc_right"] = "";
                dr["doc_no"] = 10;
                dr["doc_firstuser"] = AppSrv.SessionUserName;
                dr["doc_firstdate"] = DateTime.Now;
                dr["doc_lastuser"] = AppSrv.SessionUserName;
                dr["doc_lastdate"] = DateTime.Now;
                base.AppDataSet.Tables[0].Rows.Add(dr);
            }
            // DbDocBody has no bound column, so its HTML is copied by hand here after binding, and
            // copied back in bOk_Click.
            base.BindData();
            DbDocBody.BodyHtml = base.AppDataSet.Tables["aop_doc"].Rows[0]["doc_body"].ToString();
        }

        private void bFlowAdd_Click(object sender, EventArgs e)
        {
            // Clone copies only the schema, so the step table of this dataset starts empty and
            // ends up holding just the new row.
            System.Data.DataSet dataSet = base.AppDataSet.Clone();
            string flowID = AppSrv.NewGuid;
            // Counts the existing steps that have a flow_code; with 3 steps, the new one gets code
            // 4.
            int flowCode = (int)base.AppDataSet.Tables["aop_flow"].Compute("count(flow_code)", "");
            dataSet.Tables["aop_flow"].Rows.Add(
                AppSrv.SessionOrgGod, //flow_org
                flowID, //flow_id
                this._DocID,//flow_doc
                "1",//flow_type
                "新流程",//flow_name
                "",//flow_desc
                flowCode + 1,//flow_code
                "0",//flow_auto
                "",//flow_box
                "",//flow_rule
                "",//flow_dates
                "", //flow_day
                "", //flow_time
                "", //flow_users
                "", //flow_roles
                0, //flow_users_limit
                0, //flow_roles_limit
                "",//flow_right
                10,//flow_no
                AppSrv.SessionOrgName,//flow_firstuser
                DateTime.Now,//flow_firstdate
                AppSrv.SessionOrgName,//flow_lastuser
                DateTime.Now//flow_lastdate
                );
            // If the dialog is cancelled, the clone is dropped and AppDataSet is left unchanged.
            if (FlowEdit(dataSet))
            {
                base.AppDataSet.Merge(dataSet);
            }
        }

        /// <summary>
        /// Shows the step (the aop_flow row of dataSet) in FormSetFlow, which edits a step as an aop_typeflow
        /// row: step, name, kind and description go there and, on OK, back (its other fields have no place
        /// in a template's step). Its step list starts at 2 (第一步=2), this form's at 1.
        /// </summary>
        private static bool FlowEdit(DataSet dataSet)
        {
            // Each caller puts exactly one aop_flow row into the clone, so Rows[0] is the step
            // being edited.
            DataRow flow = dataSet.Tables["aop_flow"].Rows[0];
            DataRow step = dataSet.Tables["aop_typeflow"].NewRow();
            step["typeflow_id"] = flow["flow_id"];
            // Example: flow_code 3 is shown as typeflow_code 4, and 4 is turned back into 3 on OK.
            step["typeflow_code"] = (int)flow["flow_code"] + 1;
            step["typeflow_name"] = flow["flow_name"];
            step["typeflow_kind"] = flow["flow_type"];
            step["typeflow_desc"] = flow["flow_desc"];
            // its boxes and numbers cannot show an empty value
            step["typeflow_asso"] = "0";
            step["typeflow_edit"] = "0";
            step["typeflow_span"] = 0;
            step["typeflow_warn"] = 0;
            dataSet.Tables["aop_typeflow"].Rows.Add(step);
            FormSetFlow fm = new FormSetFlow();
            fm.AppDataSet = dataSet;
            bool ok = fm.ShowDialog() == System.Windows.Forms.DialogResult.OK;
            if (ok)
            {
                flow["flow_code"] = (int)step["typeflow_code"] - 1;
                flow["flow_name"] = step["typeflow_name"];
                flow["flow_type"] = step["typeflow_kind"];
                flow["flow_desc"] = step["typeflow_desc"];
            }
            // Removes the temporary aop_typeflow row, so the caller's Merge carries only the
            // aop_flow change into AppDataSet.
            dataSet.Tables["aop_typeflow"].Clear();
            return ok;
        }

        private void bFlowDel_Click(object sender, EventArgs e)
        {
            this.dgvFlow.DeleteRow();
        }

        private void bFlowEdit_Click(object sender, EventArgs e)
        {
            // Does nothing when no row is selected.
            if (this.dgvFlow.SelectedRows.Count == 0)
            {
                return;
            }
            System.Data.DataSet dataSet = base.AppDataSet.Clone();
            // Copies the selected step into the otherwise empty clone, which gives FlowEdit the
            // single row it expects.
            dataSet.Tables["aop_flow"].ImportRow(this.dgvFlow.SelectedDataRows[0]);
            if (FlowEdit(dataSet))
            {
                base.AppDataSet.Merge(dataSet);
            }
            
        }

        private void bDocRight_Click(object sender, EventArgs e)
        {
            FormListGod fm = new FormListGod(true);
            if (fm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                List<GARDAREX.Common.HashItem> li = fm.Message as List<GARDAREX.Common.HashItem>;
                if (li == null)
                    return;
                foreach (GARDAREX.Common.HashItem item in li)
                {
                    // Appends each chosen item's text, comma-separated; existing text "A" plus
                    // picks B and C gives "A,B,C".
                    this.DbDocRight.Text = (this.DbDocRight.Text == "" ? "" : this.DbDocRight.Text + ",") + item.Text;
                }
            }
        }

        private void bOk_Click(object sender, EventArgs e)
        {
            // The template name is required; focus moves to the empty box before the message is
            // shown.
            if (String.IsNullOrEmpty(this.DbDocName.Text))
            {
                this.DbDocName.Focus();
                base.MessageBoxShow("【模版名称】不能为空", false);
                return;
            }
            if (this.DbDocFlow.Checked)
            {
                // With workflow on, at least one step must exist.
                int count1 = (int)base.AppDataSet.Tables["aop_flow"].Compute("count(flow_code)", "");
                if (count1 < 1)
                {
                    base.MessageBoxShow("启用工作流后，必须存在至少一项流程步骤", false);
                    return;
                }
                // Only step codes 1 to 19 are checked; two rows with flow_code 2, for example,
                // stop the save with the 第2步 message.
                for (int i = 1; i < 20; i++)
                {
                    int count2 = (int)base.AppDataSet.Tables["aop_flow"].Compute("count(flow_code)", "flow_code='" + i.ToString() + "'");
                    if (count2 > 1)
                    {
                        base.MessageBoxShow("不能出现重复的流程步骤【第" + i.ToString() + "步】", false);
                        return;
                    }
                }
            }
            try
            {
                // The body is written into the row before saving because the control is not bound.
                base.AppDataSet.Tables["aop_doc"].Rows[0]["doc_body"] = this.DbDocBody.BodyHtml;
                // Saves the whole dataset, so the template row and its steps go together in one
                // call.
                AppSrv.ItemDataSet("", base.AppDataSet);
                // The caller reads, in this order: id, name, order number and workflow flag ("1"
                // or "0").
                base.Message = new List<string> { this._DocID, this.DbDocName.Text, this.DbDocNo.Value.ToString(), this.DbDocFlow.Checked ? "1" : "0" };
                base.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                // DialogResult is not set on failure, so the form stays open and the user's edits
                // are kept.
                base.MessageBoxShow(ex.Message, false);
                return;
            }
        }
    }
}
