/*
 * Tree node that carries a DataRow and reads its ID, type and text from the columns named by its
 * owning MyTreeView in BindChild, BindType and BindText. From these it builds dotted ID paths and
 * backslash name paths up to the root, lists all descendants, and walks up the tree while skipping
 * nodes whose type is in the view's TreeSkipType list. Every upward walk stops at the first parent
 * that is not a MyTreeNode.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using GARDAREX.Common;
using System.Collections.Generic;

namespace GARDAREX.Win
{
    public class MyTreeNode : TreeNode
    {
        public MyTreeNode()
        {
        }

        public MyTreeNode(string text)
            : base(text)
        {
        }

        /// <summary>
        /// Plain flag that this class never reads or sets itself.
        /// </summary>
        bool _IsLoad = false;
        [Browsable(false)]
        public bool IsLoad
        {
            get { return _IsLoad; }
            set { _IsLoad = value; }
        }

        bool _HasChildren = false;
        public bool HasChildren
        {
            get { return _HasChildren; }
            set { _HasChildren = value; }
        }

        private DataRow _NodeRow = null;
        public DataRow NodeRow
        {
            get { return _NodeRow; }
            set { _NodeRow = value; }
        }

        /// <summary>
        /// Null when the node is not in a MyTreeView, has no row, or the row lacks the BindChild
        /// column.
        /// </summary>
        public string NodeID
        {
            get
            {
                MyTreeView myTreeView = this.TreeView as MyTreeView;
                if (myTreeView != null && NodeRow != null && NodeRow.Table.Columns.Contains(myTreeView.BindChild))
                {
                    return NodeRow[myTreeView.BindChild].ToString();
                }
                return null;
            }
        }
        public string NodeType
        {
            get
            {
                MyTreeView myTreeView = this.TreeView as MyTreeView;
                if (myTreeView != null && NodeRow != null && NodeRow.Table.Columns.Contains(myTreeView.BindType))
                {
                    return NodeRow[myTreeView.BindType].ToString();
                }
                return null;
            }
        }

        /// <summary>
        /// Each ancestor's NodeID is put in front with a dot, e.g. IDs 1, 5 and 9 from root to this
        /// node give "1.5.9"; a null ID adds nothing between its dots.
        /// </summary>
        public string ValueFullPath
        {
            get
            {
                string test = NodeID;
                MyTreeNode myTreeNode = this;
                while (true)
                {
                    myTreeNode = myTreeNode.Parent as MyTreeNode;
                    if (myTreeNode == null)
                    {
                        break;
                    }
                    test = myTreeNode.NodeID + "." + test;
                }
                return test;
            }
        }
        /// <summary>
        /// Returns "" when this node's own text cannot be read; otherwise every MyTreeNode ancestor
        /// must have a NodeRow with the BindText column, giving for example "Root\Dept\Team".
        /// </summary>
        public string NameFullPath
        {
            get
            {
                MyTreeView myTreeView = this.TreeView as MyTreeView;
                if (myTreeView == null || NodeRow == null || !NodeRow.Table.Columns.Contains(myTreeView.BindText)) return "";

                string test = NodeRow[myTreeView.BindText].ToString();
                MyTreeNode myTreeNode = this;
                while (true)
                {
                    myTreeNode = myTreeNode.Parent as MyTreeNode;
                    if (myTreeNode == null)
                    {
                        break;
                    }
                    test = myTreeNode.NodeRow[myTreeView.BindText].ToString() + "\\" + test;
                }
                return test;
            }
        }

        public List<MyTreeNode> GetChildNodes()
        {
            List<MyTreeNode> myTreeNodeArrayList = new List<MyTreeNode>();
            GetChildNodes(this, myTreeNodeArrayList);
            return myTreeNodeArrayList;
        }
        /// <summary>
        /// Post-order: a child's descendants are added before the child, so A with children B
        /// (holding C) and D gives C, B, D. Every descendant must be a MyTreeNode or the foreach
        /// cast fails.
        /// </summary>
        private void GetChildNodes(MyTreeNode parentNode, List<MyTreeNode> arrayList)
        {
            foreach (MyTreeNode childNode in parentNode.Nodes)
            {
                GetChildNodes(childNode, arrayList);
                arrayList.Add(childNode);
            }
        }

        public bool IsOver
        {
            get
            {
                MyTreeView myTreeView = this.TreeView as MyTreeView;
                if (myTreeView != null && NodeType != null)
                {
                    // Pipes around both sides make only whole entries match: with TreeSkipType
                    // "A|B", type "B" finds "|B|" in "|A|B|", while type "AB" finds nothing.
                    if (("|" + myTreeView.TreeSkipType + "|").IndexOf("|" + NodeType + "|") != -1)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        /// <summary>
        /// With isOver false, or when this node is not a skip type, the node itself is returned;
        /// otherwise the nearest ancestor that is not a skip type, or null if there is none.
        /// </summary>
        public MyTreeNode GetOwnNode(bool isOver)
        {
            if (isOver && IsOver)
            {
                MyTreeNode ownNode = this.Parent as MyTreeNode;
                while (ownNode != null)
                {
                    if (!ownNode.IsOver)
                    {
                        return ownNode;
                    }
                    ownNode = ownNode.Parent as MyTreeNode;
                }
                return null;
            }
            else
            {
                return this;
            }
        }
        /// <summary>
        /// Returns null at the root. With isOver true, a skip-type parent is passed over in favour
        /// of the nearest non-skip ancestor above it.
        /// </summary>
        public MyTreeNode GetParentNode(bool isOver)
        {
            MyTreeNode parentNode = this.Parent as MyTreeNode;
            if (parentNode == null) return null;

            if (isOver && parentNode.IsOver)
            {
                parentNode = parentNode.Parent as MyTreeNode;
                while (parentNode != null)
                {
                    if (!parentNode.IsOver)
                    {
                        return parentNode;
                    }
                    parentNode = parentNode.Parent as MyTreeNode;
                }
                return null;
            }
            else
            {
                return parentNode;
            }
        }

        /// <summary>
        /// Compares case-insensitively and gives up at the first ancestor whose type is shorter
        /// than dataType, e.g. a search for "dept" goes past "deptA" and stops at "org". Every
        /// ancestor reached must have a NodeType.
        /// </summary>
        public bool HasParentType(string dataType)
        {
            MyTreeNode parentNode = this.Parent as MyTreeNode;
            while (parentNode != null)
            {
                if (parentNode.NodeType.Length < dataType.Length)
                {
                    break;
                }
                else if (parentNode.NodeType.ToLower() == dataType.ToLower())
                {
                    return true;
                }
                parentNode = parentNode.Parent as MyTreeNode;
            }
            return false;
        }
    }
}
