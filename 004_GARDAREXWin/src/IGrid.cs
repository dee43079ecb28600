using System;
using System.Data;

namespace GARDAREX.Win
{
    /// <summary>
    /// 绑定到数据表的表格控件
    /// </summary>
    public interface IGrid
    {
        /// <summary>
        /// 绑定到数据集
        /// </summary>
        void BindData(DataSet dataSet);

        /// <summary>
        /// 解除绑定
        /// </summary>
        void UnBindData();
    }
}
