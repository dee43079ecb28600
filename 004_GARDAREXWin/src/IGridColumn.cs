using System;
using System.Data;
using System.Drawing;

namespace GARDAREX.Win
{
    /// <summary>
    /// 表格中按字段绑定的列
    /// </summary>
    public interface IGridColumn
    {
        /// <summary>
        /// 标题图象
        /// </summary>
        Image HeadImage { get; }

        /// <summary>
        /// 按DataPropertyName绑定到数据表的字段
        /// </summary>
        void BindData(DataTable srvTable);
    }
}
