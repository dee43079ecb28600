/*
 * A user control that serves as a data-bound form. It keeps a DataSet, one BindingSource per
 * table, an editing flag and helpers for dialogs and field errors. Loading runs OnPreLoad, then
 * FormLoad on each common control, then the normal Load, and finally OnPostLoad on the UI thread.
 * BindData and UnBindData walk the control tree and hand the data set to grids and single-column
 * controls. Any change in a bound table marks the form as editing and commits pending edits.
 */
using System;
using System.Threading;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using GARDAREX.Common;

namespace GARDAREX.Win
{
    /// <summary>
    /// 扩充的窗体控件类
    /// </summary>
    public partial class MyControl : UserControl, IForm
    {
        #region 属性
        /// <summary>
        /// An empty value means unset, and the getter replaces it with the runtime type name.
        /// </summary>
        private string _AppID = "";
        /// <summary>
        /// 窗体的ID
        /// </summary>
        [DefaultValue("")]
        [Browsable(false)]
        public string AppID
        {
            get
            {
                // Only "" is replaced, so setting AppID back to "" restores the type name, whereas
                // null is returned as null.
                if (_AppID == "")
                {
                    _AppID = GetType().Name;
                }
                return _AppID;
            }
            set { _AppID = value; }
        }
        private DataSet _AppDataSet = null;
        /// <summary>
        /// 窗体的数据
        /// </summary>
        [Browsable(false)]
        public DataSet AppDataSet
        {
            get { return _AppDataSet; }
            set { _AppDataSet = value; }
        }

        private MyBindingSources _AppBindingSources = null;
        /// <summary>
        /// 窗体的数据
        /// </summary>
        [Browsable(false)]
        public MyBindingSources AppBindingSources
        {
            get
            {
                // The collection is created on first use with this control as its owner, so
                // binding code and event handlers always share the same one.
                if (_AppBindingSources == null)
                {
                    _AppBindingSources = new MyBindingSources(this);
                }
                return _AppBindingSources;
            }
        }

        private bool _AppIsEditing = false;
        /// <summary>
        /// 窗体是否处于可编辑状态
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        public bool AppIsEditing
        {
            get { return _AppIsEditing; }
            set { _AppIsEditing = value; }
        }

        private IForm _AppShareForm = null;
        /// <summary>
        /// 返利窗体
        /// 点击确定或取消后被关闭。
        /// </summary>
        [Browsable(false)]
        public IForm AppShareForm
        {
            get { return _AppShareForm; }
            set { _AppShareForm = value; }
        }

        /// <summary>
        /// 调用当前窗体上的某个功能。
        /// </summary>
        /// <param name="callMethod"></param>
        public virtual void AppCallForm(string callMethod, Object callState)
        {
        }
        #endregion 属性

        #region 成员
        /// <summary>
        /// Maps a control to the grids found under it. AppEndEdit fills it, so each control's tree
        /// is searched only on the first call.
        /// </summary>
        private Hashtable _HashGrids = null;
        #endregion 成员

        #region 构造函数
        public MyControl()
        {
            InitializeComponent();
        }
        #endregion 构造函数)

