using System;
using System.Data;

namespace GARDAREX.Win
{
    /// <summary>
    /// 绑定到数据表单个字段的控件
    /// </summary>
    public interface IOneColumn
    {
        /// <summary>
        /// 按BindTableName、BindColumnName绑定到数据集
        /// </summary>
        void BindData(DataSet dataSet);

        /// <summary>
        /// 解除绑定
        /// </summary>
        void UnBindData();
    }
}
