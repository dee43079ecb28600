/*
 * Holds a DataRow and two MyTreeNode references, a node and a parent node, as event arguments.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GARDAREX.Common;

namespace GARDAREX.Win
{
    public class TreeNodeEventArgs : System.EventArgs
    {
        public DataRow DataRow;
        public MyTreeNode ParentNode;
        public MyTreeNode Node;
    }
}
