/*
 * A text-box cell that adds nothing of its own and only gives the option-box column its own cell
 * type.
 */
using System;
using System.Windows.Forms;

namespace GARDAREX.Win
{
    /// <summary>
    /// MyDataGridViewOptionBoxColumn的单元格,按文本显示和编辑
    /// </summary>
    public class DataGridViewOptionBoxCell : DataGridViewTextBoxCell
    {
        public DataGridViewOptionBoxCell()
        {
        }
    }
}
