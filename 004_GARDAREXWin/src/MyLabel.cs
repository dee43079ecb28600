/*
 * A label shows one column of a table either as a live, read-only value from the form's binding
 * source or as the column's translated caption or description. FormLoad must run before BindData,
 * because BindData does nothing until the form is known. BindData keeps the DataColumn, which
 * bind_Format later uses to map stored values to list text. Nothing is ever written back to the
 * row. SetReadOnly only toggles Enabled, and binding errors are shown through the form's
 * NotifyBoxShow.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using GARDAREX.Common;
using System.Data;
namespace GARDAREX.Win
{
    /// <summary>
    /// 常用标签,可显示绑定字段的值、标题或说明
    /// </summary>
    public class MyLabel : Label, ICommonControl, IOneColumn
    {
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
        private bool _ReadOnly = false;
        /// <summary>
        /// 设置只读状态;首次调用时已禁用的标签不再参与只读控制
        /// </summary>
        /// <param name="readOnly">是否只读</param>
        public void SetReadOnly(bool readOnly)
        {
            // Only the first call samples Enabled. A label disabled then stays out of read-only
            // control, so later calls never change it.
            if (!_ReadOnly)
            {
                if (!this.Enabled) _CanReadOnly = false;
                _ReadOnly = true;
            }
            if (_CanReadOnly)
            {
                this.Enabled = !readOnly;
            }
        }
        /// <summary>
        /// Set only by FormLoad. Until then, BindData returns early.
        /// </summary>
        private IForm _iForm = null;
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
        /// <summary>
        /// Null until BindData finds the column. bind_Format reads it, and it keeps the last column
        /// bound even after UnBindData.
        /// </summary>
        private DataColumn _BindColumn = null;
        /// <summary>
        /// 取得绑定的列对象
        /// </summary>
        [Browsable(false)]
        public DataColumn BindColumn
        {
            get { return _BindColumn; }
        }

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
        /// 绑定的方式:Value字段值,Text字段标题,Description字段说明,DisplayValue字段值对应的列表文本
        /// </summary>
        [DisplayName("3.BindType")]
        [Description("定义控件绑定到来源数据中表所对应字段的方式:字段值或字段标签")]
        [Category("GARDAREX")]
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
            if (!dataSet.Tables.Contains(BindTableName))
            {
                // A missing table or column throws before _BindColumn is set, so the previous
                // column, if any, stays.
                throw new Exception("不存在的绑定的表名【" + BindTableName + "】");
            }
            if (!dataSet.Tables[BindTableName].Columns.Contains(BindColumnName))
            {
                throw new Exception("不存在的绑定的字段【" + BindColumnName + "】");
            }
            _BindColumn = dataSet.Tables[BindTableName].Columns[BindColumnName];
            DataColumnSrv dr = new DataColumnSrv(_BindColumn);
            if (this.BindType == DataBindType.Text)
            {
                // Text and Description modes set the label once, with no binding, so the label
                // does not follow the current row.
                Text = AppSrv.Trans(dr.Caption);
            }
            else if (this.BindType == DataBindType.Description)
            {
                Text = AppSrv.Trans(dr.Description);
            }
            else
            {
                // Clearing first lets BindData run again without a second binding on Text.
                this.DataBindings.Clear();
                // A label only shows the value, so nothing is written back to the row.
                Binding b = new Binding("Text", this._iForm.AppBindingSources[BindTableName], BindColumnName, true, DataSourceUpdateMode.Never);
                // The column's format pattern is handed to the binding's own formatting, for
                // example "N2" for two decimals.
                if (!string.IsNullOrEmpty(dr.DataFormat)) b.FormatString = dr.DataFormat;
                // List text replaces the value either in DisplayValue mode or in Value mode
                // whenever the column has list items.
                if (this.BindType == DataBindType.DisplayValue || dr.BoxListItem != "")
                {
                    b.Format += new ConvertEventHandler(bind_Format);
                }
                b.BindingComplete += new BindingCompleteEventHandler(bind_BindingComplete);
                this.DataBindings.Add(b);
            }
        }

        /// <summary>
        /// 字段值转为列表文本;列表中没有的值原样显示
        /// </summary>
        private void bind_Format(object sender, ConvertEventArgs e)
        {
            // A null value is left as it is.
            if (e.Value != null)
            {
                // The lookup is rebuilt from the column's list items on every format, so each row
                // change repeats it.
                HashItemSrv h = new HashItemSrv(new DataColumnSrv(BindColumn).BoxListItem, true);
                string k = h.GetText(e.Value.ToString());
                // A null result means the value is not in the list, so the raw value stays. A
                // value found in the list shows its text instead.
                if (k != null) e.Value = k;
            }
        }
        private void bind_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            // Both failure states are shown through the form instead of being raised.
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
            // The label keeps its last text after unbinding, because only the binding is removed.
            this.DataBindings.Clear();
        }
        #endregion
    }
}