        #region 事件
        /// <summary>
        /// 当窗体正在加载时,加载列表前触发
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // In the designer none of the runtime hooks run; only the base Load is raised.
            if (DesignMode)
            {
                base.OnLoad(e);
            }
            else
            {
                OnPreLoad(e);

                // Controls returned by AppSrv.GetICommonControls get FormLoad before the Load
                // event, so Load handlers see them already prepared.
                ICommonControl[] controls = AppSrv.GetICommonControls(this);
                foreach (ICommonControl control in controls)
                {
                    control.FormLoad(this);
                }

                // Mono's WebBrowser has no engine here, and a dialog's disabling of the form refreshes each browser
                // in it: one that nothing has shown yet throws there, so the page's browsers leave it
                if (Type.GetType("Mono.Runtime") != null) RemoveBrowsers(this);
                base.OnLoad(e);

                //在新线程中加载后续处理事件
                Thread t = new Thread(new ThreadStart(delegate()
                {
                    // The worker thread only marshals the call. Invoke queues OnPostLoad on the UI
                    // thread, where it runs after the current load has finished, and blocks the
                    // worker until then. Invoke needs a window handle, so the call is skipped when
                    // none exists.
                    if (IsHandleCreated)
                    {
                        // The one-element array supplies the lambda's unused argument as null.
                        this.Invoke(new Action<object>(arg => OnPostLoad(e)), new object[1]);
                    }
                }));
                t.Start();
            }
        }
        /// <summary>Takes the WebBrowsers inside control out of their parents.</summary>
        private static void RemoveBrowsers(Control control)
        {
            // The children are copied first so that removing one does not disturb the enumeration.
            // A removed browser's own children are not searched.
            foreach (Control c in new ArrayList(control.Controls))
            {
                if (c is WebBrowser) control.Controls.Remove(c);
                else RemoveBrowsers(c);
            }
        }
        /// <summary>
        /// 当窗体正在加载时,触发列表前触发
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnPreLoad(EventArgs e)
        {
        }
        /// <summary>
        /// 当窗体正在加载时,触发列表前触发
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnPostLoad(EventArgs e)
        {
        }
        #endregion 事件

        #region 编辑数据绑定操作
        /// <summary>
        /// 绑定数据源
        /// 数据集中的每个表都有一个绑定源
        /// 控件自动获取第一个绑定源
        /// 如果第一个绑定源不可控,则自动获取第一个条件的绑定源
        /// </summary>
        public void BindData()
        {
            BindData(this, AppDataSet);
        }
        /// <summary>
        /// 绑定数据源
        /// </summary>
        /// <param name="control"></param>
        /// <param name="dataSet"></param>
        public void BindData(Control control, DataSet dataSet)
        {
            // With no data set or no control there is nothing to bind, and this also ends the
            // recursion.
            if (dataSet == null || control == null) return;

            //设置绑定源
            foreach (DataTable dataTable in dataSet.Tables)
            {
                // A table that already has a source keeps it, so repeated calls and deeper
                // recursion levels add no duplicate.
                if (!AppBindingSources.Contains(dataTable))
                {
                    BindingSource bindingSource = AppBindingSources.Add(dataTable);
                    // Removing before adding keeps exactly one subscription, even if the handler
                    // was already attached.
                    bindingSource.PositionChanged -= new EventHandler(bindingSource_PositionChanged);
                    bindingSource.PositionChanged += new EventHandler(bindingSource_PositionChanged);
                    dataTable.ColumnChanged -= new DataColumnChangeEventHandler(bindTable_ColumnChanged);
                    dataTable.ColumnChanged += new DataColumnChangeEventHandler(bindTable_ColumnChanged);
                }
            }

            // Grids and single-column controls take the whole data set and bind themselves, so
            // their children are not walked.
            if (control is IOneColumn)
            {
                ((IOneColumn)control).BindData(dataSet);
            }
            else if (control is IGrid)
            {
                ((IGrid)control).BindData(dataSet);
            }
            else
            {
                //控件是窗体 则退出
                //递归设置绑定源
                foreach (Control c in control.Controls)
                {
                    // Nested forms are skipped so that each one binds its own data set.
                    if (c is IForm) continue;
                    BindData(c, dataSet);
                }
            }
        }

