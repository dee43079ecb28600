/*
 * Exports customer item data to an .xls file chosen by the user. On load it reads the
 * "aop_itemview" column layout for the selected path into AppDataSet. For users whose session
 * status is "0", it locks the options and forces a fixed set of sixteen exported columns. On
 * start, a background thread either keeps the caller's selected rows or queries the service again
 * for all current data, optionally with contacts and follow-up logs, then sets each column's order
 * and caption from the layout. Finally it marshals back to the UI thread to write the file, close
 * the wait bar and set DialogResult.
 */
using System;
using System.Data;
using System.Threading;
using GARDAREX.Common;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    public partial class FormExport : MyForm
    {
        /// <summary>
        /// Besides Value, indexes 0 through 4 and 6 are passed to the service queries, and index 6
        /// must parse as an int; a parse failure is thrown inside the worker thread and shown by
        /// its catch block.
        /// </summary>
        private HashItem _SelectedPaths;
        /// <summary>
        /// Exported unchanged when "current selected data" is chosen with neither extra checkbox
        /// ticked.
        /// </summary>
        private DataSet _SelectedDataSet;

        public FormExport(HashItem selectedPaths, DataSet selectedDataSet)
        {
            InitializeComponent();

            _SelectedPaths = selectedPaths;
            _SelectedDataSet = selectedDataSet;
        }

        private void FormExport_Load(object sender, EventArgs e)
        {
            // bStart_Click later filters this table to decide which columns get an order and
            // caption, so Load must have run before an export starts.
            AppDataSet = AppSrv.ItemDataGet("aop_itemview", _SelectedPaths.Value);

            //处理非授权用户
            if (AppSrv.SessionUserSta == "0")
            {
                // bStart_Click branches on exactly these three controls, so disabling them limits
                // these users to the selected rows without contacts or logs.
                radioButton2.Enabled = false;
                myCheckBox1.Enabled = false;
                myCheckBox2.Enabled = false;
                dgvItemView.ReadOnly = true;

                //选中所有字段，非授权用户不能修改
                foreach (DataRow dr in AppDataSet.Tables[0].Select("itemview_type='1'"))
                {
                    // The if-chain numbers the sixteen known columns 1 to 16 in the order written
                    // and marks each as exported. For example, "item_area" gets itemview_no 5 and
                    // display "1".
                    string fieldName = dr["itemview_column"].ToString();

                    if (fieldName == "item_code")
                    {
                        dr["itemview_no"] = 1;
                        dr["itemview_display"] = "1";
                    }
                    else if (fieldName == "item_name")
                    {
                        dr["itemview_no"] = 2;
                        dr["itemview_display"] = "1";
                    }
                    else if (fieldName == "item_busph")
                    {
                        dr["itemview_no"] = 3;
                        dr["itemview_display"] = "1";
                    }
                    else if (fieldName == "item_busfm")
                    {
                        dr["itemview_no"] = 4;
                        dr["itemview_display"] = "1";
                    }
                    else if (fieldName == "item_area")
                    {
                        dr["itemview_no"] = 5;
                        dr["itemview_display"] = "1";
                    }
                    else if (fieldName == "item_trade")
                    {
                        dr["itemview_no"] = 6;
                        dr["itemview_display"] = "1";
                    }
                    else if (fieldName == "item_loguser")
                    {
                        dr["itemview_no"] = 7;
                        dr["itemview_display"] = "1";
                    }
                    else if (fieldName == "item_logdate")
                    {
                        dr["itemview_no"] = 8;
                        dr["itemview_display"] = "1";
                    }
                    else if (fieldName == "item_ownname")
                    {
                        dr["itemview_no"] = 9;
                        dr["itemview_display"] = "1";
                    }
                    else if (fieldName == "item_desc")
                    {
                        dr["itemview_no"] = 10;
                        dr["itemview_display"] = "1";
                    }
                    else if (fieldName == "itemman_name1")
                    {
                        dr["itemview_no"] = 11;
                        dr["itemview_display"] = "1";
                    }
                    else if (fieldName == "itemman_tel1")
                    {
                        dr["itemview_no"] = 12;
                        dr["itemview_display"] = "1";
                    }
                    else if (fieldName == "itemman_mobi1")
                    {
                        dr["itemview_no"] = 13;
                        dr["itemview_display"] = "1";
                    }
                    else if (fieldName == "itemman_fax1")
                    {
                        dr["itemview_no"] = 14;
                        dr["itemview_display"] = "1";
                    }
                    else if (fieldName == "itemman_mail1")
                    {
                        dr["itemview_no"] = 15;
                        dr["itemview_display"] = "1";
                    }
                    else if (fieldName == "itemman_qq1")
                    {
                        dr["itemview_no"] = 16;
                        dr["itemview_display"] = "1";
                    }
                    else
                    {
                        // Any other column is numbered 1000, which sorts it after the known ones
                        // under the grid's itemview_no sort. It is marked "0", so the export
                        // filter in bStart_Click skips it.
                        dr["itemview_no"] = 1000;
                        dr["itemview_display"] = "0";
                    }
                }
            }
            this.BindData();
        }

        private void bFile_Click(object sender, EventArgs e)
        {
            // The chosen path only goes into the read-only text box; cancelling leaves any earlier
            // path in place.
            System.Windows.Forms.SaveFileDialog dialog = new System.Windows.Forms.SaveFileDialog();
            dialog.Filter = "xls文件 (*.*)|*.xls";
            dialog.FilterIndex = 1;
            dialog.RestoreDirectory = true;

            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.dbItemFile.Text = dialog.FileName;
            }

        }

        private void bStart_Click(object sender, EventArgs e)
        {
            /*
             * 导出联系人，跟踪，导出字段自定义
             */            

            if (dbItemFile.Text.Trim() == "")
            {
                // An empty or whitespace-only path stops here, before the wait bar opens or the
                // thread starts.
                dbItemFile.Focus();
                MessageBoxShow("必须设定导出的文件路径", false);
                return;
            }

            // Defaults to the caller's rows; the branches below may replace it with the result of
            // a new service query.
            DataSet dataSetData = _SelectedDataSet;

            // Every exit from the worker thread closes this bar through Invoke, on success or
            // failure.
            OpenWaitBar("数据导出中,请稍候...", 500);

            // Data fetching and column arrangement run off the UI thread; writing the file is
            // marshalled back with Invoke.
            Thread thread = new Thread(delegate()
                {
                    try
                    {
                        //当前全部客户
                        if (radioButton2.Checked)
                        {
                            // Either checkbox switches to ItemDetailExport; otherwise
                            // ItemSubDetailGet is used. In both calls, index 5 of _SelectedPaths
                            // is replaced by a literal 0.
                            if (myCheckBox1.Checked || myCheckBox2.Checked)
                            {
                                dataSetData = AppSrv.ItemDetailExport(_SelectedPaths.Value, _SelectedPaths[0].ToString(), _SelectedPaths[1].ToString(), _SelectedPaths[2].ToString(), _SelectedPaths[3].ToString(), _SelectedPaths[4].ToString(), 0, int.Parse(_SelectedPaths[6].ToString()));
                            }
                            else
                            {
                                dataSetData = AppSrv.ItemSubDetailGet(_SelectedPaths.Value, _SelectedPaths[0].ToString(), _SelectedPaths[1].ToString(), _SelectedPaths[2].ToString(), _SelectedPaths[3].ToString(), _SelectedPaths[4].ToString(), 0, int.Parse(_SelectedPaths[6].ToString()));
                            }
                        }
                        else //当前选中客户
                        {
                            if (myCheckBox1.Checked || myCheckBox2.Checked)
                            {
                                // The detail export is built from the selected rows; with neither
                                // box ticked, those rows are used as they are.
                                dataSetData = AppSrv.ItemDetailExport(dataSetData);
                            }
                        }

                        //设置导出字段顺序，显示名称
                        foreach (DataColumn col in dataSetData.Tables[0].Columns)
                        {
                            // Every column is reset to index 0 first, so columns absent from the
                            // layout end up sharing 0 while layout columns get 1, 2 and so on.
                            DataColumnSrv column = new DataColumnSrv(col);
                            column.DisplayIndex = 0;
                        }

                        //按列表视图定义，设置导出字段顺序，显示名称
                        DataRow[] datarows = this.AppDataSet.Tables[0].Select("itemview_type='1' AND itemview_display='1'");
                        // Counts only columns actually found in the data, so the indexes stay
                        // contiguous. For example, with three displayed layout rows where the
                        // second column is missing, the first gets 1 and the third gets 2.
                        Int32 ll_Col = 0;

                        foreach (DataRow dr in datarows)
                        {
                            string columnField = dr["itemview_column"].ToString();
                            if (!dataSetData.Tables[0].Columns.Contains(columnField)) continue;

                            ll_Col++;
                            DataColumnSrv dataColumn = new DataColumnSrv(dataSetData.Tables[0].Columns[columnField]);
                            dataColumn.DisplayIndex = ll_Col;
                            dataColumn.Caption = dr["itemview_name"].ToString();
                        }

                        //联系人
                        if (myCheckBox1.Checked && dataSetData.Tables[0].Columns.Contains("item_mans"))
                        {
                            DataColumnSrv dataColumn = new DataColumnSrv(dataSetData.Tables[0].Columns["item_mans"]);
                            // 20000 and 20001 sit far above the layout counter, so contacts and
                            // then logs are placed after every layout column.
                            dataColumn.DisplayIndex = 20000;
                            dataColumn.Caption = "联系方式";
                        }
                        //跟踪
                        if (myCheckBox2.Checked && dataSetData.Tables[0].Columns.Contains("item_logs"))
                        {
                            DataColumnSrv dataColumn = new DataColumnSrv(dataSetData.Tables[0].Columns["item_logs"]);
                            dataColumn.DisplayIndex = 20001;
                            dataColumn.Caption = "跟踪记录";
                        }
                    }
                    catch (Exception ex)
                    {
                        // The wait bar closes and the message is shown on the UI thread; the
                        // return skips the file-writing block. The one-element array supplies the
                        // single argument the Action<object> expects.
                        this.Invoke((Action<object>)delegate
                            {
                                CloseWaitBar();
                                MessageBoxShow(ex.Message, false);
                            }, new object[1]);
                        return;
                    }

                    // This block runs only when the try above completes, so the file is written
                    // from the prepared dataSetData.
                    this.Invoke((Action<object>)delegate
                        {
                            // On success, DialogResult is set to OK. On failure, the form stays
                            // open with the wait bar closed, so another path can be tried.
                            try
                            {
                                //Export to Excel
                                CommonSrv.DataSetToExcel(dataSetData, dbItemFile.Text);

                                CloseWaitBar();
                                MessageBoxShow("导出Excel成功！", false);
                                DialogResult = System.Windows.Forms.DialogResult.OK;
                            }
                            catch (Exception ex)
                            {
                                CloseWaitBar();
                                // The e here is the click's EventArgs, captured by the closure.
                                MessageBoxShow(ex.Message, e.ToString(), false);
                            }
                        }, new object[1]);
                });
            // The handler returns right away, leaving the wait bar up until the thread's Invoke
            // callbacks close it.
            thread.Start();
        }


    }
}
