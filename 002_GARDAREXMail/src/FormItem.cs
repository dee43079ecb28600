/*
 * Drives an item browser: a tree of items on the left that loads children as nodes expand, a grid
 * bound to dgvItem.BindTable, the DbPath combo box of visited locations, and search and "new item"
 * menus. On load the whole tree is built once, then the "new" and search-guide menus are built
 * from type data fetched through AppSrv. Selecting a node, choosing a DbPath entry, pressing Go,
 * paging or searching all end in an OpenItemDetail overload. Tree rows are merged into and deleted
 * from the single TvItem.BindSource table, so that table must stay in step with the nodes. Copy
 * and cut store an "@C:" or "@T:" prefixed text in AppSrv.AppFrame.ClipboardText, which the
 * context menu's Opening handler and the paste branch read back; other forms reach this one
 * through AppCallForm and the public RefreshItem overload.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using GARDAREX.Common;
using GARDAREX.Win;

namespace GARDAREX.Mail
{
    public partial class FormItem : MyForm, ISheetItem
    {
        /// <summary>
        /// Item path handed to the constructor; when it is empty, Load selects a default tree node
        /// instead of opening this path.
        /// </summary>
        string _IniItemID = "";
        string _LastSelectionItemID = "";

        /// <summary>
        /// Only BeforeExpand is hooked here; AfterSelect and NodeMouseClick are hooked at the end
        /// of Load.
        /// </summary>
        public FormItem(FormFrame formFrame, string iniItemPath)
        {
            InitializeComponent();
            _FormFrame = formFrame;
            _IniItemID = iniItemPath;

            // RefreshItem(null) unhooks and rehooks this same handler around ExpandAll, so there
            // is one subscription at a time.
            TvItem.BeforeExpand += TvItem_BeforeExpand;
        }

        private void FormItem_Load(object sender, EventArgs e)
        {
            TvItem.ImageList = ResSrv.AppImageList;
            dgvItem.ColumnImageList = ResSrv.AppImageList;
            // When SessionUserSta is "9", the title shows the session's organisation name;
            // otherwise it shows a fixed text. Both are followed by the version in 【】 brackets.
            this.Text = "GARDAREX " + ((AppSrv.SessionUserSta == "9") ? AppSrv.SessionOrgName : "给企业用的邮件客户端") + "【" + AppSrv.Ver + "】";
            // The full tree must exist before the selection code below can look nodes up in
            // TvItem.BindSource.
            RefreshItem(null);

            BuildNewStripItem();
            BuildSearMenuItem();

            // Hooked only after the tree is built and expanded, so building it opens no detail;
            // the selection made further down does raise AfterSelect.
            TvItem.AfterSelect += TvItem_AfterSelect;
            TvItem.NodeMouseClick += TvItem_NodeMouseClick;

            QQ3.ImageLocation = "http://wpa.qq.com/pa?p=2:100000003:41";
            QQ1.ImageLocation = "http://wpa.qq.com/pa?p=2:100000001:41";
            QQ2.ImageLocation = "http://wpa.qq.com/pa?p=2:100000002:41";

            // Users of type "2" see their alias, others their user name; a name longer than eight
            // characters is cut to its first eight plus "..", e.g. "abcdefghij" becomes
            // "abcdefgh..".
            tsbGodSta.Text = (((AppSrv.SessionUserType != "2") ? AppSrv.SessionUserName : AppSrv.SessionUserAlias));
            if (tsbGodSta.Text.Length > 8)
                tsbGodSta.Text = tsbGodSta.Text.Substring(0, 8) + "..";
            tsbGodSta.ToolTipText = (((AppSrv.SessionUserType != "2") ? AppSrv.SessionUserName : AppSrv.SessionUserAlias)) + " 设置";

            if (_IniItemID == "")
            {
                // With no start path, the first row of type "B04" picks the node to select. A node
                // is only selected when FindNodeFromID returns exactly one match; otherwise
                // nothing is selected.
                DataRow[] dataRowAry = TvItem.BindSource.Select("type1_type ='B04'");
                if (dataRowAry.Length > 0)
                {
                    string itemID = dataRowAry[0]["item_id"].ToString();

                    List<MyTreeNode> nodeList = TvItem.FindNodeFromID(itemID);
                    if (nodeList != null && nodeList.Count == 1)
                    {
                        TvItem.SelectedNode = nodeList[0];
                    }
                }
            }
            else
            {
                // A start path was given, so it is opened directly and no tree node is selected.
                OpenItemDetail(_IniItemID, false);
            }
        }

        /// <summary>
        /// Entry point for calls from other forms; callMethod names the request and callState
        /// carries its data. Unknown names are ignored.
        /// </summary>
        public override void AppCallForm(string callMethod, object callState)
        {
            // callState is compared with the selected node's type, so the list is reopened only
            // when the refreshed box is the type now being shown.
            if (callMethod == "RefreshRecBox")
            {
                MyTreeNode myNode = TvItem.SelectedNode as MyTreeNode;
                if (myNode != null && myNode.NodeType == callState.ToString())
                {
                    OpenItemDetail(myNode.NodeID, false);
                }
            }
            else if (callMethod == "SearchWizard")
            {
                // The search wizard sends three strings: [0] the field, [1] the operator, [2] the
                // search keys. Any other shape is ignored.
                string[] data = callState as string[];
                if (data != null && data.Length == 3)
                {
                    // The search runs in the location now chosen in DbPath, using that entry's
                    // Value, Text, Tag and Type.
                    HashItem hashItem = DbPath.SelectedItem as HashItem;
                    if (hashItem != null)
                    {
                        string pathItemID = hashItem.Value;
                        string pathItemViewName = hashItem.Text;
                        string pathItemInn = hashItem.Tag;
                        string pathItemType = hashItem.Type;

                        string desOperator = data[1];
                        string searField = data[0];
                        string searKeys = data[2];

                        OpenItemDetail(pathItemID, pathItemViewName, pathItemInn, pathItemType, desOperator, searField, searKeys, "", "", "", 1, 0);
                    }
                }
            }
        }

        /// <summary>
        /// Builds the "new" menus and toolbar buttons and the search-type list from the "aov_type"
        /// rows, one pass over the rows in table order.
        /// </summary>
        private void BuildNewStripItem()
        {
            DataSet dataSet = AppSrv.ItemDataGet("aov_type");

            // Toolbar buttons are inserted from index 1 onward and the index moves up after each
            // one, so the buttons keep the row order behind whatever sits at index 0.
            int newBtnIndex = 1;
            foreach (DataRow rowType1 in dataSet.Tables[0].Rows)
            {
                // These locals are declared inside the loop, so each click lambda below captures
                // its own row's values and not the last row's.
                string type1ID = rowType1["type1_id"].ToString(), type1Name = rowType1["type1_name"].ToString(), type1IsNewSplit = rowType1["type1_split"].ToString()
                        , type1Imag = rowType1["type1_imag"].ToString(), type1Type = rowType1["type1_type"].ToString(), type1IsItem = rowType1["type1_docs"].ToString(), type1IsNew = rowType1["type1_menu"].ToString();

                // Every row, including rows already handled as part of a group, gets a search-type
                // entry whose Tag is its type1_id.
                ToolStripMenuItem tsmTabSear = new ToolStripMenuItem(type1Name, ResSrv.GetImageFromKey(type1Imag));
                tsmTabSear.Name = type1ID; tsmTabSear.Tag = type1ID;
                tsbSearType.DropDownItems.Add(tsmTabSear);

                // Rows with type1_docs "1" also go into tsmItemNew, tagged with the type code that
                // tsmItemNew_DropDownOpened compares against the selected node's type.
                if (type1IsItem == "1")
                {
                    ToolStripItem tsmNew = tsmItemNew.DropDownItems.Add(type1Name, ResSrv.GetImageFromKey(type1Imag));
                    tsmNew.Name = type1ID; tsmNew.Tag = type1Type;
                }

                string groupName = rowType1["type1_group"].ToString();
                // "***" marks a row whose group submenu was already built while an earlier row of
                // the same group was handled.
                if (groupName == "***")
                {
                    continue;
                }
                else if (groupName == "")
                {
                    // An empty group puts the type straight into tsMenuNew and tsmMailNew. Every
                    // click handler creates the item under the DbPath entry now selected and does
                    // nothing if none is selected.
                    ToolStripItem tsmIA = tsMenuNew.DropDownItems.Add(type1Name, ResSrv.GetImageFromKey(type1Imag));
                    tsmIA.Tag = type1Type;
                    tsmIA.Click += (object sender, EventArgs e) =>
                    {
                        HashItem pathItem = DbPath.SelectedItem as HashItem;
                        if (pathItem == null) return;
                        ItemNew(type1Type, type1ID, pathItem.Value, pathItem.Text);
                    };
                    // type1_menu "1" also puts a "新建" button for this type on the toolbar.
                    if (type1IsNew == "1")
                    {
                        ToolStripButton tsbIA = new ToolStripButton("新建" + type1Name, ResSrv.GetImageFromKey(type1Imag));
                        tsMenu.Items.Insert(newBtnIndex, tsbIA); tsbIA.Tag = type1Type;
                        tsbIA.Click += (object sender, EventArgs e) =>
                        {
                            HashItem pathItem = DbPath.SelectedItem as HashItem;
                            if (pathItem == null) return;
                            ItemNew(type1Type, type1ID, pathItem.Value, pathItem.Text);
                        };
                        newBtnIndex++;
                    }

                    ToolStripItem tsmIM = tsmMailNew.DropDownItems.Add(type1Name, ResSrv.GetImageFromKey(type1Imag));
                    tsmIM.Tag = type1Type;
                    tsmIM.Click += (object sender, EventArgs e) =>
                    {
                        HashItem pathItem = DbPath.SelectedItem as HashItem;
                        if (pathItem == null) return;
                        ItemNew(type1Type, type1ID, pathItem.Value, pathItem.Text);
                    };
                    // type1_split "1" adds a separator after this entry in both top-level menus.
                    if (type1IsNewSplit == "1")
                    {
                        tsMenuNew.DropDownItems.Add(new ToolStripSeparator());
                        tsmMailNew.DropDownItems.Add(new ToolStripSeparator());
                    }
                }
                else
                {
                    // The first row of a named group creates one submenu per menu, and the inner
                    // loop fills it with every row of that group, this row included.
                    ToolStripMenuItem tsmGroupIA = tsMenuNew.DropDownItems.Add(groupName) as ToolStripMenuItem;
                    ToolStripMenuItem tsmGroupIM = tsmMailNew.DropDownItems.Add(groupName) as ToolStripMenuItem;

                    // The group name is put into the filter text as it is, so the names must form
                    // a valid filter expression. Marking each handled row "***" makes the outer
                    // loop skip the rest of the group when it reaches those rows.
                    foreach (DataRow rowType in dataSet.Tables[0].Select("type1_group = '" + groupName + "'"))
                    {
                        string textType1ID = rowType["type1_id"].ToString(), textType1Name = rowType["type1_name"].ToString(), textType1IsNewSplit = rowType["type1_split"].ToString()
                            , textType1Imag = rowType["type1_imag"].ToString(), textType1Type = rowType["type1_type"].ToString(), textType1IsNew = rowType["type1_menu"].ToString();

                        ToolStripItem tsmIA = tsmGroupIA.DropDownItems.Add(textType1Name, ResSrv.GetImageFromKey(textType1Imag));
                        tsmIA.Tag = textType1Type;
                        tsmIA.Click += (object sender, EventArgs e) =>
                        {
                            HashItem pathItem = DbPath.SelectedItem as HashItem;
                            if (pathItem == null) return;
                            ItemNew(textType1Type, textType1ID, pathItem.Value, pathItem.Text);
                        };
                        if (textType1IsNew == "1")
                        {
                            ToolStripButton tsbIA = new ToolStripButton("新建" + textType1Name, ResSrv.GetImageFromKey(textType1Imag));
                            tsMenu.Items.Insert(newBtnIndex, tsbIA); tsbIA.Tag = textType1Type;
                            tsbIA.Click += (object sender, EventArgs e) =>
                            {
                                HashItem pathItem = DbPath.SelectedItem as HashItem;
                                if (pathItem == null) return;
                                ItemNew(textType1Type, textType1ID, pathItem.Value, pathItem.Text);
                            };
                            newBtnIndex++;
                        }

                        ToolStripItem tsmIM = tsmGroupIM.DropDownItems.Add(textType1Name, ResSrv.GetImageFromKey(textType1Imag));
                        tsmIM.Tag = textType1Type;
                        tsmIM.Click += (object sender, EventArgs e) =>
                        {
                            HashItem pathItem = DbPath.SelectedItem as HashItem;
                            if (pathItem == null) return;
                            ItemNew(textType1Type, textType1ID, pathItem.Value, pathItem.Text);
                        };

                        // The separators go into the top-level tsMenuNew and tsmMailNew, not into
                        // the group's submenus.
                        if (textType1IsNewSplit == "1")
                        {
                            tsMenuNew.DropDownItems.Add(new ToolStripSeparator());
                            tsmMailNew.DropDownItems.Add(new ToolStripSeparator());
                        }

                        // 创建完成,重置标志位,避免重复
                        rowType["type1_group"] = "***";
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the search-guide entries from the "ItemSeosGet" XML; it is public so it can be
        /// called again after the saved searches change.
        /// </summary>
        public void BuildSearMenuItem()
        {
            int menuCount = tsbSearchGuide.DropDownItems.Count;
            // Walks backwards so that removing an item does not shift the ones not yet visited;
            // only entries tagged "*" (those added below) are removed, and the fixed entries stay.
            for (int i = menuCount - 1; i >= 0; i--)
            {
                ToolStripItem tsm = tsbSearchGuide.DropDownItems[i];
                if (!string.IsNullOrEmpty(tsm.Tag as string) && tsm.Tag.ToString() == "*")
                    tsbSearchGuide.DropDownItems.Remove(tsm);
            }

            string seosXml = AppSrv.ItemDataScalar("ItemSeosGet");

            HashItemSrv hashItemSrv = new HashItemSrv(seosXml);

            foreach (HashItem hashItem in hashItemSrv.Items)
            {
                // Each saved search keeps its key in Name, which
                // tsbSearchGuide_DropDownItemClicked passes on, and gets the "*" tag so the next
                // rebuild removes it.
                ToolStripItem tsm = tsbSearchGuide.DropDownItems.Add(hashItem.Text, Properties.Resources._990211);
                tsm.Name = hashItem.Value; tsm.Tag = "*";
            }
        }

        /// <summary>
        /// Brings the grid and the tree up to date after itemID under parentItem was added or
        /// changed. itemType decides whether the tree needs attention too.
        /// </summary>
        public void RefreshItem(string itemID, string itemType, string parentItem)
        {
            DataSet detDataSet = null;

            HashItem hashItem = DbPath.SelectedItem as HashItem;
            // The grid only holds parentItem's contents when DbPath's current entry is that
            // parent; otherwise the grid is left alone.
            if (hashItem != null && hashItem.Value == parentItem)
            {
                detDataSet = AppSrv.ItemDetailGet(itemID);
                // The count is taken before the merge so RefreshPageNote can add only the
                // difference to the page total.
                int itemCount = ListItemCount();
                dgvItem.BindTable.Merge(detDataSet.Tables[0]);
                dgvItem.BindTable.AcceptChanges();
                RefreshPageNote(itemCount);
            }

            // 考虑左侧自有项目树刷新[仅文件夹]
            if (itemType == "B10" || itemType == "Ba3")
            {
                // Only the selected node is considered: if it is the parent, its children are
                // reloaded and it is expanded; if it is the item itself, its row and caption are
                // updated.
                MyTreeNode parentNode = TvItem.SelectedNode as MyTreeNode;
                if (parentNode != null)
                {
                    // 如果当前选择节点是父节点,则刷新父节点的所有子节点
                    if (parentNode.NodeID == parentItem)
                    {
                        RefreshItem(parentNode);
                        parentNode.Expand();
                        return;
                    }
                    else if (parentNode.NodeID == itemID)
                    {
                        // Reuses the detail already fetched for the grid; it is only fetched again
                        // when the grid branch did not run.
                        if (detDataSet == null)
                            detDataSet = AppSrv.ItemDetailGet(itemID);
                        TvItem.BindSource.Merge(detDataSet.Tables[0]);
                        TvItem.BindSource.AcceptChanges();
                        // The caption is only changed when the detail returned exactly one row;
                        // any other count leaves the node text as it was.
                        if (detDataSet.Tables[0].Rows.Count == 1)
                            parentNode.Text = detDataSet.Tables[0].Rows[0]["item_name"].ToString();
                    }
                }
            }
        }

        /// <summary>
        /// After rows came into the list or left it (itemCount: its items before), the total counts
        /// them too, and RefreshBoxPage shows the counts again.
        /// </summary>
        private void RefreshPageNote(int itemCount)
        {
            // Example: 20 listed items before the merge and 21 after add 1 to AddPageRows; a
            // removed row gives -1.
            new DataTableSrv(dgvItem.BindTable).AddPageRows += ListItemCount() - itemCount;
            RefreshBoxPage();
        }

        /// <summary>The list's items, its group rows left out.</summary>
        private int ListItemCount()
        {
            return dgvItem.BindTable.Select("item_type<>''").Length;
        }

        /// <summary>The tree's item nodes under every root (the stand-ins of unloaded children left out).</summary>
        private List<MyTreeNode> TreeItemNodes()
        {
            List<MyTreeNode> itemNodes = new List<MyTreeNode>();
            // GetChildNodes is called on each root that is a MyTreeNode, and only nodes with a
            // non-null NodeID are kept.
            foreach (TreeNode rootNode in TvItem.Nodes) if (rootNode is MyTreeNode) itemNodes.AddRange((rootNode as MyTreeNode).GetChildNodes().FindAll(n => n.NodeID != null));
            return itemNodes;
        }

        private void TvItem_BeforeExpand(object sender, TreeViewCancelEventArgs e)
        {
            MyTreeNode myTreeNode = e.Node as MyTreeNode;
            // Children load the first time a node is expanded; a node that is already loaded
            // expands without another fetch.
            if (myTreeNode != null && !myTreeNode.IsLoad)
            {
                RefreshItem(myTreeNode);
            }
        }

        /// <summary>
        /// With null, reloads the whole tree; with a node, replaces that node's descendants with
        /// freshly fetched rows.
        /// </summary>
        private void RefreshItem(MyTreeNode parentNode)
        {
            DataSet dataSet;

            if (parentNode == null)
            {
                // An empty parent ID asks for the top level; the returned table becomes the tree's
                // single bind source.
                dataSet = AppSrv.ItemListGet("");

                TvItem.Nodes.Clear();
                TvItem.BindSource = dataSet.Tables[0];

                // These column names tell the tree which columns hold the parent link, the key,
                // the caption and the type that later code reads back as NodeType.
                TvItem.BindParent = "item_parent"; TvItem.BindChild = "item_id"; TvItem.BindText = "item_name"; TvItem.BindType = "type1_type";

                // The handler is removed while ExpandAll runs, so expanding every node here does
                // not start a lazy load for each one; it is added back afterwards.
                TvItem.BeforeExpand -= TvItem_BeforeExpand;
                TvItem.addMyTreeNode("item_parent=''");
                TvItem.ExpandAll();
                TvItem.BeforeExpand += TvItem_BeforeExpand;
            }
            else
            {
                string parentID = parentNode.NodeID;

                dataSet = AppSrv.ItemListGet(parentID);

                DataTable itemTable = TvItem.BindSource;
                if (itemTable != null)
                {
                    DataTableSrv srvItemTable = new DataTableSrv(itemTable);
                    srvItemTable.Delete("item_path1 LIKE '" + parentNode.ValueFullPath + ".%'");
                    itemTable.AcceptChanges();
                }
                // Merge adds the fetched children, and AcceptChanges leaves the table with no
                // pending changes.
                itemTable.Merge(dataSet.Tables[0]);
                itemTable.AcceptChanges();

                // The child nodes are rebuilt between BeginUpdate and EndUpdate, so the tree is
                // redrawn once and not once per node.
                TvItem.BeginUpdate();
                parentNode.Nodes.Clear();
                TvItem.TreeExpandLeve = 0;
                TvItem.addMyTreeNode(parentNode, "item_parent='" + parentNode.NodeID + "'");
                TvItem.EndUpdate();
            }
        }

        /// <summary>
        /// Runs for each node the tree builds from a row; a node with no row returns -1, and every
        /// other node gets its image, caption and children flag and returns 1.
        /// </summary>
        private int TvItem_PreAddTreeNode(object sender, TreeNodeEventArgs e)
        {
            if (e.DataRow == null) return -1;

            string imageKey = e.DataRow["type1_imag"].ToString();
            e.Node.ImageKey = imageKey;
            e.Node.SelectedImageKey = imageKey;

            string itemCount = e.DataRow["item_count"].ToString();
            // A count other than empty or "0" is shown after the caption in bold, e.g. "Box" with
            // item_count 3 becomes "Box(3)".
            if (!string.IsNullOrEmpty(itemCount) && itemCount != "0")
            {
                e.Node.Text = e.Node.Text + "(" + itemCount + ")";
                e.Node.NodeFont = new Font("宋体", 9f, FontStyle.Bold);
            }

            // item_count2 is read as an int; a positive value sets HasChildren so the node can be
            // expanded before its children are loaded.
            int itemCount2 = (int)e.DataRow["item_count2"];
            if (itemCount2 > 0)
                e.Node.HasChildren = true;

            return 1;
        }

        /// <summary>
        /// Sets which context menu entries are enabled for the selected node; with no MyTreeNode
        /// selected the menu does not open.
        /// </summary>
        private void cmsItem_Opening(object sender, CancelEventArgs e)
        {
            MyTreeNode myNode = TvItem.SelectedNode as MyTreeNode;

            if (myNode == null)
            {
                e.Cancel = true;
                return;
            }
            cmsTvItem.Hide();

            tsmItemDel.Enabled = myNode.Parent != null;
            tsmItemCut.Enabled = myNode.Parent != null;
            tsmItemCopy.Enabled = myNode.Parent != null;
            // Sending to chat is disabled for users of type "9".
            tsmItemSendIm.Enabled = AppSrv.SessionUserType != "9";

            tsmItemPaste.Enabled = false;
            // Paste is possible when the system clipboard holds files, or when the internal
            // clipboard text carries an "@" prefix from copy or cut.
            if (Clipboard.ContainsFileDropList() || AppSrv.AppFrame.ClipboardText.StartsWith("@"))
            {
                tsmItemPaste.Enabled = true;
                if (!Clipboard.ContainsFileDropList())
                {
                    string selItemPath = myNode.NodeRow["item_path1"].ToString();
                    // The text after the three-character prefix is split on '|'. Paste stays
                    // disabled when any entry is the target's own path or one of its ancestors:
                    // ".1.5.7." contains ".1.5.", while "1.50" does not match.
                    string[] copyItemPathAry = AppSrv.AppFrame.ClipboardText.Substring(3).Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    foreach (string copPath in copyItemPathAry)
                    {
                        if (("." + selItemPath + ".").Contains("." + copPath + "."))
                        {
                            tsmItemPaste.Enabled = false;
                            break;
                        }
                    }
                }
            }

            // For types "Ba0", "Ba1" and types starting "B0", copy, cut and delete are disabled;
            // for all other types they are enabled.
            if (myNode.NodeType == "Ba0" || myNode.NodeType == "Ba1" || myNode.NodeType.StartsWith("B0"))
            {
                tsmItemCopy.Enabled = false;
                tsmItemCut.Enabled = false;
                tsmItemDel.Enabled = false;
            }
            else
            {
                tsmItemCopy.Enabled = true;
                tsmItemCut.Enabled = true;
                tsmItemDel.Enabled = true;
            }
        }

        private void TvItem_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Clicking the node that is already selected raises no AfterSelect, so the detail is
            // reopened by hand when DbPath shows a different item than that node.
            if (e.Node == TvItem.SelectedNode)
            {
                MyTreeNode myNode = TvItem.SelectedNode as MyTreeNode;
                HashItem curPageItem = DbPath.SelectedItem as HashItem;
                if (myNode != null && curPageItem != null && curPageItem.Value != myNode.NodeID)
                {
                    TvItem_AfterSelect(TvItem, null);
                }
            }
        }

        private void TvItem_AfterSelect(object sender, TreeViewEventArgs e)
        {
            MyTreeNode myNode = TvItem.SelectedNode as MyTreeNode;
            if (myNode == null) return;
            // The node's ID, full name path, full value path and type are passed on to open its
            // contents.
            OpenItemDetail(myNode.NodeID, myNode.NameFullPath, myNode.ValueFullPath, myNode.NodeType);
        }

        private void TvItem_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.C)
            {
                // Keyboard shortcuts reuse the context menu handlers by building the event with
                // the matching menu item as ClickedItem.
                cmsItem_ItemClicked(cmsdgvItem, new ToolStripItemClickedEventArgs(tsmItemCopy));
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                cmsMail_ItemClicked(cmsdgvItem, new ToolStripItemClickedEventArgs(tsmItemCut));
            }
            else if (e.Control && e.KeyCode == Keys.V)
            {
                cmsMail_ItemClicked(cmsdgvItem, new ToolStripItemClickedEventArgs(tsmItemPaste));
            }
            else if (e.Shift && e.KeyCode == Keys.Delete)
            {
                MessageBoxShow("亲,当前功能还没实现耶！请删除后,手工到回收站清空", false);
            }
            else if (e.KeyCode == Keys.Delete)
            {
                cmsMail_ItemClicked(cmsdgvItem, new ToolStripItemClickedEventArgs(tsmItemDel));
            }
        }

        /// <summary>
        /// Runs the chosen context menu action on the selected node; any exception is shown in a
        /// message box with its full text instead of leaving the handler.
        /// </summary>
        private void cmsItem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            MyTreeNode selTag = TvItem.SelectedNode as MyTreeNode;
            if (selTag == null) return;

            cmsTvItem.Hide();

            try
            {
                if (e.ClickedItem == tsmItemSendMail)
                {
                    FormItemMail formTemp = new FormItemMail(AppSrv.ItemDataScalar("TypeIDGet", "E01"), selTag.NodeID, selTag.NameFullPath, selTag.NodeID);
                    formTemp.Show(this);
                }
                else if (e.ClickedItem == tsmItemSendIm)
                {
                    // The chat is created from the node's "itemman_mail" value looked up through
                    // AppSrv.
                    string chatItem = AppSrv.ItemDataScalar("itemman", selTag.NodeID, "itemman_mail");
                    _FormFrame.FormChat.ChatCreate(chatItem);
                }
                else if (e.ClickedItem == tsmItemSendSms)
                {
                    FormItemSms formTemp = new FormItemSms(AppSrv.ItemDataScalar("TypeIDGet", "E03"), selTag.NodeID, selTag.NameFullPath, selTag.NodeID);
                    formTemp.Show(this);
                }
                else if (e.ClickedItem == tsmItemSendFax)
                {
                }
                else if (e.ClickedItem == tsmItemOpen)
                {
                    AppSrv.AppFrame.OpenSheetItem(selTag.NameFullPath);
                }
                else if (e.ClickedItem == tsmItemCopy)
                {
                    try
                    {
                        // Clearing the system clipboard can throw when another program holds it,
                        // so the error is swallowed. Clearing it makes ContainsFileDropList false,
                        // so a later paste reads the internal text.
                        Clipboard.Clear();
                    }
                    catch
                    {
                    }
                    // Node types starting "Ba" are refused with a message, and the internal
                    // clipboard is left as it was.
                    if (selTag.NodeType.StartsWith("Ba"))
                    {
                        MessageBoxShow("员工或部门不允许复制", false);
                        return;
                    }
                    AppSrv.AppFrame.ClipboardText = "@C:" + selTag.NodeID;
                    tsmItemPaste.Enabled = true;
                }
                else if (e.ClickedItem == tsmItemCut)
                {
                    try
                    {
                        Clipboard.Clear();
                    }
                    catch
                    {
                    }
                    // Cut writes the "@T:" prefix; the paste branch passes "1" for text containing
                    // "@C:" and "2" for anything else.
                    AppSrv.AppFrame.ClipboardText = "@T:" + selTag.NodeID;
                    tsmItemPaste.Enabled = true;
                }
                else if (e.ClickedItem == tsmItemPaste)
                {
                    // Files on the system clipboard take priority over the internal text, and they
                    // are pasted with an empty source and mode "1".
                    if (Clipboard.ContainsFileDropList())
                    {
                        // 事先清掉信息[主界面右键菜单有关]
                        AppSrv.AppFrame.ClipboardText = "";

                        ItemMove("", selTag.NodeID, "1");
                    }
                    else
                    {
                        string selItemPath = selTag.NodeRow["item_path1"].ToString();
                        // A text shorter than the three-character prefix holds nothing to paste,
                        // so the paste is dropped without a message.
                        if (AppSrv.AppFrame.ClipboardText.Length < 3) return;
                        string[] copyItemPathAry = AppSrv.AppFrame.ClipboardText.Substring(3).Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                        foreach (string copPath in copyItemPathAry)
                        {
                            // Same ancestry test as in cmsItem_Opening, repeated here because
                            // Ctrl+V reaches this branch without the menu opening.
                            if (("." + selItemPath + ".").Contains("." + copPath + "."))
                            {
                                MessageBoxShow("不能把父项复制或剪切到子项中", false);
                                return;
                            }
                        }

                        ItemMove(AppSrv.AppFrame.ClipboardText.Substring(3), selTag.NodeID, AppSrv.AppFrame.ClipboardText.Contains("@C:") ? "1" : "2");
                    }
                }
                else if (e.ClickedItem == tsmItemDel)
                {
                    ItemDelete(selTag.NodeID);
                }
                else if (e.ClickedItem == tsmItemRefresh)
                {
                    RefreshItem(selTag);
                }
                else if (e.ClickedItem == tsmItemProperty)
                {
                    ItemProperty(selTag.NodeType, selTag.NodeID);
                }
            }
            catch (Exception errExp)
            {
                MessageBoxShow(errExp.Message, errExp.ToString(), false);
            }
        }

        /// <summary>
        /// Enables only the types that fit the selected node: under a node whose type starts "Ba",
        /// only types starting "Ba"; under any other node, only the other types.
        /// </summary>
        private void tsmItemNew_DropDownOpened(object sender, EventArgs e)
        {
            MyTreeNode selTag = TvItem.SelectedNode as MyTreeNode;
            if (selTag == null) return;

            foreach (ToolStripMenuItem tsTemp in tsmItemNew.DropDownItems)
            {
                tsTemp.Enabled = true;
                // The Tag holds the type code set in BuildNewStripItem, and the Name holds the
                // type ID used when the item is created.
                string typeTemp = tsTemp.Tag.ToString();
                if (selTag.NodeType.StartsWith("Ba"))
                {
                    if (!typeTemp.StartsWith("Ba"))
                        tsTemp.Enabled = false;
                }
                else
                {
                    if (typeTemp.StartsWith("Ba"))
                        tsTemp.Enabled = false;
                }
            }
        }

        private void tsmItemNew_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            MyTreeNode selMyTreeNode = TvItem.SelectedNode as MyTreeNode;
            if (selMyTreeNode == null) return;

            cmsTvItem.Hide();

            // Creates the new item under the selected tree node, not under the DbPath entry the
            // toolbar buttons use.
            ItemNew(e.ClickedItem.Tag.ToString(), e.ClickedItem.Name, selMyTreeNode.NodeID, selMyTreeNode.NameFullPath);
        }

        private void TvItem_MouseEnter(object sender, EventArgs e)
        {
            // The plus/minus glyphs are shown only while the pointer is over the tree and hidden
            // when it leaves.
            TvItem.ShowPlusMinus = true;
        }

        private void TvItem_MouseLeave(object sender, EventArgs e)
        {
            TvItem.ShowPlusMinus = false;
        }

        private void DbPath_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == (int)Keys.Enter)
            {
                // Enter in the path box does the same as the Go button.
                bGoPath_Click(sender, e);
            }
        }

        private void bGoPath_Click(object sender, EventArgs e)
        {
            // Opens whatever text is in the path box, with false where the search button passes
            // true.
            OpenItemDetail(DbPath.Text, false);
        }

        private void DbPath_SelectedIndexChanged(object sender, EventArgs e)
        {
            HashItem hashItem = DbPath.SelectedItem as HashItem;
            // Only entries that hold a DataSet in slot 7 are reopened, and that DataSet is passed
            // along with the entry's value and type.
            if (hashItem != null && hashItem[7] is DataSet)
            {
                OpenItemDetail(hashItem.Value, hashItem.Type, hashItem[7] as DataSet);
            }
        }

        private void bUpPath_Click(object sender, EventArgs e)
        {
            // Up moves to the next higher index and Down to the next lower one; each does nothing
            // at the end of the list.
            if (DbPath.SelectedTrueIndex + 1 < DbPath.Items.Count)
                DbPath.SelectedIndex = (DbPath.SelectedTrueIndex + 1);
        }

        private void bDownPath_Click(object sender, EventArgs e)
        {
            if (DbPath.SelectedTrueIndex - 1 >= 0)
                DbPath.SelectedIndex = (DbPath.SelectedTrueIndex - 1);
        }

        private void tsbSearType_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Entries with an empty Tag are not search types and are ignored.
            if (e.ClickedItem.Tag == null || e.ClickedItem.Tag.ToString() == "") return;

            // The chosen type ID is kept in the button's Tag, which
            // tsbSearchGuide_DropDownItemClicked and DbSearchBody_Enter read later.
            tsbSearType.Tag = e.ClickedItem.Tag;
            tsbSearType.Text = "搜索" + e.ClickedItem.Text; tsbSearType.Image = e.ClickedItem.Image;

            DbSearchBody.Focus();
            DbSearchBody.SelectAll();
        }

        private void tsbSearch_Click(object sender, EventArgs e)
        {
            OpenItemDetail(DbPath.Text, true);
        }

        private void tsbSearchGuide_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The search is scoped to the DbPath entry now selected.
            string selItemID; string selItemPath;
            HashItem selHashItem = DbPath.SelectedItem as HashItem;
            selItemID = selHashItem.Value; selItemPath = selHashItem.Text;

            string searchType = tsbSearType.Tag.ToString();
            string guideStaXml = ""; string searchText, searchTag;
            foreach (ToolStripItem tsmTemp in tsbSearType.DropDownItems)
            {
                if (!string.IsNullOrEmpty(tsmTemp.Tag as string))
                {
                    searchText = tsmTemp.Text;
                    searchTag = tsmTemp.Tag.ToString();
                    // Builds "text=tag" pairs joined by '|'. With types A tagged "7" and B tagged
                    // "9" this gives "A=7|B=9", and when the current type is "%" every value
                    // becomes "%", i.e. "A=%|B=%".
                    guideStaXml += ((guideStaXml == "") ? "" : "|") + searchText + "=" + ((searchType == "%") ? "%" : searchTag);
                }
            }

            string pageSeosItem = "";
            // The fixed first guide entry starts with an empty key; the saved searches pass the
            // key stored in their Name.
            if (e.ClickedItem != tsbSearchGuide1)
            {
                pageSeosItem = e.ClickedItem.Name;
            }

            FormListSearch formTemp = new FormListSearch(pageSeosItem, guideStaXml, searchType, selItemID, selItemPath);
            formTemp.AppShareForm = this;
            formTemp.Show(this);
        }

        private void DbSearchBody_Enter(object sender, EventArgs e)
        {
            // While the search type is still "%", entering the search box opens the type list.
            if (tsbSearType.Tag as string == "%")
            {
                tsbSearType.ShowDropDown();
            }
        }

        private void tslPage_Click(object sender, EventArgs e)
        {
            // Reopens the list at the page index now shown in pageBoxItem.
            OpenItemDetail(pageBoxItem.PageIndex);
        }

        private void DbSearchBody_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                tsbSearch_Click(sender, new EventArgs());
            }
        }

        private void dgvItem_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // Row index -1 is the header row, which has no data behind it.
            if (e.RowIndex == -1) return;
            DataRowView drv = dgvItem.Rows[e.RowIndex].DataBoundItem as DataRowView;
            if (drv != null)
            {
                string sta = drv["item_sta"].ToString()
                    , read = drv["item_read"].ToString()
                    , flag = drv["item_flag"].ToString();

                DataGridViewCellStyle style = dgvItem.Rows[e.RowIndex].DefaultCellStyle;
                Font font = style.Font;
                Color color = style.ForeColor;
                // A status of "0" wins over the read flag: such a row is struck through even if it
                // is unread; unread rows are bold and the rest regular.
                dgvItem.Rows[e.RowIndex].DefaultCellStyle.Font = new Font("宋体", 9f, (sta == "0" ? FontStyle.Strikeout : read == "0" ? FontStyle.Bold : FontStyle.Regular));
                dgvItem.Rows[e.RowIndex].DefaultCellStyle.ForeColor = CommonSrv.ConvertFlagToColor(flag);
                // Mono does not repaint a row whose style changed: the row is drawn again in its new style.
                if (!style.Font.Equals(font) || style.ForeColor != color) dgvItem.InvalidateRow(e.RowIndex);
            }
        }
    }
}
