/*
 * A bordered input that pairs a MyTextBox with a one-button tool strip. It binds the text box to a
 * column of the form's binding source and lets a PopOptionBox handler pick or recompute the value
 * from the current row. FormLoad must run first to store the IForm. BindData then checks the table
 * and column in the given DataSet, either shows the column caption or adds a Text binding, and
 * applies length and edit limits. Two paths reach the handler: a validated edit of the inner box,
 * which raises ItemChanged, and a button click. Both commit the current DataRowView before calling
 * OnPopOptionBox with the row and a flag telling which path called.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using GARDAREX.Common;
namespace GARDAREX.Win
{
    public partial class MyOptionBox : System.Windows.Forms.UserControl, IOneColumn,ICommonControl
    {
        /// <summary>
        /// Hooks the inner box's ItemChanged so a validated edit reaches the handler, and hooks
        /// Paint to draw a frame, because the designer turns off the inner box's own border.
        /// </summary>
        public MyOptionBox()
        {
            InitializeComponent();
            this.OptionTextBox.ItemChanged += new MyTextBox.ItemChangedEventHandler(boxTextBox_ItemChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(MyOptionBox_Paint);
        }

        void MyOptionBox_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Draws a one-pixel solid frame around the whole client rectangle on every repaint, in
            // a fixed blue-grey.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, Color.FromArgb(127, 157, 185), ButtonBorderStyle.Solid);
        }

        /// <summary>
        /// Set only by FormLoad. While it is null, BindData returns at once and both the edit path
        /// and the button path skip the handler.
        /// </summary>
        private IForm _iForm = null;
        #region 外观属性
        private bool _DisplayButtonForFocus = false;
        /// <summary>
        /// 定义控件仅仅为当前单元格时才显示按钮
        /// </summary>
        [Category("GARDAREX")]
        [DefaultValue(false)]
        [Description("定义控件仅仅为当前单元格时才显示按钮")]
        [DisplayName("6.DisplayButtonForFocus")]
        public bool DisplayButtonForFocus
        {
            get { return _DisplayButtonForFocus; }
            set { _DisplayButtonForFocus = value; }
        }
        /// <summary>
        /// Forwards to the inner box, so the caption written by BindData in Text mode and any value
        /// returned by the handler both end up in the inner box.
        /// </summary>
        public override string Text
        {
            get { return OptionTextBox.Text; }
            set { OptionTextBox.Text = value; }
        }
        #endregion

        #region 有关权限与只读方法的属性及方法
        private RightType _RightType = RightType.None;
        /// <summary>
        /// 定义当前控件所属的权限
        /// </summary>
        [DefaultValue(RightType.None)]
        [Description("定义当前控件所属的权限")]
        [Category("GARDAREX")]
        [DisplayName("5.RightType")]
        public RightType RightType
        {
            get { return _RightType; }
            set { _RightType = value; }
        }
        /// <summary>
        /// Starts true, and can be switched off for good by the first SetReadOnly call.
        /// </summary>
        private bool _CanReadOnly = true;
        /// <summary>
        /// 定义当前控件是否参与只读控制中
        /// </summary>
        [DefaultValue(true)]
        [Category("GARDAREX")]
        [DisplayName("4.CanReadOnly")]
        [Description("定义当前控件是否参与只读控制中")]
        public bool CanReadOnly
        {
            get { return _CanReadOnly; }
            set { _CanReadOnly = value; }
        }
        /// <summary>
        /// 定义控件是否只读
        /// </summary>
        [DisplayName("6.ReadOnly")]
        [Description("定义当前控件是否只读")]
        [Category("GARDAREX")]
        [DefaultValue(false)]
        public bool ReadOnly
        {
            get
            {
                return OptionTextBox.ReadOnly;
            }
            // Unlike SetReadOnly, this ignores CanReadOnly and leaves the button enabled. Besides
            // the inner box's flag, it only swaps the background between the system control colour
            // and white.
            set
            {
                OptionTextBox.ReadOnly = value;
                this.BackColor = value ? SystemColors.Control : Color.White;//如果不只读为空心白色

            }
        }
        /// <summary>
        /// Records that SetReadOnly has already taken its one-time look at the enabled state.
        /// </summary>
        private bool _ReadOnly = false;
        /// <summary>
        /// 设置只读，如果CanReadOnly为false时，Text则只读，如果为true则按readOnly传值 
        /// </summary>
        /// <param name="readOnly"></param>
        public void SetReadOnly(bool readOnly)
        {
            // Only on the first call, a control or inner box that is disabled at that moment is
            // removed from read-only control for good. For example, if the box is disabled at the
            // first call, a later SetReadOnly(false) leaves it untouched.
            if (!_ReadOnly)
            {
                if (!this.Enabled) _CanReadOnly = false;
                if (!this.OptionTextBox.Enabled) _CanReadOnly = false;
                _ReadOnly = true;
            }
            if (_CanReadOnly)
            {
                // When the control takes part, making it read-only also disables the pick button,
                // so the handler cannot be reached by a click either.
                OptionTextBox.ReadOnly = readOnly;
                OptionButton.Enabled = !readOnly;
            }
        }
        /// <summary>
        /// 加载后，进行初化控件的某些属性
        /// </summary>
        /// <param name="iForm"></param>
        public virtual void FormLoad(IForm iForm)
        {
            // Only stores the form; binding to data is a separate step through BindData.
            _iForm = iForm;

        }
        #endregion

        #region 有关选择按钮的事件与方法
        /// <summary>
        /// Its delegate returns a value. When several handlers are subscribed, OnPopOptionBox
        /// receives the return value of the last one invoked.
        /// </summary>
        [Description("定义窗口弹出之前")]
        [Category("框架")]
        public event PopOptionBoxEventHandler PopOptionBox;
        #endregion
        #region 有关数据绑定的属性、方法


        /// <summary>
        /// Filled in by BindData from the DataSet. DataColumnSrv reads the format, length and edit
        /// flag from this column.
        /// </summary>
        private DataColumn _BindColumn = null;
        /// <summary>
        /// 绑定到数据集中的表对应的字段
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public DataColumn BindColumn
        {
            get { return _BindColumn; }
            set { _BindColumn = value; }
        }



        /// <summary>
        /// Also used as the key into the form's AppBindingSources on both the edit path and the
        /// button path, so it has to name the same table there too.
        /// </summary>
        private string _BindTableName = "";
        /// <summary>
        /// 控件绑定到来源数据中的表名
        /// </summary>
        [DisplayName("1.MyBindTable")]
        [Description("定义控件绑定到来源数据中的表名")]
        [DefaultValue("")]
        [Category("GARDAREX")]

        public string BindTableName
        {
            get { return _BindTableName; }
            set { _BindTableName = value; }
        }


        private string _BindColumnName = "";
        /// <summary>
        /// 控件绑定到来源数据中表所对应的字段名
        /// </summary>
        [Description("定义控件绑定到来源数据中表所对应的字段名")]
        [DefaultValue("")]
        [Category("GARDAREX")]
        [DisplayName("2.MyBindColumn")]
        public string BindColumnName
        {
            get { return _BindColumnName; }
            set { _BindColumnName = value; }
        }


        private DataBindType _BindType = DataBindType.Value;
        /// <summary>
        /// 控件绑定到来源数据中表所对应字段的方式:字段值或字段标签
        /// </summary>
        [DisplayName("3.MyBindType")]
        [Category("GARDAREX")]
        [Description("定义控件绑定到来源数据中表所对应字段的方式:字段值或字段标签")]
        [System.ComponentModel.Browsable(false)]
        [DefaultValue(DataBindType.Value)]
        public DataBindType BindType
        {
            get { return _BindType; }
            set { _BindType = value; }
        }


        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object OneValue
        {
            get
            {
                // Returns the inner box's text as a string, not the column's typed value.
                return OptionTextBox.Text;
            }
            set
            {
                OptionTextBox.Text = value.ToString();
            }
        }

        /// <summary>
        /// 当所在窗口已经绑定数据集，调用此方法进行绑定到数据上
        /// </summary>
        /// <param name="dataSet"></param>
        public void BindData(DataSet dataSet)
        {
            // Returns without binding when there is no form or either name is empty. A table or
            // column that is named but missing throws instead.
            if (_iForm == null || BindTableName == "" || BindColumnName == "") return;

            # region 判断是否存在

            if (!dataSet.Tables.Contains(BindTableName))
            {
                throw new Exception("不存在的绑定的表名【" + BindTableName + "】");
            }
            if (!dataSet.Tables[BindTableName].Columns.Contains(BindColumnName))
            {
                throw new Exception("不存在的绑定的字段【" + BindColumnName + "】");
            }
            # endregion
            _BindColumn = dataSet.Tables[BindTableName].Columns[BindColumnName];

            DataColumnSrv c = new DataColumnSrv(_BindColumn);
            // Text mode shows the translated column caption, like a label, and adds no binding at
            // all.
            if (BindType == DataBindType.Text)
            {
                this.Text = AppSrv.Trans(c.Caption);//绑定标签
            }
            else
            {
                // Old bindings are cleared first, so a repeated BindData call does not add a
                // second binding on the inner box's Text property. The new binding enables
                // formatting, so FormatString and the Format and Parse handlers take effect.
                this.OptionTextBox.DataBindings.Clear();
                //表达为：将TextBox控件的Text属性绑定到数据源中的bindTableName中的bindColumnName上
                Binding bind = new Binding("Text", _iForm.AppBindingSources[BindTableName], BindColumnName, true);
                // An empty DataFormat keeps the default conversion. A non-empty one becomes the
                // display format for the value.
                if (c.DataFormat != "")
                {
                    bind.FormatString = c.DataFormat;//可用格式。格式化字符串的详细信息位于 格式化类型。
                }
                bind.BindingComplete += new BindingCompleteEventHandler(bind_BindingComplete);//绑定错误事件
                bind.Format += new ConvertEventHandler(bind_Format);//可用格式
                bind.Parse += new ConvertEventHandler(bind_Parse);//控件值传到数据集时转换百分
                this.OptionTextBox.DataBindings.Add(bind);

            }

            // A Length of -1 leaves MaxLength as it was.
            if (c.Length != -1) this.OptionTextBox.MaxLength = c.Length;//设置允许输入的最大字符数
            // This only forces read-only on. An editable column does not clear a read-only state
            // that was set earlier.
            if (!c.IsEdit)
            {
                //设置为只读
               this.OptionTextBox.ReadOnly = true;
            }
        }


        /// <summary>
        /// On a conversion or store failure, ReadValue reloads the box from the data source,
        /// discarding the rejected text, and the message is then shown through the form.
        /// </summary>
        private void bind_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (e.BindingCompleteState == BindingCompleteState.Exception)
            {//出错
                e.Binding.ReadValue();
                _iForm.NotifyBoxShow(this, e.Exception.Message);
            }
            else if (e.BindingCompleteState == BindingCompleteState.DataError)
            {
                e.Binding.ReadValue();
                _iForm.NotifyBoxShow(this, e.ErrorText);
            }
        }

        private void bind_Parse(object sender, ConvertEventArgs e)
        {
            // Only decimal targets are converted. A trailing percent or per-mille sign is removed
            // and the number scaled: "12.5%" gives 0.125 and "12.5‰" gives 0.0125. Text with
            // neither sign goes on to the default conversion unchanged.
            if (e.Value != null && e.DesiredType == typeof(decimal))
            {
                string s = e.Value.ToString();
                if (s.EndsWith("%"))
                {
                    e.Value = decimal.Parse(s.Substring(0, s.Length - 1)) / 100;
                }
                else if (s.EndsWith("‰"))
                {
                    e.Value = decimal.Parse(s.Substring(0, s.Length - 1)) / 1000;
                }
            }
        }

        private void bind_Format(object sender, ConvertEventArgs e)
        {
        }



        /// <summary>
        /// 解除绑定
        /// </summary>
        public void UnBindData()
        {
            // Clears the bindings of both the user control and the inner box, because BindData
            // binds the inner one.
            DataBindings.Clear();
            OptionTextBox.DataBindings.Clear();
        }


        #endregion

        #region 调用OptionTextBox的事件
        /// <summary>
        /// 值更改了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void boxTextBox_ItemChanged(object sender, CancelEventArgs e)
        {
            // Runs only when the user modified the text and the form has a binding source for
            // BindTableName. If there is no current row, it returns without calling the handler.
            if (OptionTextBox.Modified && _iForm != null && _iForm.AppBindingSources != null && _iForm.AppBindingSources[BindTableName] != null)
            {
                DataRowView drv = _iForm.AppBindingSources[BindTableName].Current as DataRowView;
                //加入空值检查
                if(drv==null||drv.Row==null)return;
                try
                {
                    // Commits whatever edit is pending on the current row view before the handler
                    // reads the row.
                    drv.EndEdit();
                    // Passing false marks the call as coming from an edit. A non-null result
                    // replaces the displayed text.
                    object o = OnPopOptionBox(drv.Row, false);
                    if (o != null) OptionTextBox.Text = o.ToString();
                }
                catch (Exception ex)
                {
                    // Cancelling keeps focus in the box, which also makes MyTextBox keep its
                    // pre-edit snapshot. The error is recorded on the bound column of the row.
                    e.Cancel = true;
                    drv.Row.SetColumnError(this.BindColumnName, ex.Message);
                }
            }
        }
        private void boxButton_Click(object sender, EventArgs e)
        {
            // Same preconditions as the edit path, but without the Modified check. Failures are
            // shown in a message box instead of cancelling anything.
            if (_iForm != null && _iForm.AppBindingSources != null && _iForm.AppBindingSources[BindTableName] != null)
            {
                DataRowView drv = _iForm.AppBindingSources[BindTableName].Current as DataRowView;
                //加入空值检查
                if (drv == null || drv.Row == null) return;
                try
                {
                    drv.EndEdit();
                    // Passing true marks the call as coming from the button. Unlike on the edit
                    // path, the return value is dropped here.
                    OnPopOptionBox(drv.Row, true);
                    // The box shows what the handler wrote to the row; Mono's binding does not reread it.
                    foreach (Binding bind in OptionTextBox.DataBindings) bind.ReadValue();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
      
        /// <summary>
        /// Returns null when nobody is subscribed, which the edit path treats as no replacement
        /// text.
        /// </summary>
        protected virtual object OnPopOptionBox(DataRow dataRowCurrent, bool isActionClick)
        {
            if (PopOptionBox != null)
            {
                PopOptionBoxEventArgs e = new PopOptionBoxEventArgs();
                e.DataRow = dataRowCurrent;
                e.IsActionClick = isActionClick;
                return PopOptionBox(this, e);
            }
            else
            {
                return null;
            }
        }
        #endregion
    }
    /// <summary>
    /// Carries the current row, and whether the button (true) or an edit (false) raised the
    /// request.
    /// </summary>
    public class PopOptionBoxEventArgs : EventArgs
    {
        public DataRow DataRow;
        public bool IsActionClick = false;
    }

    public class AddListViewItemEventArgs : EventArgs
    {
        public DataRow DataRow;
        public ListViewItem ListViewItem;
        public string ItemName;
    }
    public class AddListViewSubItemEventArgs : EventArgs
    {
        public DataRow DataRow;
        public ListViewItem.ListViewSubItem listViewSubItem;
        public string ItemName;
    }
}
