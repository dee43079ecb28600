using System;

namespace GARDAREX.Win
{
    /// <summary>
    /// 工作表中显示项目内容的页面
    /// </summary>
    public interface IPageItem
    {
        /// <summary>
        /// 按项目重建页面
        /// </summary>
        void RebuildPage(string itemID);
    }
}
