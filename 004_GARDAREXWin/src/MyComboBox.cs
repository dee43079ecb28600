using System;
using System.Windows.Forms;
using System.ComponentModel;
using GARDAREX.Common;
using System.Data;
namespace GARDAREX.Win
{
    /// <summary>
    /// 下拉框,下拉项可取自DefaultItemList(Text1=Value1|Text2=Value2)或绑定字段的列表,选定值绑定到字段
    /// </summary>
    public class MyComboBox : ComboBox, ICommonControl, IOneColumn
    {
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
        private bool _ReadOnly = false;
        /// <summary>
        /// 设置只读状态;首次调用时已禁用的下拉框不再参与只读控制
        /// </summary>
        /// <param name="readOnly">是否只读</param>
        public void SetReadOnly(bool readOnly)
        {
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
        /// 窗体加载后调用
        /// </summary>
        /// <param name="iForm">调用的窗体</param>
        public virtual void FormLoad(IForm iForm)
        {
            _iForm = iForm;
        }
        #endregion

        #region 下拉项
        private string _DefaultItemList = "";
        /// <summary>
        /// 默认的下拉项,设置后立即重建下拉项
        /// </summary>
        [Description("定义控件默认的下拉项格式:Text1=Value1|Text2=Value2|Text3=Value3")]
        [DefaultValue("")]
        [Category("GARDAREX")]
        [DisplayName("6.DefaultItemList")]
        public string DefaultItemList
        {
            get { return _DefaultItemList; }
            set
            {
                _DefaultItemList = value;
                // A lone text such as "新搜索方案..." gets the value "".
                this.DataSource = null;
                if (!string.IsNullOrEmpty(_DefaultItemList))
                {
                    this.DisplayMember = "Text";
                    this.ValueMember = "Value";
                    this.DataSource = new HashItemSrv(_DefaultItemList, true).Items;
                }
            }
        }

        private int _SelectedTrueIndex = -1;
        /// <summary>
        /// 最后一次真正选定的项;在可编辑的下拉框中输入文本后SelectedIndex为-1,此值仍为原选定项
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedTrueIndex
        {
            get
            {
                if (SelectedIndex >= 0) return SelectedIndex;
                return _SelectedTrueIndex < Items.Count ? _SelectedTrueIndex : Items.Count - 1;
            }
        }

        /// <summary>
        /// A selection that differs from the current row (a user choice, not the binding showing
        /// the row) is written to the row. No selection (-1) writes nothing.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            if (SelectedIndex >= 0)
            {
                _SelectedTrueIndex = SelectedIndex;
                if (this.DataBindings.Count > 0 && SelectedValue != null)
                {
                    DataRowView drv = _iForm.AppBindingSources[BindTableName].Current as DataRowView;
                    if (drv != null && !SelectedValue.Equals(drv.Row[BindColumnName]))
                    {
                        WriteValue(drv, SelectedValue);
                    }
                }
            }
            base.OnSelectedIndexChanged(e);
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
                this.Text = AppSrv.Trans(c.Caption);
                return;
            }
            // Unbound first, so the selection that follows a new list is not written to the row.
            this.DataBindings.Clear();
            // As in MyDataGridViewComboBoxColumn: the column's own list comes first, the default
            // list fills in when it has none. The column's box data holds values of the column
            // type, so the selected value is written back as that type.
            if (string.IsNullOrEmpty(c.BoxListItem)) c.BoxListItem = DefaultItemList;
            DataTable boxData = c.BoxData;
            if (boxData != null)
            {
                this.DataSource = null;
                this.DisplayMember = c.BoxText;
                this.ValueMember = c.BoxValue;
                this.DataSource = boxData;
            }
            // The binding only shows the value; a choice is written by WriteValue.
            Binding bind = new Binding("SelectedValue", _iForm.AppBindingSources[BindTableName], BindColumnName, true, DataSourceUpdateMode.Never);
            bind.Format += new ConvertEventHandler(bind_Format);
            bind.BindingComplete += new BindingCompleteEventHandler(bind_BindingComplete);
            this.DataBindings.Add(bind);
            if (!c.IsEdit)
            {
                this.Enabled = false;
            }
        }

        private void bind_Format(object sender, ConvertEventArgs e)
        {
            // An empty field selects the item whose value is "", or none.
            if (e.Value == null || e.Value == DBNull.Value) e.Value = "";
        }

        /// <summary>
        /// Writes the value to the row, then rereads every control bound to the same column.
        /// </summary>
        private void WriteValue(DataRowView drv, object value)
        {
            BindingSource bs = _iForm.AppBindingSources[BindTableName];
            try
            {
                drv.Row[BindColumnName] = value;
            }
            catch (Exception ex)
            {
                _iForm.NotifyBoxShow(this, ex.Message);
            }
            foreach (Binding b in bs.CurrencyManager.Bindings)
            {
                if (string.Compare(b.BindingMemberInfo.BindingField, BindColumnName, true) == 0) b.ReadValue();
            }
        }

        private void bind_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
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
            this.DataBindings.Clear();
        }
        #endregion
    }
}
