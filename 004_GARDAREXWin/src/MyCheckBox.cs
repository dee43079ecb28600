/*
 * A check box shows one column of the current row of the form's binding source as checked when the
 * field's text equals BindCheckTrue. When the user toggles it, it writes BindCheckTrue or "0" back
 * to that row. FormLoad must run before BindData, because BindData does nothing until the form is
 * known. The binding itself never writes to the row. OnCheckedChanged compares the box with the
 * row and calls WriteValue, which then rereads every binding on the same column. SetReadOnly only
 * toggles Enabled, and binding or write errors are shown through the form's NotifyBoxShow instead
 * of being thrown.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using GARDAREX.Common;
using System.Data;
namespace GARDAREX.Win
{
    /// <summary>
    /// 绑定字段的复选框:字段值等于BindCheckTrue时选中,选中写回BindCheckTrue,取消写回"0"
    /// </summary>
    public class MyCheckBox : CheckBox, ICommonControl, IOneColumn
    {
        /// <summary>
        /// Set only by FormLoad. While it is null, BindData returns early, so no binding exists and
        /// OnCheckedChanged never reaches the form.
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
        /// Records that SetReadOnly has run at least once; it does not hold the current read-only
        /// state.
        /// </summary>
        private bool _ReadOnly = false;
        /// <summary>
        /// 设置只读状态;首次调用时已禁用的复选框不再参与只读控制
        /// </summary>
        /// <param name="readOnly">是否只读</param>
        public void SetReadOnly(bool readOnly)
        {
            if (!_ReadOnly)
            {
                // Only the first call samples Enabled. A box already disabled then, for example by
                // BindData on a non-editable column, leaves read-only control for good, so a later
                // SetReadOnly(false) cannot enable it.
                if (!this.Enabled) _CanReadOnly = false;
                _ReadOnly = true;
            }
            if (_CanReadOnly)
            {
                // readOnly true disables the box; false enables it again.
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
        /// Compared with the field's ToString() by exact, case-sensitive string equality.
        /// bind_Format and OnCheckedChanged read it on every call, so a change takes effect on the
        /// next format or click.
        /// </summary>
        private string _BindCheckTrue = "1";
        /// <summary>
        /// 表示选中的字段值
        /// </summary>
        [Description("定义表示选中的字段值,未选中时写回0")]
        [Category("GARDAREX")]
        [DisplayName("6.BindCheckTrue")]
        [DefaultValue("1")]
        public string BindCheckTrue
        {
            get { return _BindCheckTrue; }
            set { _BindCheckTrue = value; }
        }


        /// <summary>
        /// 当所在窗口已经绑定数据集，调用此方法进行绑定到数据上
        /// </summary>
        /// <param name="dataSet">绑定的数据集</param>
        public void BindData(DataSet dataSet)
        {
            // Does nothing until FormLoad has supplied the form and both names are set.
            if (_iForm == null || BindTableName == "" || BindColumnName == "") return;
            // A null dataSet fails here with a NullReferenceException. A missing table or column
            // throws, and nothing is bound.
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
                // Text mode only labels the box with the translated column caption and adds no
                // binding, so Checked is not tied to the row.
                this.Text = AppSrv.Trans(c.Caption);
            }
            else
            {
                // Clearing first lets BindData be called again without adding a second binding to
                // Checked.
                this.DataBindings.Clear();
                // The binding only shows the value; a change is written by WriteValue.
                Binding bind = new Binding("Checked", _iForm.AppBindingSources[BindTableName], BindColumnName, true, DataSourceUpdateMode.Never);
                bind.Format += new ConvertEventHandler(bind_Format);
                bind.BindingComplete += new BindingCompleteEventHandler(bind_BindingComplete);
                this.DataBindings.Add(bind);
            }
            // Runs in both modes. A column that is not editable leaves the box disabled, and
            // SetReadOnly's first call will then keep it that way.
            if (!c.IsEdit)
            {
                this.Enabled = false;
            }
        }

        private void bind_Format(object sender, ConvertEventArgs e)
        {
            // Example with BindCheckTrue "1": "1" gives checked, while "0", "9", null or DBNull
            // (whose text is empty) give unchecked.
            e.Value = (e.Value != null && e.Value.ToString() == _BindCheckTrue);
        }

        /// <summary>
        /// A check that differs from the current row (a user click, not the binding showing the
        /// row) writes BindCheckTrue or "0" to the row.
        /// </summary>
        protected override void OnCheckedChanged(EventArgs e)
        {
            // With no binding (Text mode, unbound or after UnBindData), a toggle changes only the
            // box.
            if (this.DataBindings.Count > 0)
            {
                DataRowView drv = _iForm.AppBindingSources[BindTableName].Current as DataRowView;
                // When the binding sets Checked from the row, Checked already matches the row, so
                // nothing is written. Example: the row holds "9" and BindCheckTrue is "1", so the
                // box shows unchecked; a user check makes Checked true against false, and "1" is
                // written.
                if (drv != null && Checked != (drv.Row[BindColumnName].ToString() == _BindCheckTrue))
                {
                    // Unchecking always writes "0", so a field that held another value, such as
                    // "9", reads "0" after a check and uncheck.
                    WriteValue(drv, Checked ? _BindCheckTrue : "0");
                }
            }
            // The base event is raised after the row is updated, so CheckedChanged handlers see
            // the new field value.
            base.OnCheckedChanged(e);
        }

        /// <summary>
        /// Writes the value to the row, then rereads every control bound to the same column, as
        /// boxes can share one column (allow "1" and deny "9").
        /// </summary>
        private void WriteValue(DataRowView drv, object value)
        {
            BindingSource bs = _iForm.AppBindingSources[BindTableName];
            try
            {
                // A rejected value is reported, not thrown. The reread below still runs and sets
                // the box back to what the row actually holds.
                drv.Row[BindColumnName] = value;
            }
            catch (Exception ex)
            {
                _iForm.NotifyBoxShow(this, ex.Message);
            }
            // The bindings cover every control on this binding source, this box included. Its own
            // reread sets Checked to the row state, which OnCheckedChanged then sees as equal and
            // does not write again.
            foreach (Binding b in bs.CurrencyManager.Bindings)
            {
                // The column name is matched ignoring case.
                if (string.Compare(b.BindingMemberInfo.BindingField, BindColumnName, true) == 0) b.ReadValue();
            }
        }

        private void bind_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Both failure states are reported to the user through the form rather than raised.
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
            // Removing the binding also stops OnCheckedChanged from writing, because DataBindings
            // is then empty.
            this.DataBindings.Clear();
        }
        #endregion
    }
}
