/*
 * Runs a three-step customer import dialog. Choosing a type builds one label and combo box per
 * import field from the field rows in AppDataSet, and each combo keeps its field row in Tag.
 * Loading Excel or XML files fills the grid and fills each combo with the file's column names,
 * preselecting a remembered column. Start copies the mapped columns into a new table, saves the
 * column history, and sends the table to AppSrv.ItemImport on a worker thread. The per-row results
 * are then merged back into the grid by oq_importid.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Xml;
using System.Threading;
using System.Windows.Forms;
using System.Data.OleDb;
using GARDAREX.Win;
using GARDAREX.Common;

namespace GARDAREX.Mail {
	public partial class FormImport : MyForm {
		string _ItemType = "";
		string _Type1Type = "";
		string _ParentItem = "";
		string _ParentItemPath = "";

		/// <summary>
		/// The parent item and path given here are the fallback for types that have no item or path
		/// of their own.
		/// </summary>
		public FormImport(string type1Type, string parentItem, string parentItemPath) {
			InitializeComponent();
			this._Type1Type = type1Type;
			this._ParentItem = parentItem;
			this._ParentItemPath = parentItemPath;
			this.Text = parentItemPath;
			this.Message = "";
		}

		private void FormImport_Load(object sender, EventArgs e) {
			// Loaded once per dialog; these field rows carry the imp_col0..imp_col9 column history
			// that bStart_Click updates and saves.
			this.AppDataSet = AppSrv.ItemDataGet("aob_imp", _Type1Type);
			DataSet ds = AppSrv.ItemDataGet("aov_type1list", _Type1Type); string name, type, value, value1;
			HashItem hi;
			foreach (DataRow dr in ds.Tables[0].Rows) {
				name = dr["type1_name"].ToString();
				type = dr["type1_id"].ToString();
				value = dr["type1_item1"].ToString();
				value1 = dr["type1_path1"].ToString();
				hi = null;
				// If either the item or the path is empty, the type uses the constructor's path
				// and item instead.
				if (string.IsNullOrEmpty(value) || string.IsNullOrEmpty(value1)) {
					hi = new HashItem(name, type, _ParentItemPath, _ParentItem);
				} else {
					hi = new HashItem(name, type, value, value1);
				}
				this.dbItemType.Items.Add(hi);
			}
			// Raises SelectedIndexChanged, which builds the field grid; this needs at least one
			// type row, or setting index 0 throws.
			this.dbItemType.SelectedIndex = 0;
		}

		private void dbItemType_SelectedIndexChanged(object sender, EventArgs e) {
			HashItem hi = dbItemType.SelectedItem as HashItem;
			if (hi == null) {
				bStart.Enabled = false;
				return;
			} else {
				// Switching type discards the loaded file and grid, because the field combos are
				// rebuilt and lose their column lists.
				this.dbItemFile.Text = "";
				this.dgvBus.DataSource = null;
				bStart.Enabled = true;
			}
			this._ItemType = hi.Value;
			this._ParentItemPath = hi.Tag;
			this._ParentItem = hi.Type;
			this.Text = this._ParentItemPath;

			// Supplies display names for fields whose imp_name is empty; fields without a name
			// from either source are skipped.
			DataSet ds = AppSrv.ItemDataGet("aop_typecol", _ItemType);
			int row = 0, col = 0;
			this.Cursor = Cursors.WaitCursor;
			flowSet.Controls.Clear();
			string code, name, need; DataRow[] drs;
			foreach (DataRow dr in AppDataSet.Tables[0].Rows) {
				code = dr["imp_code"].ToString();
				name = dr["imp_name"].ToString();
				need = dr["imp_need"].ToString();
				if (string.IsNullOrEmpty(name)) {
					// Single quotes are doubled so the code is a valid DataTable.Select string
					// literal.
					drs = ds.Tables[0].Select("typecol_column='" + code.Replace("'", "''") + "'");
					if (drs.Length > 0) {
						name = drs[0]["typecol_name"].ToString();
					}
				}
				if (string.IsNullOrEmpty(name)) { continue; }
				LinkLabel ll = new LinkLabel();
				// A required field ends with "*", and the link area starts at name.Length so only
				// that mark is red: "姓名" becomes "姓名*" with LinkArea(2,1).
				ll.Text = name + (need == "1" ? "*" : "：");
				ll.AutoSize = false;
				ll.Margin = new Padding(8, 3, 3, 3);
				ll.Dock = DockStyle.Fill;
				ll.TextAlign = ContentAlignment.MiddleLeft;
				ll.LinkBehavior = LinkBehavior.NeverUnderline;
				ll.LinkColor = Color.Red;
				ll.LinkArea = new LinkArea((need == "1" ? name.Length : name.Length + 1), 1);
				flowSet.Controls.Add(ll, col++, row);
				MyComboBox cb = new MyComboBox();
				cb.DropDownStyle = ComboBoxStyle.DropDownList;
				cb.Dock = DockStyle.Fill;
				cb.Tag = dr;
				cb.Name = code;
				flowSet.Controls.Add(cb, col++, row);
				// Three label/combo pairs fill the six columns of a row, so the fourth field
				// starts row 1 at column 0.
				if (col > 5) {
					row++;
					col = 0;
				}
			}
			this.Cursor = Cursors.Default;
		}

		private void bFile_Click(object sender, EventArgs e) {
			OpenFileDialog openFileDialog1 = new OpenFileDialog();
			openFileDialog1.Filter = "Excel (*.xls;*.xlsx)|*.xls;*.xlsx|XML (*.xml)|*.xml";
			openFileDialog1.Multiselect = true;
			openFileDialog1.Title = "请选择要导入的文件";
			if (openFileDialog1.ShowDialog() == DialogResult.OK) {
				// With several files, the box shows the first name followed by "...".
				this.dbItemFile.Text = openFileDialog1.FileName + (openFileDialog1.FileNames.Length > 1 ? "..." : "");
				DataSet ds = null; DataSet ds1;
				foreach (string fn in openFileDialog1.FileNames) {
					try {
						ds1 = new DataSet();
						if (fn.ToLower().EndsWith(".xml")) {
							XmlReaderSettings settings = new XmlReaderSettings();
							settings.DtdProcessing = DtdProcessing.Prohibit;
							settings.XmlResolver = null;
							using (XmlReader reader = XmlReader.Create(fn, settings)) {
								ds1.ReadXml(reader);
							}
						} else if (Type.GetType("Mono.Runtime") != null) {
							// Mono has no OLE DB: its OleDbConnection throws when made and again from its finalizer.
							ds1 = AppSrv.UploadTempFile(fn, true);
						} else {
							try {
								// Reads only Sheet1, takes the first row as column names (HDR=Yes)
								// and reads mixed-type columns as text (IMEX=1); any failure here
								// falls back to AppSrv.UploadTempFile.
								string connectionstring = "Provider=Microsoft.ACE.OleDb.12.0;Data Source=" + fn + ";Extended Properties=\"Excel 8.0;HDR=Yes;IMEX=1\"";
								using (OleDbConnection oleDbConn = new OleDbConnection(connectionstring)) {
									OleDbDataAdapter oda = new OleDbDataAdapter("SELECT * FROM [Sheet1$]", oleDbConn);
									oda.Fill(ds1, "table");
								}
							} catch {
								ds1 = AppSrv.UploadTempFile(fn, true);
							}
						}
						if (ds == null) {
							ds = ds1;
						} else {
							// Later files are merged into the first; because of
							// MissingSchemaAction.Ignore, columns the first file lacks are
							// dropped.
							ds.Merge(ds1, false, MissingSchemaAction.Ignore);
						}
					} catch (Exception ex2) {
						MessageBoxShow(ex2.Message, false);
					}
				}
				if (ds != null) {
					// Header names are trimmed so they match the names stored in the column
					// history.
					foreach (DataColumn dc in ds.Tables[0].Columns) {
						dc.ColumnName = dc.ColumnName.Trim();
					}
					if (!ds.Tables[0].Columns.Contains("oq_importid")) {
						ds.Tables[0].Columns.Add("oq_importid", typeof(int));
					}
					if (!ds.Tables[0].Columns.Contains("oq_importresult")) {
						ds.Tables[0].Columns.Add("oq_importresult", typeof(string));
					}
					int index = 0, count = ds.Tables[0].Rows.Count, i;
					// The loop runs backwards so deleting a row does not shift rows not yet
					// visited; rows with an empty first cell are removed. Ids count from the end:
					// with three kept rows, the last gets 1 and the first gets 3.
					for (i = count - 1; i >= 0; i--) {
						DataRow dr = ds.Tables[0].Rows[i];
						string s = (dr[0] is DBNull ? "" : dr[0].ToString());
						if (string.IsNullOrEmpty(s)) {
							dr.Delete();
							dr.AcceptChanges();
						} else {
							index++;
							dr["oq_importid"] = index;
							dr["oq_importresult"] = "";
							foreach (DataColumn dc in ds.Tables[0].Columns) {
								if (dc.DataType == typeof(string)) {
									try {
										dr[dc] = dr[dc].ToString().Trim();
									} catch { }
								}
							}
						}
					}
					ds.AcceptChanges();
					// The key on oq_importid lets the import results merge back onto the matching
					// grid rows.
					ds.Tables[0].PrimaryKey = new DataColumn[] { ds.Tables[0].Columns["oq_importid"] };
					this.dgvBus.AutoGenerateColumns = true;
					this.dgvBus.DataSource = ds.Tables[0];
					this.bStart.Enabled = true;
					foreach (Control cs in flowSet.Controls) {
						MyComboBox cb = cs as MyComboBox;
						if (cb != null) {
							DataRow dr = cb.Tag as DataRow;
							if (dr != null) {
								cb.Items.Clear();
								string code = dr["imp_code"].ToString();
								string name = dr["imp_name"].ToString();
								string need = dr["imp_need"].ToString();
								// Optional fields get an empty first entry so they can stay
								// unmapped.
								if (need == "0") {
									cb.Items.Add("");
								}
								foreach (DataColumn dc in ds.Tables[0].Columns) {
									if (!dc.ColumnName.StartsWith("oq_")) {
										cb.Items.Add(dc.ColumnName);
									}
								}
								// Scans from imp_col9 down to imp_col0, so the most recent
								// remembered column that exists in the file is selected last and
								// wins.
								for (i = 9; i >= 0; i--) {
									string col = dr["imp_col" + i.ToString()].ToString();
									if (ds.Tables[0].Columns.Contains(col)) {
										cb.SelectedItem = col;
									}
								}
							}
						}
					}
				}
			}
		}
		private void bStart_Click(object sender, EventArgs e) {
			DataTable dtTemp = this.dgvBus.DataSource as DataTable;
			if (dtTemp == null || dtTemp.Rows.Count == 0) { return; }
			DataSet dsExcel = new DataSet("DataSetExcel");
			// Besides id and result, one string column is added per mapped field, named by
			// imp_code, with SourceColumn holding the file column it copies from.
			DataTable dt = DataTableSrv.NewDataTable("DataTableExcel", "(int)oq_importid", "oq_importresult");
			dt.PrimaryKey = new DataColumn[] { dt.Columns["oq_importid"] };
			dsExcel.Tables.Add(dt);
			foreach (Control ct in flowSet.Controls) {
				MyComboBox cb = ct as MyComboBox;
				if (cb != null) {
					DataRow dr = cb.Tag as DataRow;
					if (dr != null) {
						string itemCode = dr["imp_code"].ToString();
						string itemName = dr["imp_name"].ToString();
						string need = dr["imp_need"].ToString();
						int max = (int)dr["imp_max"];
						string cbText = cb.SelectedItem as string;
						// An unmapped required field stops the import before anything is saved or
						// sent, but the histories of fields already processed stay changed in
						// AppDataSet.
						if (string.IsNullOrEmpty(cbText)) {
							if (need == "1") {
								MessageBoxShow("【" + itemName + "】必须输入!", false); return;
							} else {
								continue;
							}
						}
						// Shifts the history one slot up from slot 8 down, so each value moves
						// before being overwritten; imp_col9 drops off. With col0 "名称" and col1
						// "客户", choosing "标题" gives col0 "标题", col1 "名称", col2 "客户".
						for (int i = 8; i >= 0; i--) {
							string oldText = dr["imp_col" + i.ToString()].ToString();
							string newText = dr["imp_col" + (i + 1).ToString()].ToString();
							if (!string.IsNullOrEmpty(oldText) && oldText != newText) {
								dr["imp_col" + (i + 1).ToString()] = oldText;
							}
						}
						dr["imp_col0"] = (string.IsNullOrEmpty(cbText) ? "" : cbText);
						if (dtTemp.Columns.Contains(cbText)) {
							DataColumn dc = new DataColumn(itemCode, typeof(string));
							dc.Caption = itemName;
							(new DataColumnSrv(dc)).IsRequired = (need == "1" ? true : false);
							(new DataColumnSrv(dc)).Length = max;
							(new DataColumnSrv(dc)).SourceColumn = cbText;
							dt.Columns.Add(dc);
						}
					}
				}
			}
			// A failure to save the history is ignored, so the import still goes ahead.
			try {
				AppSrv.ItemDataSet("aob_imp", AppDataSet);
				AppDataSet.AcceptChanges();
			} catch {
			}
			this.dgvBus.EndEdit();
			foreach (DataRow dr in dtTemp.Rows) {
				// Deleted rows are skipped because their values cannot be read.
				if (dr.RowState == DataRowState.Deleted) { continue; }
				DataRow dr1 = dt.NewRow();
				foreach (DataColumn dc2 in dt.Columns) {
					DataColumnSrv dcs = new DataColumnSrv(dc2);
					dr1[dc2] = dr[dcs.SourceColumn];
				}
				dt.Rows.Add(dr1);
			}
			this.dgvBus.Columns["Column1"].Visible = true;
			string traceID = AppSrv.NewGuid;
			bool itemSkip = this.cbReset.Checked;
			OpenWaitBar("共" + dtTemp.Rows.Count.ToString() + "笔,正准备导入,请稍候...", traceID, true, 500);
			// The import runs off the UI thread; Invoke brings the result back so the grid and the
			// wait bar are only touched on the UI thread.
			Thread thread = new Thread(delegate() {
				Exception threadException = null;
				try {
					dsExcel = AppSrv.ItemImport(this._ItemType, this._ParentItem, itemSkip, false, dsExcel, traceID);
				} catch (Exception ex) {
					threadException = ex;
				}
				this.Invoke(new Action<object>(delegate(object arg) {
					try {
						// Rethrowing here sends a worker failure to the same message box as a
						// merge failure, and the finally block closes the wait bar in both cases.
						if (threadException != null) { throw new RemoteException(threadException.Message, threadException.ToString()); }
						// Matched by oq_importid, each row's oq_importresult is filled in and
						// shown in the now visible Column1.
						dtTemp.Merge(dsExcel.Tables[0], false, MissingSchemaAction.Ignore);
						this.Message = "True";
						dsExcel.Clear();
					} catch (Exception ex) {
						this.MessageBoxShow(ex.Message, ex.ToString(), false);
					} finally {
						CloseWaitBar();
					}
				}), new object[1]);
			});
			thread.Start();
		}
	}
}
