/*
 * A date picker's Value shows one column of the current row of the form's binding source, and a
 * date the user changes is written back to that row. FormLoad must run before BindData, because
 * BindData does nothing until the form is known. The binding never writes by itself. bind_Format
 * shows an empty field as today, and OnValueChanged compares the picker with that same shown date
 * before calling WriteValue. After writing, WriteValue rereads every binding on the column.
 * SetReadOnly only toggles Enabled, and errors go to the form's NotifyBoxShow.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using GARDAREX.Common;
using System.Data;
namespace GARDAREX.Win
{
    /// <summary>
    /// 日期选择框,Value绑定到字段
    /// </summary>
    public class MyDateTimePicker : DateTimePicker, ICommonControl, IOneColumn
    {
        /// <summary>
        /// Set only by FormLoad. While it is null, BindData returns early and no binding is made.
        /// </summary>
        private IForm _iForm = null;

        #region 有关权限与只读方法的属性及方法
        private RightType _RightType = RightType.None;
        /// <summary>
        /// 当前控件所属的权限
        /// </summary>
        [Description("定义当前控件所属的权限")]
        [Category("GARDAREX")]
        [DisplayName("5.RightType")]
        [DefaultValue(RightType.None)]
        public RightType RightType
        {
            get { return _RightType; }
            set { _RightType = value; }
        }
        private bool _CanReadOnly = true;
        /// <summary>
        /// 当前控件是否加入只读控制
        /// </summary>
        [Category("GARDAREX")]
        [DisplayName("4.CanReadOnly")]
        [DefaultValue(true)]
        [Description("定义当前控件是否参与只读控制中")]
        public bool CanReadOnly
        {
            get { return _CanReadOnly; }
            set { _CanReadOnly = value; }
        }
        /// <summary>
        /// Records that SetReadOnly has run at least once, not the current read-only state.
        /// </summary>
        private bool _ReadOnly = false;
        /// <summary>
        /// 设置只读状态;首次调用时已禁用的控件不再参与只读控制
        /// </summary>
        /// <param name="readOnly">是否只读</param>
        public void SetReadOnly(bool readOnly)
        {
            if (!_ReadOnly)
            {
                // Only the first call samples Enabled. A picker already disabled then, for example
                // by BindData on a non-editable column, is never enabled by later calls.
                if (!this.Enabled) _CanReadOnly = false;
                _ReadOnly = true;
            }
            if (_CanReadOnly)
            {
                this.Enabled = !readOnly;
            }
        }
        /// <summary>
        /// 窗体加载后调用
        /// </summary>
        /// <param name="iForm">调用的窗体</param>
        public virtual void FormLoad(IForm iForm)
        {
            _iForm = iForm;
        }
        #endregion

        #region 有关数据绑定的方法
        private string _BindTableName = "";
        /// <summary>
        /// 绑定到数据表的名称
        /// </summary>
        [Description("定义控件绑定到来源数据中的表名")]
        [Category("GARDAREX")]
        [DefaultValue("")]
        [DisplayName("1.BindTableName")]
        public string BindTableName
        {
            get { return _BindTableName; }
            set { _BindTableName = value; }
        }
        private string _BindColumnName = "";
        /// <summary>
        /// 绑定的字段名称
        /// </summary>
        [Description("定义控件绑定到来源数据中表所对应的字段名")]
        [Category("GARDAREX")]
        [DisplayName("2.BindColumnName")]
        [DefaultValue("")]
        public string BindColumnName
        {
            get { return _BindColumnName; }
            set { _BindColumnName = value; }
        }
        private DataBindType _BindType = DataBindType.Value;
        /// <summary>
        /// 绑定的方式:字段值或字段标签
        /// </summary>
        [DisplayName("3.BindType")]
        [Description("定义控件绑定到来源数据中表所对应字段的方式:字段值或字段标签")]
        [Category("GARDAREX")]
        [Browsable(false)]
        [DefaultValue(DataBindType.Value)]
        public DataBindType BindType
        {
            get { return _BindType; }
            set { _BindType = value; }
        }

        /// <summary>
        /// 当所在窗口已经绑定数据集，调用此方法进行绑定到数据上
        /// </summary>
        /// <param name="dataSet">绑定的数据集</param>
        public void BindData(DataSet dataSet)
        {
            // Does nothing until FormLoad has supplied the form and both names are set.
            if (_iForm == null || BindTableName == "" || BindColumnName == "") return;
            // A missing table or column throws, and nothing is bound.
            if (!dataSet.Tables.Contains(BindTableName))
            {
                throw new Exception("不存在的绑定的表名【" + BindTableName + "】");
            }
            if (!dataSet.Tables[BindTableName].Columns.Contains(BindColumnName))
            {
                throw new Exception("不存在的绑定的字段【" + BindColumnName + "】");
            }
            DataColumnSrv c = new DataColumnSrv(dataSet.Tables[BindTableName].Columns[BindColumnName]);
            if (BindType == DataBindType.Text)
            {
                // Text mode assigns the translated caption to Text and adds no binding to Value.
                this.Text = AppSrv.Trans(c.Caption);
            }
            else
            {
                // Clearing first lets BindData run again without a second binding on Value.
                this.DataBindings.Clear();
                // The binding only shows the value; a change is written by WriteValue.
                Binding bind = new Binding("Value", _iForm.AppBindingSources[BindTableName], BindColumnName, true, DataSourceUpdateMode.Never);
                // A column format switches the picker to custom display with that pattern. Without
                // one, the picker keeps its current Format.
                if (!string.IsNullOrEmpty(c.DataFormat))
                {
                    this.Format = DateTimePickerFormat.Custom;
                    this.CustomFormat = c.DataFormat;
                }
                bind.Format += new ConvertEventHandler(bind_Format);
                bind.BindingComplete += new BindingCompleteEventHandler(bind_BindingComplete);
                this.DataBindings.Add(bind);
            }
            // Runs in both modes. A non-editable column leaves the picker disabled, and
            // SetReadOnly's first call then keeps it so.
            if (!c.IsEdit)
            {
                this.Enabled = false;
            }
        }

        /// <summary>
        /// Null, DBNull and empty text all become DateTime.Today. Any other value is passed on
        /// unchanged for the binding to convert.
        /// </summary>
        private void bind_Format(object sender, ConvertEventArgs e)
        {
            // Value cannot be empty: an empty field shows today until a date is picked.
            if (e.Value == null || e.Value == DBNull.Value || e.Value.ToString() == "") e.Value = DateTime.Today;
        }

        /// <summary>
        /// A date that differs from the one shown for the current row (a user change, not the
        /// binding showing the row) is written to the row.
        /// </summary>
        protected override void OnValueChanged(EventArgs e)
        {
            // With no binding, a change only affects the picker.
            if (this.DataBindings.Count > 0)
            {
                DataRowView drv = _iForm.AppBindingSources[BindTableName].Current as DataRowView;
                if (drv != null)
                {
                    object v = drv.Row[BindColumnName];
                    // This rebuilds the date that bind_Format showed, so a value set by the
                    // binding compares equal and is not written back. Example: an empty field
                    // shows today; picking another day differs and is written. Leaving today, or
                    // picking today, writes nothing, so the field stays empty.
                    DateTime shown = (v == DBNull.Value || v.ToString() == "") ? DateTime.Today : Convert.ToDateTime(v);
                    // The whole DateTime is written, so any time part the picker's Value holds
                    // goes into the row.
                    if (Value != shown) WriteValue(drv, Value);
                }
            }
            // The base event is raised after the row is updated.
            base.OnValueChanged(e);
        }

        /// <summary>
        /// Writes the value to the row, then rereads every control bound to the same column.
        /// </summary>
        private void WriteValue(DataRowView drv, object value)
        {
            BindingSource bs = _iForm.AppBindingSources[BindTableName];
            try
            {
                // A rejected value is reported, not thrown. The reread below then resets the
                // picker to the row.
                drv.Row[BindColumnName] = value;
            }
            catch (Exception ex)
            {
                _iForm.NotifyBoxShow(this, ex.Message);
            }
            foreach (Binding b in bs.CurrencyManager.Bindings)
            {
                // Every binding on the source whose field matches the column, ignoring case,
                // rereads it, this picker included.
                if (string.Compare(b.BindingMemberInfo.BindingField, BindColumnName, true) == 0) b.ReadValue();
            }
        }

        private void bind_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Failures are shown to the user through the form instead of being raised.
            if (e.BindingCompleteState == BindingCompleteState.Exception)
            {
                _iForm.NotifyBoxShow(this, e.Exception.Message);
            }
            else if (e.BindingCompleteState == BindingCompleteState.DataError)
            {
                _iForm.NotifyBoxShow(this, e.ErrorText);
            }
        }

        /// <summary>
        /// 解除绑定
        /// </summary>
        public void UnBindData()
        {
            // With the binding removed, OnValueChanged stops writing, because DataBindings is
            // empty.
            this.DataBindings.Clear();
        }
        #endregion
    }
}
