/*
 * Lets the user pick an area from a tree built from the "aoa_area" item data and hands back its
 * name and ID. Loading binds the tree to the data table. Searching keeps the list of matching
 * nodes in the search box's Tag and the current match index in the search button's Tag. OK or a
 * double-click puts the chosen node into Message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using GARDAREX.Common;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
	public partial class FormListGodArea : MyForm
	{
		private string _AreaID = ""; // 所属行业ID
		public FormListGodArea(string tradeID)
		{
			this.InitializeComponent();
			this._AreaID = tradeID;
		}
		private void FormListGodArea_Load(object sender, EventArgs e)
		{
			this.TvItem.ImageList = ResSrv.AppImageList;
			this.RefreshItem(null);
		}
		private void RefreshItem(MyTreeNode parentNode)
		{
			DataSet ds = AppSrv.ItemDataGet("aoa_area");
			this.TvItem.Nodes.Clear();
			this.TvItem.BindSource = ds.Tables[0];
			this.TvItem.BindParent = "area_parent";
			this.TvItem.BindChild = "area_id";
			this.TvItem.BindText = "area_name";
			this.TvItem.BindType = "area_type";
			this.TvItem.BindSort = "area_no";
			// Only rows whose area_parent is an empty string become root nodes.
			this.TvItem.addMyTreeNode("area_parent=''");
		}
		private int TvItem_PreAddTreeNode(object sender, TreeNodeEventArgs e)
		{
			if (e.DataRow == null)
			{
				return -1;
			}
			string key = ResSrv.GetImageKey("B10");
			e.Node.ImageKey = key;
			e.Node.SelectedImageKey = key;
			return 1;
		}
		private void bSearch_Click(object sender, EventArgs e)
		{
			if (this.tbSearch.OneValue.ToString() == "")
			{
				return;
			}
			HashItem hashItem = this.bSearch.Tag as HashItem;
			List<MyTreeNode> list = this.tbSearch.Tag as List<MyTreeNode>;
			// The match list is rebuilt when nothing is cached or the search text has changed. The
			// index starts at -1, so the first press selects list[0].
			if (hashItem == null || list == null || hashItem.Text != this.tbSearch.Text)
			{
				list = this.TvItem.FindNodeFromText(this.tbSearch.Text);
				if (list == null)
				{
					return;
				}
				this.tbSearch.Tag = list;
				hashItem = new HashItem(this.tbSearch.Text, "-1");
			}
			int num = int.Parse(hashItem.Value);
			num++;
			if (list.Count > num)
			{
				TreeNode treeNode = list[num];
				this.bSearch.Tag = new HashItem(this.tbSearch.Text, num.ToString());
				this.TvItem.SelectedNode = treeNode;
				this.TvItem.Focus();
				return;
			}
			// After the last match the index resets. With 3 matches, presses select 0, 1 and 2,
			// the fourth selects nothing, and the fifth selects 0 again.
			this.bSearch.Tag = new HashItem(this.tbSearch.Text, "-1");
		}
		private void bOk_Click(object sender, EventArgs e)
		{
			MyTreeNode myTreeNode = this.TvItem.SelectedNode as MyTreeNode;
			if (myTreeNode == null)
			{
				base.MessageBoxShow("必须选定一个地区", false);
				return;
			}
			// The caller gets the area name as the text and the node ID as the value.
			base.Message = new HashItem(myTreeNode.NodeRow["area_name"].ToString(), myTreeNode.NodeID);
			base.DialogResult = DialogResult.OK;
		}
	}
}