        /// <summary>
        /// 解除绑定源
        /// </summary>
        public void UnBindData()
        {
            UnBindData(this, AppDataSet);
        }
        /// <summary>
        /// /// 解除绑定源
        /// </summary>
        /// <param name="control"></param>
        /// <param name="dataSet"></param>
        public void UnBindData(Control control, DataSet dataSet)
        {
            if (control == null) return;

            // Pending edits are committed before the sources go, so typed values reach the tables.
            AppEndEdit(control, dataSet);
            //移去绑定源
            if (dataSet != null)
            {
                foreach (DataTable dataTable in dataSet.Tables)
                {
                    if (AppBindingSources.Contains(dataTable))
                    {
                        BindingSource bindingSource = AppBindingSources[dataTable];
                        // Handlers are detached before the source is removed, so the table no
                        // longer notifies this form.
                        bindingSource.PositionChanged -= new EventHandler(bindingSource_PositionChanged);
                        dataTable.ColumnChanged -= new DataColumnChangeEventHandler(bindTable_ColumnChanged);
                        AppBindingSources.Remove(dataTable);
                    }
                }
            }

            if (control is IOneColumn)
            {
                ((IOneColumn)control).UnBindData();
            }
            else if (control is IGrid)
            {
                ((IGrid)control).UnBindData();
            }
            else
            {
                //控件是窗体 则退出
                //递归设置绑定源
                foreach (Control c in control.Controls)
                {
                    if (c is IForm) continue;
                    UnBindData(c, dataSet);
                }
            }
        }

