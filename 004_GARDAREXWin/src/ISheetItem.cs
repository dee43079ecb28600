/*
 * Callbacks a sheet window implements so the frame can push updates to it. All of them are void,
 * so nothing flows back.
 */
using System;

namespace GARDAREX.Win
{
    /// <summary>
    /// 主框架打开的工作表窗体,框架经由它通知刷新
    /// </summary>
    public interface ISheetItem
    {
        void AppLogSta(string logSta);
        void BuildSearMenuItem();
        void RefreshChat(int chatCount, bool hasNew);
        void RefreshItem(string itemID, string itemType, string itemParent);
        void RefreshRecBox(string mailBox);
        void TimerQsta();
        void UpDownProgress(int filesCount);
    }
}
