/*
 * Builds tree nodes from a DataTable whose rows carry a key, a parent key and a display text,
 * sorted by BindSort. The addMyTreeNode overloads select the rows under a parent key and offer
 * each new node to PreAddTreeNode, which may veto it. They then recurse into its children down to
 * TreeMaxLevels, expanding the upper levels. Mouse handling shares two flags: a right-click saves
 * the earlier selection and holds back selection events until the context menu closes and restores
 * it. A press on the selected node blocks expand and collapse until release. FindNodeFromID and
 * FindNodeFromText search the whole tree.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using GARDAREX.Common;

namespace GARDAREX.Win
{
    /// <summary>
    /// 用于展示树型数据的控件
    /// </summary>
    [System.Drawing.ToolboxBitmap(typeof(TreeView))]
    public class MyTreeView : System.Windows.Forms.TreeView, ICommonControl
    {
        public MyTreeView() { }
        private IForm _iForm = null;
        private System.Data.DataTable _BindSource = null;
        private string _BindParent = "";
        private string _BindChild = "";
        private string _BindText = "";
        private string _BindType = "";
        private string _BindSort = "";
        private string _TreeDefaultRoot = "";
        private string _TreeSkipType = "";
        /// <summary>
        /// This is the depth limit for the parent-key recursion. With the default, the call for
        /// level 21 returns at once, so rows selected at level 20 get no children.
        /// </summary>
        private int _TreeMaxLevels = 20;
        /// <summary>
        /// Rows at a level up to this value are expanded after their children are loaded; 0 expands
        /// none.
        /// </summary>
        private int _TreeExpandLeve = 1;
        /// <summary>
        /// Set by a press inside the selected node's widened bounds and cleared on release. While
        /// it is set, expand and collapse are cancelled.
        /// </summary>
        private bool _IsDoubleClick = false;
        private RightType _RightType = 0;
        private bool _CanReadOnly = true;
        private bool _ReadOnly = false;
        /// <summary>
        /// Holds the selection that was current before a right-click. It is non-null only until the
        /// context menu closes or a press with another button arrives.
        /// </summary>
        private TreeNode _FixSelectedNode = null;
        // Mono's tree ignores TVM_SETITEM and draws +/- only on a node holding nodes: there a blank node of this
        // name stands in for the children until they are loaded.
        private const string StandInName = "~";
        /// <summary>
        /// 当准备插入一个节点时触发
        /// 用户可以重新修改当前节点值
        /// 如果返回值不为1 则不进行节点插入
        /// </summary>
        private PreAddTreeNodeEventHandler preAddTreeNodeHandler;

        /// <summary>
        /// 当准备插入一个节点时触发
        /// </summary>
        [Category("框架")]
        [Description("在插入节点前触发,用户可以修改当前节点")]
        public event PreAddTreeNodeEventHandler PreAddTreeNode
        {
            // Subscribing uses a compare-and-swap loop. A combined delegate is built from the
            // value read and installed only if the field still holds that value. Otherwise it is
            // rebuilt from the newer value, so concurrent adds and removes are not lost.
            add
            {
                PreAddTreeNodeEventHandler handler2;
                PreAddTreeNodeEventHandler handler = this.preAddTreeNodeHandler;
                do
                {
                    handler2 = handler;
                    PreAddTreeNodeEventHandler handler3 = (PreAddTreeNodeEventHandler)
                        Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(
                        ref this.preAddTreeNodeHandler, handler3, handler2);
                }
                while (handler != handler2);
            }
            // Uses the same retry loop with Delegate.Remove; removing a handler that was never
            // added leaves the list unchanged.
            remove
            {
                PreAddTreeNodeEventHandler handler2;
                PreAddTreeNodeEventHandler handler = this.preAddTreeNodeHandler;
                do
                {
                    handler2 = handler;
                    PreAddTreeNodeEventHandler handler3 = (PreAddTreeNodeEventHandler)
                        Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.preAddTreeNodeHandler,
                        handler3, handler2);
                }
                while (handler != handler2);
            }
        }

        #region ICommonControl 成员
        [Description("定义树型控件中的数据源")]
        [DisplayName("1.BindSource")]
        [Category("GARDAREX")]
        [Browsable(false)]
        public System.Data.DataTable BindSource
        {
            get { return _BindSource; }
            set { _BindSource = value; }
        }

        [DefaultValue("")]
        [Description("定义树型控件中的父项字段")]
        [DisplayName("2.BindParent")]
        [Category("GARDAREX")]
        public string BindParent
        {
            get { return _BindParent; }
            set { _BindParent = value; }
        }

        [DefaultValue("")]
        [Description("定义树型控件中的关键字段")]
        [DisplayName("3.BindChild")]
        [Category("GARDAREX")]
        public string BindChild
        {
            get { return _BindChild; }
            set { _BindChild = value; }
        }

        [DefaultValue("")]
        [Description("定义树型控件中的标签字段")]
        [DisplayName("4.BindText")]
        [Category("GARDAREX")]
        public string BindText
        {
            get { return _BindText; }
            set { _BindText = value; }
        }


        [DefaultValue("")]
        [Description("定义树型控件中的类型字段")]
        [DisplayName("5.BindType")]
        [Category("GARDAREX")]
        public string BindType
        {
            get { return _BindType; }
            set { _BindType = value; }
        }

        [DefaultValue("")]
        [Description("定义树型控件中的排序规则")]
        [DisplayName("6.BindSort")]
        [Category("GARDAREX")]
        public string BindSort
        {
            get { return _BindSort; }
            set { _BindSort = value; }
        }

        [DefaultValue("")]
        [Description("定义树型控件中自动增加根节点的内容,空值则不增加")]
        [DisplayName("7.TreeDefaultRoot")]
        [Category("GARDAREX")]
        public string TreeDefaultRoot
        {
            get { return _TreeDefaultRoot; }
            set { _TreeDefaultRoot = value; }
        }

        [DefaultValue("")]
        [Description("定义树型控件中可以忽略的节点类型 格式 01|02|03 ")]
        [DisplayName("8.TreeSkipType")]
        [Category("GARDAREX")]
        public string TreeSkipType
        {
            get { return _TreeSkipType; }
            set { _TreeSkipType = value; }
        }

        [DefaultValue(20)]
        [Description("定义树型控件中最大层次")]
        [DisplayName("9.TreeMaxLevels")]
        [Category("GARDAREX")]
        public int TreeMaxLevels
        {
            get { return _TreeMaxLevels; }
            set { _TreeMaxLevels = value; }
        }

        [DefaultValue(1)]
        [Description("定义树型控件中当前展开的最大层数 0跳过")]
        [DisplayName("a.TreeExpandLeve")]
        [Category("GARDAREX")]
        public int TreeExpandLeve
        {
            get { return _TreeExpandLeve; }
            set { _TreeExpandLeve = value; }
        }

      
       [DefaultValue(true)]
        [Description("定义当前控件是否参与只读控制中")]
        [DisplayName("b.CanReadOnly")]
        [Category("GARDAREX")]
        public bool CanReadOnly
        {
            get { return _CanReadOnly; }
            set { _CanReadOnly = value; }
        }

        [DefaultValue(RightType.None)]
        [Description("定义当前控件所属的权限")]
        [DisplayName("c.RightType")]
        [Category("GARDAREX")]
        public RightType RightType
        {
            get { return _RightType; }
            set { _RightType = value; }
        }

        /// <summary>
        /// Whether the tree takes part is fixed on the first call: a tree disabled at that point is
        /// not re-enabled here. Otherwise Enabled becomes !readOnly.
        /// </summary>
        public void SetReadOnly(bool readOnly)
        {
            if (_ReadOnly == false)
            {
                if (this.Enabled == false)
                    _CanReadOnly = false;
                _ReadOnly = true;
            }
            if (_CanReadOnly == true)
            {
                this.Enabled = !readOnly;
            }
        }

        /// <summary>
        /// Only a context menu assigned before this call gets the Closed handler, so a menu set
        /// later never restores the saved selection.
        /// </summary>
        public virtual void FormLoad(IForm iForm)
        {
            _iForm = iForm;

            if (this.ContextMenuStrip != null)
            {
                this.ContextMenuStrip.Closed +=
                    new ToolStripDropDownClosedEventHandler(ContextMenuStrip_Closed);
            }
        }
        #endregion


        #region 事件
        /// <summary>
        /// 本次右键选中，将触发after事件，此处保持原来selected node
        /// </summary>
        [Browsable(false)]
        public TreeNode FixSelectedNode { get { return _FixSelectedNode; } }


        /// <summary>
        /// SelectedNode is restored while _FixSelectedNode is still set, so OnAfterSelect swallows
        /// that change and subscribers see no AfterSelect. Clearing the field afterwards lets
        /// events through again.
        /// </summary>
        void ContextMenuStrip_Closed(object sender,ToolStripDropDownClosedEventArgs e)
        {
            if(FixSelectedNode!=null)
                SelectedNode = FixSelectedNode;
            _FixSelectedNode = null;
        }

        /// <summary>
        /// When nothing is saved, the second test reduces to SelectedNode == null. Clicks are
        /// therefore swallowed during a right-click selection, including the right-click's own
        /// NodeMouseClick, and while no node is selected.
        /// </summary>
        protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e)
        {
            if (FixSelectedNode != null || SelectedNode == FixSelectedNode)
                return;

            base.OnNodeMouseClick(e);
        }

        /// <summary>
        /// Uses the same test as clicks. After a right-click on B while A was selected, the saved A
        /// keeps B's selection from reaching AfterSelect subscribers.
        /// </summary>
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            if (FixSelectedNode != null || SelectedNode == FixSelectedNode)
                return;

            base.OnAfterSelect(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            _IsDoubleClick = false;

            // A right-click selects the MyTreeNode under the cursor; other nodes are ignored. Only
            // the first of several right-clicks saves the earlier selection, so closing the menu
            // restores the node selected before all of them.
            if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                TreeNode node = GetNodeAt(e.X, e.Y) as MyTreeNode;
                if (node != null)
                {
                    if (FixSelectedNode == null)
                        _FixSelectedNode = SelectedNode;

                    SelectedNode = node;
                }
            }
            else
                _FixSelectedNode = null;

            // The hit area is the selected node's bounds widened to the left by Indent. With X 40,
            // width 60 and Indent 19, presses with X from 21 to 100 inside the row height set the
            // flag.
            if (SelectedNode != null)
            {
                System.Drawing.Rectangle bounds = SelectedNode.Bounds;
                if (e.X >= bounds.X - Indent
                    && e.X <= bounds.X + bounds.Width
                    && e.Y >= bounds.Y
                    && e.Y <= bounds.Y + bounds.Height)
                {
                    _IsDoubleClick = true;
                }
            }
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            // Clearing on release means the expand and collapse block lasts only for the duration
            // of the press.
            _IsDoubleClick = false;

        }

        protected override void OnBeforeCollapse(TreeViewCancelEventArgs e)
        {
            if (_IsDoubleClick)
            {
                e.Cancel = true;
            }

            // Cancel is set before base runs, so BeforeCollapse subscribers see it and can still
            // change it.
            base.OnBeforeCollapse(e);
        }
        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            if (_IsDoubleClick)
            {
                e.Cancel = true;
            }

            base.OnBeforeExpand(e);
            // a node whose children nothing loaded (the handler left out, as during ExpandAll) stays closed
            if (e.Node.Nodes.ContainsKey(StandInName))
            {
                e.Cancel = true;
            }
        }
        /// <summary>
        /// DoubleClick is raised only when the pointer lies in the same widened rectangle of the
        /// selected node that OnMouseDown uses. With no selection it is never raised.
        /// </summary>
        protected override void OnNodeMouseDoubleClick(TreeNodeMouseClickEventArgs e)
        {
            if (SelectedNode != null)
            {
                System.Drawing.Rectangle bounds = SelectedNode.Bounds;
                if (e.X >= bounds.X - Indent
                    && e.X <= bounds.X + bounds.Width
                    && e.Y >= bounds.Y
                    && e.Y <= bounds.Y + bounds.Height)
                {
                    base.OnNodeMouseDoubleClick(e);
                }
            }
        }

        /// <summary>
        /// Without subscribers every node is accepted. With several, the multicast call returns the
        /// last handler's value, so only that handler decides.
        /// </summary>
        protected virtual int OnPreAddTreeNode(TreeNodeEventArgs e)
        {
            if (preAddTreeNodeHandler != null)
            {
                return preAddTreeNodeHandler(this, e);
            }

            return 1;
        }
        #endregion

        #region 业务逻辑
        /// <summary>
        /// 按照条件过滤 并且插入树节点
        /// </summary>
        /// <param name="filterExpression">条件表达式</param>
        public void addMyTreeNode(string filterExpression)
        {
            //数据源不存在或者树的关键字段不存在
            if (BindSource == null)
                return;
            // Nothing is added when there is no table or the key column is missing.
            if (BindSource.Columns.Contains(BindChild) == false)
                return;


            MyTreeNode _myTreeNode;


            // An empty TreeDefaultRoot puts the selected rows at the top of the tree. Otherwise
            // they go under a new root node with that text.
            if (TreeDefaultRoot == "")
                _myTreeNode = null;
            else
            {
                _myTreeNode = new MyTreeNode(TreeDefaultRoot);

                //增加根节点
                this.Nodes.Add(_myTreeNode);
            }

            addMyTreeNode(_myTreeNode, filterExpression);
        }
        /// <summary>
        /// 按照条件过滤 并且插入树节点
        /// </summary>
        /// <param name="filterExpression">条件表达式</param>
        public void addMyTreeNode(MyTreeNode parentNode, string filterExpression)
        {
            //数据源不存在或者树的关键字段不存在
            if (BindSource == null)
                return;
            if (BindSource.Columns.Contains(BindChild) == false)
                return;

            // Rows come from DataTable.Select with the caller's filter and BindSort. Each accepted
            // row counts as level 1, and its children are loaded from level 2 by its key value.
            System.Data.DataRow[] childDrList = BindSource.Select(filterExpression, BindSort);
            //查找出所有的根节点 并且遍历
            foreach (System.Data.DataRow dr in childDrList)
            {
                MyTreeNode _myTreeNode = addMyTreeNode(parentNode, dr);

                if (_myTreeNode != null)
                {
                    string dataID = dr[BindChild].ToString();

                    //在子节点下的第1层菜单项
                    addMyTreeNode(_myTreeNode, dataID, 2);
                }

                // These nodes are level 1, so any TreeExpandLeve above 0 opens them.
                if (_myTreeNode != null && TreeExpandLeve > 0)
                {
                    _myTreeNode.Expand();
                }
            }
        }
        /// <summary>
        /// 按照父ID过滤 并且插入树节点
        /// </summary>
        /// <param name="parentID">父ID</param>
        public void addMyTreeNode(MyTreeNode parentNode, string parentID, int treeLevels)
        {
            //数据源不存在或者树的关键字段不存在
            if (treeLevels == 1)
            {
                // These column checks run only at level 1; deeper calls skip them.
                if (BindSource == null)
                    return;
                if (BindSource.Columns.Contains(BindParent) == false)
                    return;
                if (BindSource.Columns.Contains(BindChild) == false)
                    return;
                if (BindSource.Columns.Contains(BindText) == false)
                    return;
            }

            //增加一个根节点
            if (treeLevels == 1 && parentNode == null
                && TreeDefaultRoot != "")
            {
                parentNode = new MyTreeNode(TreeDefaultRoot);
                //增加根节点
                this.Nodes.Add(parentNode);
            }

            //超过最大层次 则跳出
            if (treeLevels > TreeMaxLevels) return;

            // Builds a filter such as Parent = 'O''Neil' from parentID O'Neil: quotes are doubled
            // and null becomes an empty string.
            System.Data.DataRow[] childDrList = BindSource.Select(BindParent + " = '" + (parentID ?? "").Replace("'", "''") + "'", BindSort);

            //查找出所有的根节点 并且遍历
            foreach (System.Data.DataRow dr in childDrList)
            {
                MyTreeNode _myTreeNode = addMyTreeNode(parentNode, dr);

                if (_myTreeNode != null)
                {
                    // parentID is reused for the child's key. The filter above is already built,
                    // so this only feeds the recursion.
                    parentID = dr[BindChild].ToString();

                    //树型结构
                    addMyTreeNode(_myTreeNode, parentID, treeLevels + 1);

                }

                // With TreeExpandLeve 1, level-1 nodes are opened and level-2 nodes stay closed.
                // Expansion comes after the children are loaded.
                if (_myTreeNode != null && treeLevels <= TreeExpandLeve)
                {
                    _myTreeNode.Expand();
                }

            }
        }
        /// <summary>
        /// 增加一个树节点
        /// </summary>
        /// <param name="dataRow"></param>
        /// <returns></returns>
        public MyTreeNode addMyTreeNode(MyTreeNode parentNode, System.Data.DataRow dataRow)
        {
            // The display text is the BindText value passed through AppSrv.Trans; the row itself
            // is kept on the node.
            string name = AppSrv.Trans(dataRow[BindText].ToString());

            MyTreeNode newNode = new MyTreeNode(name);

            newNode.NodeRow = dataRow;

            TreeNodeEventArgs pt = new TreeNodeEventArgs();
            pt.DataRow = dataRow;
            pt.ParentNode = parentNode;
            pt.Node = newNode;

            // Any return other than 1 drops the node, and the null return makes callers skip its
            // whole subtree.
            if (OnPreAddTreeNode(pt) != 1)
                return null;
            else
            {
                //加入树
                if (parentNode == null)
                {
                    //增加树节点
                    this.Nodes.Add(newNode);
                }
                else
                {
                    //增加树节点
                    parentNode.Nodes.RemoveByKey(StandInName);
                    parentNode.Nodes.Add(newNode);
                    parentNode.IsLoad = true;
                }

                //插入' - '符号
                if (newNode.HasChildren)
                    DllSrv.MakeTreeNodeHasChildren(this.Handle, newNode.Handle, true);
                if (newNode.HasChildren && Type.GetType("Mono.Runtime") != null)
                    newNode.Nodes.Add(new MyTreeNode() { Name = StandInName });

                return newNode;
            }
        }
        /// <summary>
        /// 根据ID来查找节点
        /// </summary>
        /// <param name="dataID"></param>
        /// <returns></returns>
        public List<MyTreeNode> FindNodeFromID(string dataID)
        {
            // The search is pre-order and depth-first: each node is checked before its
            // descendants. Every match is collected, repeats included, and an empty tree gives an
            // empty list. The foreach cast requires every node to be a MyTreeNode.
            List<MyTreeNode> nodes = new List<MyTreeNode>();
            foreach (MyTreeNode node in this.Nodes)
            {
                if (node.NodeID == dataID)
                    nodes.Add(node);
                FindNodeFromID(node, dataID, nodes);
            }

            return nodes;
        }
        /// <summary>
        /// 根据ID来查找节点
        /// </summary>
        /// <param name="dataID"></param>
        /// <returns></returns>
        public void FindNodeFromID(MyTreeNode parentNode, string dataID, List<MyTreeNode> listNodes)
        {
            foreach (MyTreeNode node in parentNode.Nodes)
            {
                if (node.NodeID == dataID)
                    listNodes.Add(node);

                FindNodeFromID(node, dataID, listNodes);
            }
        }

        /// <summary>
        /// 根据Text来查找节点
        /// </summary>
        /// <param name="nodeText"></param>
        /// <returns></returns>
        public List<MyTreeNode> FindNodeFromText(string nodeText)
        {
            // Matching is a case-sensitive substring test, so an empty nodeText returns every
            // node. Results come in the same pre-order as FindNodeFromID.
            List<MyTreeNode> nodes = new List<MyTreeNode>();
            foreach (MyTreeNode node in this.Nodes)
            {
                if (node.Text.Contains(nodeText))
                    nodes.Add(node);
                FindNodeFromText(node, nodeText, nodes);
            }

            return nodes;
        }
        /// <summary>
        /// 根据Text来查找节点
        /// </summary>
        /// <param name="nodeText"></param>
        /// <returns></returns>
        private void FindNodeFromText(MyTreeNode parentNode, string nodeText, List<MyTreeNode> listNodes)
        {
            foreach (MyTreeNode node in parentNode.Nodes)
            {
                if (node.Text.Contains(nodeText))
                    listNodes.Add(node);

                FindNodeFromText(node, nodeText, listNodes);
            }
        }
        #endregion
    }
}
