/*
 * The main frame's contract that forms and controls call into: a shared clipboard item list and
 * one-way commands, none returning a value, such as notifying, opening a sheet item, logging in
 * again and refreshing an item.
 */
using System;
using System.Windows.Forms;

namespace GARDAREX.Win
{
    /// <summary>
    /// 主框架(AppSrv.AppFrame),供所有窗体和控件访问
    /// </summary>
    public interface IFrame
    {
        /// <summary>
        /// 剪贴的项目清单
        /// </summary>
        string ClipboardText { get; set; }

        void BuildSearMenuItem();
        void FileUpDownAsync();
        void NotifyBoxShowEx(string msgTitle, string msgSubject, string msgBody, ToolTipIcon msgIcon, string msgUrl);
        void OpenSheetItem(string iniItemPath);
        void ReLogin();
        void RefreshItem(string itemID, string itemType, string itemParent);
        void MailAutoRec(bool showHead, bool showProgess);
    }
}
