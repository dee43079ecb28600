using System;
using System.Data;
using System.Windows.Forms;

namespace GARDAREX.Win
{
    /// <summary>
    /// 加入树节点前,返回1才加入
    /// </summary>
    public delegate int PreAddTreeNodeEventHandler(object sender, TreeNodeEventArgs e);

    /// <summary>
    /// 选择框弹出或输入变更时,返回非null则替换文本
    /// </summary>
    public delegate object PopOptionBoxEventHandler(object sender, PopOptionBoxEventArgs e);

    /// <summary>
    /// 数据行绑定时,返回该行显示的控件
    /// </summary>
    public delegate Control RowDataBoundEventHandler(object sender, RowDataBounEventArgs e);

    /// <summary>
    /// 分组前,返回分组显示的文本
    /// </summary>
    public delegate object PreGroupByEventHandler(DataRow dataRow, string groupByColumn, ref object groupByValue);

    /// <summary>
    /// 单元格格式化前,返回显示的值
    /// </summary>
    public delegate object PreCellFormattingHandler(DataRowView dataRowView, string dataColumnName, object value);

    /// <summary>
    /// 加入列表项前
    /// </summary>
    public delegate void PreAddListViewItemEventHandler(object sender, AddListViewItemEventArgs e);

    /// <summary>
    /// 加入列表子项前
    /// </summary>
    public delegate void PreAddListViewSubItemEventHandler(object sender, AddListViewSubItemEventArgs e);
}
