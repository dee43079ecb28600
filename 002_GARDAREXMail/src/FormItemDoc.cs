/*
 * Property dialog for an "E08" item. Load fetches the item's data set. If no id was given it adds
 * a new seeded row; otherwise it enables the permission tab when the user holds right "7". The
 * pop-up handlers write picked values straight into row 0 of the first table. The permission
 * buttons keep the "aov_itemown" and "aop_itemown" tables in step. OK checks the name, saves with
 * "B08", hands back a Message list and refreshes the item in the app frame.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using GARDAREX.Win;
using GARDAREX.Common;

namespace GARDAREX.Mail {
	/// <summary>
	/// 表单属性窗体
	/// </summary>
	public partial class FormItemDoc : GARDAREX.Win.MyForm {
		/// <summary>
		/// Empty means a new item; Load then swaps in AppSrv.NewGuid, so every later handler sees a
		/// real id.
		/// </summary>
		private string _ItemID = "";
		private string _ParentItem = "";
		private string _ParentNamePath = "";

		public FormItemDoc() {
			InitializeComponent();
		}
		public FormItemDoc(string itemID)
			: this() {
			_ItemID = itemID;
		}
		/// <summary>
		/// Used to create a child item: parentItem becomes item_parent of the seeded row.
		/// </summary>
		public FormItemDoc(string parentItem, string parentNamePath)
			: this() {
			_ParentItem = parentItem;
			_ParentNamePath = parentNamePath;
		}

		private void FormItemDoc_Load(object sender, EventArgs e) {
			AppDataSet = AppSrv.ItemDataGet("aop_item", _ItemID, "E08");
			if (_ItemID == "") { //新增
				DataRow dr = AppDataSet.Tables[0].NewRow();
				_ItemID = AppSrv.NewGuid;
				dr["item_id"] = _ItemID;
				dr["item_org"] = AppSrv.SessionOrgGod;
				dr["item_type"] = "E08";
				dr["item_name"] = "";
				dr["item_view"] = "000";
				dr["item_read"] = "0";
				dr["item_parent"] = _ParentItem;
				dr["item_sta"] = "1";
				dr["item_no"] = 10;
				dr["item_imp"] = "2";
				dr["item_own"] = AppSrv.SessionUserID;
				dr["item_ownname"] = AppSrv.SessionUserName;
				dr["item_firstuser"] = AppSrv.SessionUserName;
				dr["item_firstdate"] = DateTime.Now;
				dr["item_loguser"] = AppSrv.SessionUserName;
				dr["item_logdate"] = DateTime.Now;
				AppDataSet.Tables[0].Rows.Add(dr);
			} else {
				// The designer leaves the permission buttons, panel and reset box disabled. Only
				// an existing item whose user passes ItemRightGet(_ItemID, "7") gets them enabled,
				// so new items never do.
				if (AppSrv.ItemRightGet(_ItemID, "7")) {
					bItemOwnAdd.Enabled = true;
					bItemOwnDel.Enabled = true;
					panelItemOwn.Enabled = true;
					bItemOwnList.Enabled = true;
					cbItemOwnReset.Enabled = true;
				}
			}
			// These stamps apply to both new and existing rows, before binding, so the bound
			// controls show them.
			AppDataSet.Tables[0].Rows[0]["item_lastuser"] = AppSrv.SessionUserName;
			AppDataSet.Tables[0].Rows[0]["item_lastdate"] = DateTime.Now;
			AppDataSet.Tables[0].Rows[0]["item_readuser"] = AppSrv.SessionUserName;
			AppDataSet.Tables[0].Rows[0]["item_readdate"] = DateTime.Now;
			// Re-read from the row so that, for an edited item, RefreshItem in bOk_Click gets the
			// stored parent rather than the empty constructor default.
			_ParentItem = AppDataSet.Tables[0].Rows[0]["item_parent"].ToString();

			BindData();
			reportViewer1.RefreshReport();
		}
		protected override void OnPostLoad(EventArgs e) {
			DbItemName.Focus();
			DbItemName.SelectAll();
		}
		#region 基本
		private void DbItem_ItemChanged(object sender, System.ComponentModel.CancelEventArgs e) {
			if (sender == DbItemName) {
				string value = DbItemName.Text.Trim();
				if (value == "") {
					return;
				}
			} else {
				MyTextBox dbo = sender as MyTextBox;
				if (dbo == null || dbo.Text.Trim() == "") {
					return;
				}
			}
		}
		/// <summary>
		/// The chosen .rdl path is written to item_body and loaded into the viewer. The returned
		/// string becomes the box's text; cancel returns null.
		/// </summary>
		private object DbItemText_PopOptionBox(object sender, PopOptionBoxEventArgs e) {
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.Filter = "报表服务文件(*.rdl)|*.rdl";
			if (dlg.ShowDialog() == DialogResult.OK) {
				string value = dlg.FileName;
				AppDataSet.Tables[0].Rows[0]["item_body"] = value;
				reportViewer1.LocalReport.ReportPath = value;
				return value;
			} else {
				return null;
			}
		}
		/// <summary>
		/// The picker is opened with false, and only the first returned entry is used. Its Value
		/// goes to item_own and its Text to item_ownname.
		/// </summary>
		private object DbItemOwnName_PopOptionBox(object sender, PopOptionBoxEventArgs e) {
			using (FormListGod frm = new FormListGod(false)) {
				if (frm.ShowDialog() == DialogResult.OK) {
					List<HashItem> list = frm.Message as List<HashItem>;
					if (list == null || list.Count < 1) {
						return null;
					}
					HashItem hiv = list[0];
					AppDataSet.Tables[0].Rows[0]["item_own"] = hiv.Value;
					AppDataSet.Tables[0].Rows[0]["item_ownname"] = hiv.Text;
					return hiv.Text;
				}
			}
			return null;
		}
		#endregion
		#region 权限
		/// <summary>
		/// Each picked user or department missing from aov_itemown gets a row there and a matching
		/// row in aop_itemown, with "2", "1" and then zeros. usrval ends as the last entry in the
		/// list, and that row is selected even if it already existed.
		/// </summary>
		private void bRightAdd_Click(object sender, EventArgs e) {
			using (FormListGod frm = new FormListGod(true)) {
				if (frm.ShowDialog() == DialogResult.OK) {
					List<HashItem> list = frm.Message as List<HashItem>;
					if (list == null) {
						return;
					}
					string usrval = "";
					foreach (HashItem hi in list) {
						usrval = hi.Value;
						DataRow[] drs = AppDataSet.Tables["aov_itemown"].Select("itemown_item = '" + _ItemID + "' AND itemown_own = '" + usrval + "'");
						if (drs.Length == 0) {
							AppDataSet.Tables["aov_itemown"].Rows.Add(new object[] { AppSrv.SessionOrgGod, _ItemID, usrval, "2", "1", "0", "0", "0", "0", "0", "0", hi.Text, '0' });
							AppDataSet.Tables["aop_itemown"].Rows.Add(new object[] { AppSrv.SessionOrgGod, _ItemID, usrval, '2', '1', '0', '0', '0', '0', '0', '0' });
						}
					}
					if (usrval != "") {
						dgvItemOwn.SelectRow(new string[] { _ItemID, usrval });
					}
				}
			}
		}
		/// <summary>
		/// Acts only on the first selected row. Rows with itemown_inherit "1" are refused.
		/// Otherwise the view row is deleted, and then aop_itemown rows matching this item and
		/// owner.
		/// </summary>
		private void bRightDel_Click(object sender, EventArgs e) {
			List<DataRow> drs = dgvItemOwn.SelectedDataRows;
			if (drs != null && drs.Count > 0) {
				if (drs[0]["itemown_inherit"].ToString() == "1") {
					MessageBoxShow("继承权限不能删除！", "继承自祖先的权限不能删除，可以选择拒绝", false);
					return;
				}
				string usrval = drs[0]["itemown_own"].ToString();
				drs[0].Delete();
				DataTableSrv dt = new DataTableSrv(AppDataSet.Tables["aop_itemown"]);
				dt.Delete("itemown_item = '" + _ItemID + "' AND itemown_own = '" + usrval + "'");
			}
		}
		#endregion
		private void bPreview_Click(object sender, EventArgs e) {
			try {
				// Reads the connection string stored under the selected item's item_conn. Any
				// failure is shown in a message box instead of being thrown.
				string sconn = AppSrv.ItemDataScalar("item_conn", DbItemConn.SelectedValue);
				ResSrv.ReportRefresh(reportViewer1, DbItemText.Text.Trim(), DbItemCode.Text, sconn);
			}
			catch (Exception err) {
				MessageBoxShow(err.Message, false);
			}
		}
		private void bCancel_Click(object sender, EventArgs e) {
			Close();
		}
		private void bOk_Click(object sender, EventArgs e) {
			if (DbItemName.Text.Trim() == "") {
				MessageBoxShow("【表单名称】不能为空", false);
				return;
			}
			try {
				// When the reset box is checked, _ItemID is passed so descendant permissions are
				// reset; otherwise "" is passed.
				AppSrv.ItemDataSet("B08", AppDataSet, cbItemOwnReset.Checked ? _ItemID : "");
				string type = AppDataSet.Tables[0].Rows[0]["item_type"].ToString();
				string imag = AppDataSet.Tables[0].Rows[0]["item_imag"].ToString();
				// The caller receives id, name, type, "000" and item_imag, in that order.
				Message = new List<string>() { _ItemID, DbItemName.Text, type, "000", imag };
				AppSrv.AppFrame.RefreshItem(_ItemID, "E08", _ParentItem);
				DialogResult = DialogResult.OK;
				Close();
			}
			catch (Exception err) {
				MessageBoxShow(err.Message, err.ToString(), false);
			}
		}
	}
}