        #region 事件通知
        private bool _EndEditing = false;
        /// <summary>
        /// 当前行的某个数据项被修改时。
        /// 通知窗体可编辑状态改变。
        /// 当前对不是可编辑模式的数据做了修改
        /// 此时修改可编辑状态
        /// 同一窗体同一时间只引发一次。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bindTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // AppEndEdit can commit values that raise ColumnChanged again. The flag makes those
            // nested calls return at once, and the finally block clears it even if committing
            // throws.
            if (!_EndEditing)
            {
                AppIsEditing = true;
                _EndEditing = true;
                try
                {
                    //结束编辑状态
                    AppEndEdit();
                }
                finally
                {
                    _EndEditing = false;
                }
            }
        }
        /// <summary>
        /// 当前行发生变化。
        /// 如当前行发生变化要通知窗体可编辑状态改变。
        /// 当前对不是可编辑模式的数据做了修改
        /// 此时修改可编辑状态
        /// 同一窗体同一时间只引发一次。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bindingSource_PositionChanged(object sender, EventArgs e)
        {
            BindingSource bs = sender as BindingSource;
            // An empty source, or one with no current item, is ignored. Otherwise the current item
            // is a DataRowView, because each source wraps a DataTable, and its row is passed to
            // MoveRow.
            if (bs != null && bs.Count > 0 && bs.Current != null)
            {
                DataRow dataRow = ((DataRowView)bs.Current).Row;
                AppBindingSources.MoveRow(dataRow, false);
            }
        }
        #endregion 事件通知

        #region 结束编辑。
        /// <summary>
        /// 窗体结束编辑状态。
        /// </summary>
        public void AppEndEdit()
        {
            AppEndEdit(this, AppDataSet);
        }
        /// <summary>
        /// 控件结束编辑
        /// </summary>
        /// <param name="control"></param>
        /// <param name="dataSet"></param>
        public void AppEndEdit(Control control, DataSet dataSet)
        {
            // For example, the first AppEndEdit(this, ds) collects grids through AppSrv.GetGrids
            // and stores the array under this. Later calls for this reuse that array.
            if (_HashGrids == null) _HashGrids = new Hashtable();

            //结束表格的编辑状态
            IGrid[] grids = null;
            if (_HashGrids.Contains(control))
            {
                grids = _HashGrids[control] as IGrid[];
            }
            else
            {
                grids = AppSrv.GetGrids(control);
                _HashGrids.Add(control, grids);
            }
            // Only MyDataGridView grids have their row edits ended; other IGrid types are passed
            // over.
            foreach (IGrid grid in grids)
            {
                MyDataGridView myGrid = grid as MyDataGridView;
                if (myGrid != null)
                    myGrid.EndRowEdit();
            }
            if (dataSet != null)
            {
                foreach (DataTable dataTable in dataSet.Tables)
                {
                    // Tables with no source here, such as before BindData, are skipped.
                    if (AppBindingSources.Contains(dataTable))
                    {
                        AppBindingSources.EndEdit(dataTable);
                    }
                }
            }
        }
        #endregion 结束编辑。
        #endregion 编辑数据绑定操作。

        #region 数据修改时的提示框
        /// <summary>
        /// 消息提示框:内容，是否需要确认取消
        /// </summary>
        /// <param name="msgText">内容</param>
        /// <param name="isOkCancel">是否需要确认取消</param>
        public DialogResult MessageBoxShow(string msgText, bool isOkCancel)
        {
            // Same as the overload below, with an empty note.
            return MessageBoxShow(msgText, "", isOkCancel);
        }
        /// <summary>
        /// 消息提示框:内容，是否需要确认取消
        /// </summary>
        /// <param name="msgText">内容</param>
        /// <param name="isOkCancel">是否需要确认取消</param>
        public DialogResult MessageBoxShow(string msgText, string msgNote, bool isOkCancel)
        {
            // Uses a warning icon with either OK or OK and Cancel, under the default captions.
            return MessageBoxShow(msgText, msgNote, MessageBoxIcon.Warning, isOkCancel ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK, "");
        }
        /// <summary>
        /// 消息提示框:内容，是否需要确认取消
        /// </summary>
        /// <param name="msgText">内容</param>
        /// <param name="isOkCancel">是否需要确认取消</param>
        public DialogResult MessageBoxShow(string msgText, 
            string msgNote,
            MessageBoxIcon msgBoxIcon,
            MessageBoxButtons msgButton,
            string msgButtonText)
        {
            // The text and note are translated through AppSrv.Trans, but custom captions pass
            // through unchanged. The dialog is modal, and the DialogResult of the clicked button
            // is returned.
            FormMessageBox form = new FormMessageBox(AppSrv.Trans(msgText), 
                AppSrv.Trans(msgNote),
                msgBoxIcon,
                msgButton,
                msgButtonText);
            return form.ShowDialog();
        }
        #endregion 数据修改时的提示框

        #region 出错提示框
        /// <summary>
        /// 消息提示框:内容，是否需要确认取消
        /// </summary>
        /// <param name="control">当前处理控件</param>
        /// <param name="msgText">内容</param>
        public DialogResult NotifyBoxShow(string msgTitle, string msgSubject, string msgBody)
        {
            return NotifyBoxShow(msgTitle, msgSubject, msgBody, ToolTipIcon.Info, "");
        }
        /// <summary>
        /// 消息提示框:内容，是否需要确认取消
        /// </summary>
        /// <param name="control">当前处理控件</param>
        /// <param name="msgText">内容</param>
        public DialogResult NotifyBoxShow(string msgTitle,
            string msgSubject,
            string msgBody,
            ToolTipIcon msgIcon,
            string msgUrl)
        {

            // The call yields no result, so OK is returned every time.
            AppSrv.NotifyBoxShow(msgTitle, msgSubject, msgBody, msgIcon, msgUrl);
            return DialogResult.OK;
        }

        /// <summary>
        /// Created in InitializeComponent with this control as its container.
        /// </summary>
        private ErrorProvider AppErrorProvider;
        /// <summary>
        /// 消息提示框:内容，是否需要确认取消
        /// </summary>
        /// <param name="control">当前处理控件</param>
        /// <param name="msgText">内容</param>
        public DialogResult NotifyBoxShow(Control control, string msgText)
        {
            // A null control or this control itself is ignored, and OK is returned in every case.
            if (control != null
                && AppErrorProvider != null
                && control != this)
            {
                if (msgText == "")
                {
                    // Empty text clears the error icon and detaches the handler that clears it.
                    AppErrorProvider.SetError(control, "");
                    control.TextChanged -= new EventHandler(control_TextChanged);
                }
                else
                {
                    // The handler clears the error at the control's next text change, without
                    // waiting for another validation.
                    AppErrorProvider.SetError(control, AppSrv.Trans(msgText));
                    //解决未做任何修改直接保存时，也会清空错误的问题
                    control.TextChanged += new EventHandler(control_TextChanged);
                }
            }
            return DialogResult.OK;
        }

        private void control_TextChanged(object sender, EventArgs e)
        {
            // Passing "" clears the error and detaches this handler from the sender.
            NotifyBoxShow(sender as Control, "");
        }
        #endregion 消息提示框
    }
}
