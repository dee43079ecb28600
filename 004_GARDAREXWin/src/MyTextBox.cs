/*
 * A TextBox that binds its Text to a column of the form's binding source. It shows a grey hint
 * while empty and unbound, and raises ItemChanged when the text being left differs from the text
 * on entry. FormLoad stores the IForm and, for unbound boxes that have a hint, wires the hint
 * handlers. BindData, called later, checks the table and column and then binds either the caption
 * or the value with percent parsing. Enter takes a snapshot of the text and Validating compares
 * against it; a cancelled ItemChanged keeps the old snapshot until a later validation succeeds.
 * TrueLines estimates how many display rows the text needs when wrapped to the box's width.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using GARDAREX.Common;
using System.Data;

namespace GARDAREX.Win
{
    //支持数据绑定
    public class MyTextBox : TextBox,ICommonControl,IOneColumn
    {
        /// <summary>
        /// Wires the snapshot-and-compare pair behind ItemChanged in the constructor, so it works
        /// whether or not the box is ever bound.
        /// </summary>
        public MyTextBox()
        {
            this.Enter += new EventHandler(MyTextBox_Enter);
            this.Validating += new CancelEventHandler(MyTextBox_Validating);
        }
        private IForm _iForm = null;

        #region 有关权限与只读方法的属性及方法
        private RightType _RightType = RightType.None;
        /// <summary>
        /// 定义当前控件所属的权限
        /// </summary>
        [Category("GARDAREX")]
        [DefaultValue(RightType.None), Description("定义当前控件所属的权限"), DisplayName("5.RightType")]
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
        [DisplayName("4.CanReadOnly")]
        [DefaultValue(true)]
        [Category("GARDAREX")]
        [Description("定义当前控件是否参与只读控制中")]
        public bool CanReadOnly
        {
            get { return _CanReadOnly; }
            set { _CanReadOnly = value; }
        }
        private bool _ReadOnly = false;
        /// <summary>
        /// 设置只读，如果CanReadOnly为false时，Text则只读，如果为true则按readOnly传值 
        /// </summary>
        /// <param name="readOnly"></param>
        public void SetReadOnly(bool readOnly)
        {
            if (!_ReadOnly)
            {
                // Only on the first call, a box that is disabled or already read-only at that
                // moment is taken out of read-only control for good. For example, a box that is
                // read-only at the first call stays read-only after SetReadOnly(false).
                if (!this.Enabled) _CanReadOnly = false;
                if (this.ReadOnly) _CanReadOnly = false;

                _ReadOnly = true;
            }

            if (_CanReadOnly)
            {
                this.ReadOnly = readOnly;
            }
        }



        
        /// <summary>
        /// 加载后，进行初化控件的某些属性
        /// </summary>
        /// <param name="iForm"></param>
        public virtual void FormLoad(IForm iForm)
        {
            _iForm = iForm;
            // Captured here, after designer setup, so that the hint handler can restore this
            // colour when real text returns.
            _OriginalForeColor = this.ForeColor;//记录原始颜色，以便在文本恢复时恢复文本颜色

            // Only boxes with no bound column name get the hint. If the box is still empty, the
            // hint is shown at once.
            if (_InsideTextTip != "" && _BindColumnName == "")
            {
                this.TextChanged += new EventHandler(MyTextBox_TextChangedTip);
                this.Enter += new EventHandler(MyTextBox_EnterTip);
                this.Leave += new EventHandler(MyTextBox_LeaveTip);
                if (this.Text == "") this.Text = _InsideTextTip;
            }

        }
        #endregion

        //支持数据绑定的方法和属性等
        #region 有关数据绑定的方法
        private DataColumn _BindColumn = null;
        /// <summary>
        /// 得到控件绑定到数据集中的表对应的字段
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public DataColumn BindColumn
        {
            // Read-only from outside; only BindData sets it.
            get { return _BindColumn; }
        }


        private string _BindTableName = "";
        /// <summary>
        /// 定义控件绑定到来源数据中的表名
        /// </summary>
        [Description("定义控件绑定到来源数据中的表名")]
        [DefaultValue("")]
        [Category("GARDAREX")]
        [DisplayName("1.BindTableName")]
        public string BindTableName
        {
            get { return _BindTableName; }
            set { _BindTableName = value; }
        }


        private string _BindColumnName = "";
        /// <summary>
        /// 定义控件绑定到来源数据中表所对应的字段名
        /// </summary>
        [Category("GARDAREX")]
        [DisplayName("2.BindColumnName")]
        [Description("定义控件绑定到来源数据中表所对应的字段名")]
        [DefaultValue("")]
        public string BindColumnName
        {
            get { return _BindColumnName; }
            set { _BindColumnName = value; }
        }


        private DataBindType _BindType = DataBindType.Value;
        /// <summary>
        /// 定义控件绑定到来源数据中表所对应字段的方式:字段值或字段标签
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
                // Reports the hint as an empty value. A user who types exactly the hint text also
                // gets "".
                if (Text == _InsideTextTip)
                    return "";
                else
                    return Text;
            }
            set
            {
                Text = value.ToString();
            }
        }

        /// <summary>
        /// Only FormLoad reads it, so setting it after FormLoad does not attach the hint handlers.
        /// </summary>
        private string _InsideTextTip = "";
        /// <summary>
        /// 定义控件的值为空时的默认提示（仅未绑定时有效)
        /// </summary>
        [DefaultValue("")]
        [Description("定义控件的值为空时的默认提示（仅未绑定时有效)")]
        [Category("GARDAREX")]
        [DisplayName("6.InsideTextTip")]
        public string InsideTextTip
        {
            get { return _InsideTextTip; }
            set
            {
                _InsideTextTip = value;
            }
        }

        /// <summary>
        /// 文本恢复时使用的原始颜色
        /// </summary>
        private System.Drawing.Color _OriginalForeColor = System.Drawing.Color.Black;

        /// <summary>
        /// 当所在窗口已经绑定数据集，调用此方法进行绑定到数据上
        /// </summary>
        /// <param name="dataSet"></param>
        public void BindData(DataSet dataSet)
        {
            // Returns without binding until FormLoad has stored a form and both names are set.
            // Missing tables or columns throw below.
            if (_iForm == null || _BindTableName == "" || _BindColumnName == "") return;

            # region 判断是否存在

            if (!dataSet.Tables.Contains(_BindTableName))
            {
                throw new Exception("不存在的绑定的表名【" + _BindTableName + "】");
            }
            if (!dataSet.Tables[_BindTableName].Columns.Contains(_BindColumnName))
            {
                throw new Exception("不存在的绑定的字段【" + _BindColumnName + "】");
            }
            # endregion
            // The column from which DataColumnSrv below reads the caption, format, length and edit
            // flag.
            _BindColumn = dataSet.Tables[_BindTableName].Columns[_BindColumnName];

            DataColumnSrv c = new DataColumnSrv(_BindColumn);
            if (_BindType == DataBindType.Text)
            {
                this.Text = AppSrv.Trans(c.Caption);//绑定标签
            }
            else
            {
                // Removing earlier bindings lets BindData run again without a second binding on
                // Text.
                this.DataBindings.Clear();
                //表达为：将TextBox控件的Text属性绑定到数据源中的bindTableName中的bindColumnName上
                Binding bind = new Binding("Text", _iForm.AppBindingSources[_BindTableName], _BindColumnName, true);

                // IsNullOrEmpty skips both a null and an empty format.
                if (!string.IsNullOrEmpty(c.DataFormat))
                {
                    bind.FormatString = c.DataFormat;//可用格式。格式化字符串的详细信息位于 格式化类型。
                }
                bind.BindingComplete += new BindingCompleteEventHandler(bind_BindingComplete);//绑定错误事件
                bind.Format += new ConvertEventHandler(bind_Format);//可用格式
                bind.Parse += new ConvertEventHandler(bind_Parse);//控件值传到数据集时转换百分
                this.DataBindings.Add(bind);

            }


            // A Length of -1 leaves MaxLength unchanged.
            if (c.Length != -1) this.MaxLength = c.Length;//设置允许输入的最大字符数
            // This only turns read-only on and never clears it.
            if (!c.IsEdit)
            {
                //设置为只读
                this.ReadOnly = true;
            }
        }

        private void bind_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (e.BindingCompleteState == BindingCompleteState.Exception)
            {//出错
                // Reloads the box from the data source, discarding the rejected text, before the
                // form shows the message.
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
            // Decimal targets only: "50%" becomes 0.5 and "5‰" becomes 0.005. Other text goes on
            // to the default conversion.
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
            // Removes only the box's own bindings; BindColumn keeps the last column.
            DataBindings.Clear();
        }


        /// <summary>
        /// 此方法主要用于当控件的Text为空时，显示提示字符 InsideTextTip
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyTextBox_TextChangedTip(object sender, EventArgs e)
        {
            // Text that is emptied while the box lacks focus turns back into the hint; while the
            // box is focused it stays empty. Assigning the hint raises TextChanged again, and that
            // pass finds the hint and only sets the colour.
            if (this.Text == "" && !this.Focused) this.Text = _InsideTextTip;
            // Grey marks the hint; any other text gets the colour captured in FormLoad.
            this.ForeColor = (this.Text == _InsideTextTip ? System.Drawing.Color.Silver : _OriginalForeColor);
        }
        /// <summary>
        /// 此方法用于当获得焦点时清空提示字符
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyTextBox_EnterTip(object sender, EventArgs e)
        {
            // Removes the hint only when it is exactly the current text, so real input is never
            // cleared.
            if (this.Text == _InsideTextTip) this.Text = "";
        }
        /// <summary>
        /// 此方法用于当控件失去焦点时，如果text为空时显示提示字符
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyTextBox_LeaveTip(object sender, EventArgs e)
        {
            // Leaving an empty box puts the hint back, and TextChanged then greys it.
            if (this.Text == "") this.Text = _InsideTextTip;
        }
        #endregion

        #region 有关Text值更改事件的属性及方法

        /// <summary>
        /// 更改值事件委托方法
        /// </summary>
        /// <param name="sender">触发更改值事件的控件</param>
        /// <param name="e"></param>
        public delegate void ItemChangedEventHandler(object sender, CancelEventArgs e);

        //值更改事件
        public event ItemChangedEventHandler ItemChanged;

        /// <summary>
        /// 保存当前值 (null until the box is entered: Mono validates every box of a closing form, and
        /// a box never entered changed nothing)
        /// </summary>
        private string _OriginalText = null;
        /// <summary>
        /// 保存可否恢复value为OriginalText的标识
        /// </summary>
        private bool _SkipOriginalText = false;
        /// <summary>
        /// 当获得焦点时保存当前值，并可恢复行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyTextBox_Enter(object sender, EventArgs e)
        {
            // After a cancelled validation, the next Enter keeps the earlier snapshot instead of
            // taking the edited text, and then clears the flag. For example, the box was "A" on
            // entry and "B" was rejected, so "A" stays the reference.
            if (!_SkipOriginalText) _OriginalText = this.Text;
            _SkipOriginalText = false;
        }
        /// <summary>
        /// 当值发生更改时触发ItemChanged事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MyTextBox_Validating(object sender, CancelEventArgs e)
        {
            // Fires only for a box that has been entered and whose text differs from the snapshot.
            // Entered as "A" and left as "B" fires; left as "A" does not.
            if (_OriginalText != null && _OriginalText != this.Text)
            {
                OnItemChanged(e);

                if (e.Cancel) _SkipOriginalText = true;
            }
            // A validation that is not cancelled moves the snapshot to the accepted text, so
            // leaving again unchanged raises nothing. A cancelled one keeps the old snapshot, so
            // the change is checked again next time.
            if (!e.Cancel) _OriginalText = this.Text;

        }

        /// <summary>
        /// 在值发生更改时，调用
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnItemChanged(CancelEventArgs e)
        {
            // With no subscribers the change is simply accepted.
            if (ItemChanged != null)
                ItemChanged(this, e);
        }
        #endregion

        #region 有关TextBox.Text的时所在窗口显示的行数

        /// <summary>
        /// 设置或显示TextBox.Text的时所在窗口显示的行数
        /// </summary>
        public int TrueLines
        {
            get
            {
                // An empty box still counts as one row.
                if (this.Text.Length == 0)
                    return 1;
                else
                {
                    // Starts from the number of hard lines, then adds the extra rows each line
                    // wraps into.
                    int i = this.Lines.Length;
                    //绘图操作
                    System.Drawing.Graphics g = this.CreateGraphics();
                    try
                    {
                        foreach (string s in this.Lines)
                        {
                            System.Drawing.SizeF size = g.MeasureString(s, this.Font);
                            // A line needs its measured width divided by the box width, rounded
                            // up: 250 px of text in a 100 px box gives 3 rows, adding 2.
                            int m = (int)System.Math.Ceiling((double)(size.Width / this.Width));

                            // A line that measures zero width still occupies its own row, so it
                            // adds nothing extra.
                            if (m == 0) m = 1;
                            i += (m - 1);
                        }
                    }
                    finally
                    {
                        // The Graphics from CreateGraphics is released even if measuring throws.
                        g.Dispose();
                    }


                    return i;
                }
            }
        }
        #endregion

    }
}
