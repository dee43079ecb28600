/*
 * Serves as the base form that binds a DataSet to its controls and tracks whether that data has
 * been edited. BindData creates one BindingSource per table in AppBindingSources and hooks the
 * table's column events, then lets IOneColumn and IGrid controls bind themselves and walks down
 * through all other containers. The column events set AppIsEditing and call AppEndEdit, which ends
 * row edits in the grids and then ends edits on every bound table. OnLoad runs OnPreLoad, then
 * each common control's FormLoad, then the Load event, and finally queues OnPostLoad. Message
 * boxes, error marks next to controls, and a shared wait bar window round out the helpers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using GARDAREX.Common;
using System.Data;
namespace GARDAREX.Win
{
    /// <summary>
    /// 常用的窗体(增加了绑定数据表的功能)
    /// </summary>
    public class MyForm : Form,IForm
    {
        #region 属性
        /// <summary>
        /// Holds what the Message and Messages properties expose; Message reads and writes the
        /// first entry.
        /// </summary>
        private object[] _Messages = null;
        /// <summary>
        /// 提示信息
        /// </summary>
        [Browsable(false)]
        public object Message
        {
            get 
            {
                if (_Messages == null || _Messages.Length == 0)
                {
                    return null;
                }
                else return _Messages[0];
            }
            set 
            {
                if (value == null) 
                {
                    _Messages = null;
                }
                _Messages=new object[]{value};
            }
        }
        /// <summary>
        /// 提示信息阵列
        /// </summary>
        [Browsable(false)]
        public object[] Messages
        {
            get { return _Messages; }
            set { _Messages = value; }
        }
        private ErrorProvider AppErrorProvider;
        private bool _AppCanClose = false;
        /// <summary>
        /// 窗口是否可以自动关闭,不指定时为false
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        public bool AppCanClose
        {
            get
            {
                return _AppCanClose;
            }
            set
            {
                _AppCanClose = value;
            }
        }
        private string _AppID = "";
        /// <summary>
        /// 窗体当前ID
        /// </summary>
        [DefaultValue("")]
        [Browsable(false)]
        public string AppID 
        {
            get 
            {
                if (_AppID == "")
                {
                    // Falls back to the runtime type name, so a subclass named FormOrder reports
                    // "FormOrder" until an ID is set.
                    _AppID = GetType().Name;
                }
                return _AppID;
            }
            set { _AppID = value; }
        }
        /// <summary>
        /// 窗体ID,即AppID
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string FormID
        {
            get { return AppID; }
            set { AppID = value; }
        }

        private DataSet _AppDataSet = null;
        /// <summary>
        /// 当前窗体的业务数据
        /// </summary>
        [Browsable(false)]
        public DataSet AppDataSet
        {
            get { return _AppDataSet; }
            set { _AppDataSet = value; }
        }

        private IForm _AppShareForm = null;
        /// <summary>
        /// 获取指定窗体(用于在窗体中传递参数)
        /// </summary>
        [Browsable(false)]
        public IForm AppShareForm
        {
            get
            {
                return _AppShareForm;
            }
            set
            {
                _AppShareForm = value;
            }
        }

        private MyBindingSources _AppBindingSources = null;
        /// <summary>
        /// 当前控件绑定的数据连接器
        /// </summary>
        [Browsable(false)]
        public MyBindingSources AppBindingSources
        {
            get
            {
                if (_AppBindingSources == null)
                {
                    // Created on first use and bound to this form, so every BindData and
                    // UnBindData call shares the same sources.
                    _AppBindingSources = new MyBindingSources(this);
                }
                return _AppBindingSources;
            }
        }

        /// <summary>
        /// Caches, for each control passed to AppEndEdit, the grids found inside it on the first
        /// call.
        /// </summary>
        private Hashtable _HashGrids = null;
        private bool _AppIsEditing = false;
        /// <summary>
        /// 窗体数据编辑状态
        /// </summary>
        [Browsable(false)]
        [DefaultValue(false)]
        public bool AppIsEditing
        {
            get
            {
                return _AppIsEditing;
            }
            set
            {
                _AppIsEditing = value;
            }
        }
        #endregion
        #region 构造
        public MyForm()
        {
            InitializeComponent();
        }
        #endregion
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == 0x0011)//WM_QUERYENDSESSION
            {
                /*注意：当触发Windows的“注销”或“重启”或“关闭”，Application.Exit()会失效，所以强行采用AppCanClose=true*/
                AppCanClose = true;
                // A nonzero result tells Windows this window does not block the session from
                // ending.
                m.Result = new IntPtr(1);
            }
            base.WndProc(ref m);
        }
 
        /// <summary>
        /// 调用指定的方法和参数
        /// </summary>
        /// <param name="callMethod"></param>
        /// <param name="callState"></param>
        public virtual void AppCallForm(string callMethod, object callState)
        { 
        }
        #region 重载窗体
        protected override void OnLoad(EventArgs e)
        {
            // In the designer only the base Load runs, so no file access and no control setup
            // happen there.
            if (this.DesignMode) { base.OnLoad(e); return; }
            if (System.IO.File.Exists(AppSrv.BaseDirectory + "\\logo.ico"))
            {
                this.Icon = new System.Drawing.Icon(AppSrv.BaseDirectory + "\\logo.ico");
            }
            OnPreLoad(e);
            //初始化控件
            ICommonControl[] cs = AppSrv.GetICommonControls(this);
            foreach (ICommonControl c in cs)
            {
                c.FormLoad(this);
            }
            base.OnLoad(e);
            //结束后处理
            Thread t = new Thread( new ThreadStart(delegate
            {
                if (IsHandleCreated)
                { this.Invoke(new Action<object>(delegate { OnPostLoad(e); }), new object[] { null }); }
            })); t.Start();
        }
        /// <summary>
        /// 更改OnLoad
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnPreLoad(EventArgs e)
        {
        }
        /// <summary>
        /// 更改OnLoad最后执行的
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnPostLoad(EventArgs e)
        {
        }
        #endregion
       /// <summary>
        /// 绑定Data数据
        /// </summary>
        public void BindData()
        {
            BindData(this,this.AppDataSet);
        }
        /// <summary>
        /// 绑定Data数据
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="dataSet">绑定数据集</param>
        public void BindData(Control control,DataSet dataSet)
        {
            if (dataSet == null || control == null) return;
            foreach (DataTable dt in dataSet.Tables) 
            {
                if (!AppBindingSources.Contains(dt))
                {
                    BindingSource bs = AppBindingSources.Add(dt);
                    // Removing each handler before adding it keeps a table from getting a second
                    // subscription when the same table is bound again.
                    bs.PositionChanged -= this.bindingSource_PositionChanged;
                    bs.PositionChanged += this.bindingSource_PositionChanged;
                    dt.ColumnChanging -= bindTable_ColumnChanging;
                    dt.ColumnChanging += bindTable_ColumnChanging;
                    dt.ColumnChanged -= new DataColumnChangeEventHandler(bindTable_ColumnChanged);
                    dt.ColumnChanged += new DataColumnChangeEventHandler(bindTable_ColumnChanged);
                }
            }
            // IOneColumn and IGrid controls bind themselves and are not walked into, and a nested
            // IForm is skipped so it can bind its own data set.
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
                foreach (Control c in control.Controls)
                {
                    if (c is IForm) 
                    {
                        continue;
                    }
                    BindData(c, dataSet);
                }
            }
        }

       /// <summary>
        /// 取消绑定Data数据
        /// </summary>
        public void UnBindData()
        {
            UnBindData(this,this.AppDataSet);
        }
        /// <summary>
        /// 取消绑定Data数据
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="dataSet">绑定数据集</param>
        public void UnBindData(Control control, DataSet dataSet)
        {
            if (control == null | dataSet == null) return;
            // Pending edits are committed before the handlers and sources are removed, while the
            // sources still exist.
            AppEndEdit(control, dataSet);
            foreach (DataTable dt in dataSet.Tables)
            {
                if (AppBindingSources.Contains(dt))
                {
                    BindingSource bs = AppBindingSources[dt];
                    bs.PositionChanged -= this.bindingSource_PositionChanged;
                    dt.ColumnChanging -= bindTable_ColumnChanging;
                    dt.ColumnChanged -= new DataColumnChangeEventHandler(bindTable_ColumnChanged);
                    AppBindingSources.Remove(dt);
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
                foreach (Control c in control.Controls)
                {
                    if (c is IForm) 
                    {
                        continue;
                    }
                    UnBindData(c, dataSet);
                }
            }
        }

        private bool _EndEditing = false;
        private bool _SameValue = false;
        /// <summary>
        /// A bound control that writes back the value it shows (Mono writes every bound control on
        /// validation, and an empty text for DBNull) leaves the row as it was and does not mark
        /// the form as edited.
        /// </summary>
        private void bindTable_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            // A DBNull cell that receives "" keeps DBNull: the proposed value is set back, and the
            // change then counts as same.
            object value = e.Row[e.Column];
            if (value == DBNull.Value && "".Equals(e.ProposedValue)) e.ProposedValue = value;
            _SameValue = Equals(value, e.ProposedValue);
        }
        /// <summary>
        /// Any column change marks the form as edited, also one the commit itself writes (a
        /// focused box's new text), and commits it. The flag stops the commit from re-entering
        /// this handler when it raises further column changes.
        /// </summary>
        private void bindTable_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // _SameValue comes from bindTable_ColumnChanging, which the table raises just before
            // this handler for the same change.
            if (!_SameValue) AppIsEditing = true;
            if (!_EndEditing)
            {
                _EndEditing = true;
                try
                {
                    AppEndEdit();
                }
                finally
                {
                    _EndEditing = false;
                }
            }
        }

        private void bindingSource_PositionChanged(object sender, EventArgs e)
        {
            BindingSource bs = sender as BindingSource;
            // Runs only when the source has a current row, so an empty table does not reach the
            // DataRowView cast.
            if (bs != null && bs.Count != 0 && bs.Current != null)
            {
                DataRow dr = ((DataRowView)bs.Current).Row;
                AppBindingSources.MoveRow(dr, false);
            }
        }

        #region 绑定列表、提交编辑
        /// <summary>
        /// 提交变更
        /// </summary>
        public void AppEndEdit()
        {
            AppEndEdit(this,this.AppDataSet);
        }
        /// <summary>
        /// 提交数据的变更,解决列表、绑定数据的变更
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="dataSet">绑定数据集</param>
        public void AppEndEdit(Control control, DataSet dataSet)
        {
            // Grids are searched once for each control; grids added to that control after its
            // first call are not in the cached array.
            if (_HashGrids == null) _HashGrids = new Hashtable();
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
            foreach (IGrid grid in grids) 
            {
                // Only MyDataGridView grids take part in ending row edits; other IGrid types are
                // skipped.
                MyDataGridView m = grid as MyDataGridView;
                if(m!=null)m.EndRowEdit();
            }

            // Each table that BindData registered gets its pending edit ended through its binding
            // source.
            if (dataSet != null) 
            {
                foreach (DataTable dt in dataSet.Tables)
                {
                    if (AppBindingSources.Contains(dt)) 
                    {
                        AppBindingSources.EndEdit(dt);
                    }
                }
            }
        }
        #endregion

        #region 对话框函数
        /// <summary>
        /// 弹出窗口输出提示信息,使用Ok按钮
        /// </summary>
        /// <param name="msgText">信息内容</param>
        public DialogResult MessageBoxShow(string msgText)
        {
            return MessageBoxShow(msgText, "", false);
        }
        /// <summary>
        /// 弹出窗口输出提示信息及附加信息,使用Ok按钮
        /// </summary>
        /// <param name="msgText">信息内容</param>
        /// <param name="msgNote">附加信息</param>
        public DialogResult MessageBoxShow(string msgText, string msgNote)
        {
            return MessageBoxShow(msgText, msgNote, false);
        }
        /// <summary>
        /// 弹出窗口输出提示信息
        /// </summary>
        /// <param name="msgText">信息内容</param>
        /// <param name="isOkCancel">使用确认按钮,false表示使用Ok按钮</param>
        /// <returns>返回提示值</returns>
        public DialogResult MessageBoxShow(string msgText, bool isOkCancel)
        {
            return MessageBoxShow(msgText, "", isOkCancel);
        }
        /// <summary>
        /// 弹出窗口输出提示信息
        /// </summary>
        /// <param name="msgText">信息内容</param>
        /// <param name="msgNote">附加信息</param>
        /// <param name="isOkCancel">使用确认按钮,false表示使用Ok按钮</param>
        /// <returns>返回提示值</returns>
        public DialogResult MessageBoxShow(string msgText, string msgNote, bool isOkCancel)
        {
            // Every overload ends up here with a Warning icon, and OKCancel is chosen only when
            // isOkCancel is true.
            return MessageBoxShow(msgText, msgNote, MessageBoxIcon.Warning, isOkCancel ? MessageBoxButtons.OKCancel : MessageBoxButtons.OK, "");
        }
        /// <summary>
        /// 弹出窗口输出指定信息,采用MSGBOX样式
        /// </summary>
        /// <param name="msgText">信息提示内容</param>
        /// <param name="msgNote">附加信息</param>
        /// <param name="msgBoxIcon">信息提示图标</param>
        /// <param name="msgButton">按钮的样式,可选择OkCancel</param>
        /// <param name="msgButtonText">ok按钮显示的文字</param>
        public DialogResult MessageBoxShow(string msgText, string msgNote, MessageBoxIcon msgBoxIcon, MessageBoxButtons msgButton, string msgButtonText)
        {
            // Both texts go through AppSrv.Trans before display, and the dialog is shown modally;
            // its result is returned to the caller.
            FormMessageBox fm = new FormMessageBox(AppSrv.Trans(msgText), AppSrv.Trans(msgNote), msgBoxIcon, msgButton, msgButtonText);
            return fm.ShowDialog();
        }
        /// <summary>
        /// 弹出窗口输出通知信息,采用跳动的小窗口
        /// </summary>
        /// <param name="msgTitle">通知的标题</param>
        /// <param name="msgSubject">显示的信息主题</param>
        /// <param name="msgBody">内容</param>
        /// <returns>返回OK</returns>
        public DialogResult NotifyBoxShow(string msgTitle, string msgSubject, string msgBody)
        {
            return NotifyBoxShow(msgTitle, msgSubject, msgBody, ToolTipIcon.Info, "");
        } 
        /// <summary>
        /// 弹出窗口输出通知信息,采用跳动的小窗口
        /// </summary>
        /// <param name="msgTitle">通知的标题</param>
        /// <param name="msgSubject">显示的信息主题</param>
        /// <param name="msgBody">内容</param>
        /// <param name="msgIcon">提示图象</param>
        /// <param name="msgUrl">可以打开链接的网址</param>
        /// <returns>返回OK</returns>
        public DialogResult NotifyBoxShow(string msgTitle, string msgSubject, string msgBody, ToolTipIcon msgIcon, string msgUrl) 
        {
            // The result is OK no matter what the notice shows, because the notice does not wait
            // for the user.
            AppSrv.NotifyBoxShow(msgTitle, msgSubject, msgBody, msgIcon, msgUrl);
            return DialogResult.OK;
        }

        /// <summary>
        /// 弹出窗口输出提示信息,在控件右上方进行重要提示
        /// </summary>
        /// <param name="control">控件</param>
        /// <param name="msgText">信息内容</param>
        /// <returns>返回提示值</returns>
        public DialogResult NotifyBoxShow(Control control,string msgText)
        {
            // Marks are never placed on the form itself, nor on a null control.
            if (control != null && AppErrorProvider != null && control != this)
            {
                // An empty text clears the mark and drops the TextChanged handler; any other text
                // sets a mark that the control's next text change clears.
                if (msgText == "")
                {
                    AppErrorProvider.SetError(control, "");
                    control.TextChanged -= control_TextChanged;
                }
                else
                {
                    AppErrorProvider.SetError(control, AppSrv.Trans(msgText));
                    control.TextChanged+=new EventHandler(control_TextChanged);
                }
            }
            return DialogResult.OK;
        }
        private void control_TextChanged(object sender, EventArgs e)
        {
            NotifyBoxShow((Control)sender, "");
        }
        #endregion
        #region 等待条
        /// <summary>
        /// One wait bar is created on first use and reused by every OpenWaitBar overload.
        /// </summary>
        FormBar _FormBar = null;
        public void OpenWaitBar(int timeOut)
        { 
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (_FormBar == null) _FormBar = new FormBar();
                // The bar takes this form's size and is shown owned by it, only when not already
                // visible.
                _FormBar.Width = this.Width;
                _FormBar.Height = this.Height;
                if (!_FormBar.Visible) _FormBar.Show(this);
                _FormBar.Start(timeOut);
            }
            finally 
            {
                // Activate returns focus to this form, and DoEvents handles pending messages so
                // the bar is drawn before the caller goes on with work on the UI thread.
                Activate();
                Application.DoEvents();
                
            }
        }
        public void OpenWaitBar(string traceTitle, int timeOut)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (_FormBar == null) _FormBar = new FormBar();
                _FormBar.Width = this.Width;
                _FormBar.Height = this.Height;
                if (!_FormBar.Visible) _FormBar.Show(this);
                _FormBar.Start(traceTitle,timeOut);
            }
            finally
            {
                Activate();
                Application.DoEvents();

            }
        }
        public void OpenWaitBar(string traceTitle, string traceID, bool allowAbort, int timeOut)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                if (_FormBar == null) _FormBar = new FormBar();
                _FormBar.Width = this.Width;
                _FormBar.Height = this.Height;
                if (!_FormBar.Visible) _FormBar.Show(this);
                _FormBar.Start(traceTitle, traceID,allowAbort, timeOut);
            }
            finally
            {
                Activate();
                Application.DoEvents();

            }
        }
        public void CloseWaitBar() 
        {
            // Passes an empty trace ID on to FormBar.Stop.
            CloseWaitBar("");
        }
        public void CloseWaitBar(string traceID)
        {
            if (_FormBar != null)
            {
                _FormBar.Stop(traceID);
            }
        }
        #endregion

        #region WINDOWS窗口代码
        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MyForm));
            this.AppErrorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.AppErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // AppErrorProvider
            // 
            this.AppErrorProvider.ContainerControl = this;
            // 
            // MyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MyForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.AppErrorProvider)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
