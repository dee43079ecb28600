using System;
using GARDAREX.Common;

namespace GARDAREX.Win
{
    /// <summary>
    /// 窗体加载时初始化、并参与只读控制的控件
    /// </summary>
    public interface ICommonControl
    {
        /// <summary>
        /// 是否参与只读控制
        /// </summary>
        bool CanReadOnly { get; set; }

        /// <summary>
        /// 控件所属的权限
        /// </summary>
        RightType RightType { get; set; }

        /// <summary>
        /// 设置只读
        /// </summary>
        void SetReadOnly(bool readOnly);

        /// <summary>
        /// 窗体加载时调用
        /// </summary>
        void FormLoad(IForm iForm);
    }
}
