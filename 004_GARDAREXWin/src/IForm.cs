using System;
using System.Windows.Forms;

namespace GARDAREX.Win
{
    /// <summary>
    /// 可绑定数据的窗体(MyForm、MyControl),控件经由它取得绑定源并提示错误
    /// </summary>
    public interface IForm
    {
        /// <summary>
        /// 窗体各数据表的绑定源
        /// </summary>
        MyBindingSources AppBindingSources { get; }

        /// <summary>
        /// 在控件旁提示错误,空文本清除提示
        /// </summary>
        DialogResult NotifyBoxShow(Control control, string msgText);
    }
}
