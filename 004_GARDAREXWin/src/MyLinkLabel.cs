/*
 * Provides a link label that can show a bound column's caption, its description or its value, and
 * that opens a default link when clicked. FormLoad stores the owning form, and BindData needs that
 * form to reach the form's binding source for BindTableName. In value mode the label's Text is
 * bound through that source, with codes turned into list text when the column has a list. Binding
 * errors reload the value and show an error mark next to the label. SetReadOnly enables or
 * disables the label unless it was disabled at design time.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using GARDAREX.Common;
using System.Data;
namespace GARDAREX.Win
{
    /// <summary>
    /// 常用连接文本同，链接文本引起的连接地址
    /// </summary>
    public class MyLinkLabel : LinkLabel, ICommonControl,IOneColumn
    {
        #region 非绑定属性
        private string _DefaultLinkData = "";
        /// <summary>
        /// 默认的连接地址,用来驱动当前文本连接
        /// </summary>
        [Description("定义当前控件默认连接地址")]
        [Category("GARDAREX")]
        [DisplayName("1.DefaultLinkData")]
        [DefaultValue("")]
        public string DefaultLinkData
        {
            get { return _DefaultLinkData; }
            set { _DefaultLinkData = value; }
        }
        private RightType _RightType = RightType.None;
        /// <summary>
        /// 当前控件所属的权限
        /// </summary>
        [Description("定义当前控件所属的权限")]
        [Category("GARDAREX")]
        [DisplayName("3.RightType")]
        [DefaultValue(RightType.None)]
        public RightType RightType
        {
            get { return _RightType; }
            set { _RightType = value; }
        }
        /// <summary>
        /// Defaults to true, unlike the grid combo column, so the label joins read-only control
        /// unless it is turned off.
        /// </summary>
        private bool _CanReadOnly = true;
        /// <summary>
        /// 当前控件是否加入只读控制
        /// </summary>
        [Category("GARDAREX")]
        [DisplayName("2.CanReadOnly")]
        [DefaultValue(true)]
        [Description("定义当前控件是否参与只读控制中")]
        public bool CanReadOnly
        {
            get { return _CanReadOnly; }
            set { _CanReadOnly = value; }
        }
        private bool _ReadOnly = false;
        /// <summary>
        /// 设置只读状态
        /// </summary>
        /// <param name="readOnly">是否只读</param>
        public void SetReadOnly(bool readOnly)
        {
            // On the first call a label that is already disabled is taken out of read-only
            // control, so it stays disabled.
            if (!_ReadOnly)
            {
                if (!this.Enabled)_CanReadOnly = false;
                _ReadOnly = true;
            }
            if (_CanReadOnly)
            {
                this.Enabled = !readOnly;
            }
        }
        IForm _iForm = null;
        /// <summary>
        /// 窗体加载后调用
        /// </summary>
        /// <param name="iForm">调用的窗体</param>
        public virtual void FormLoad(IForm iForm)
        {
            // The form is kept for BindData, which uses its binding sources and does nothing until
            // this has run.
            _iForm = iForm;
        }
        #endregion
        #region 绑定属性
        [Browsable(false)]
        /// <summary>
        /// 取得绑定的列对象
        /// </summary>
        public DataColumn BindColumn
        {
            get
            {
                return _BindColumn;
            }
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
        /// 绑定的字段的属性类型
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
        DataColumn _BindColumn = null;
        #endregion
        /// <summary>
        /// 默认文本
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public object OneValue
        {
            get
            {
                return Text;
            }
            set
            {
                Text = value.ToString();
            }
        }
        /// <summary>
        /// 绑定数据的Text=Name
        /// </summary>
        /// <param name="dataSet">绑定的数据集</param>
        public void BindData(DataSet dataSet)
        {
            // Returns without binding when FormLoad has not run yet or when either name is empty;
            // a table or column missing from the data set throws.
            if (_iForm == null || BindTableName == "" || BindColumnName == "") return;
            if (!dataSet.Tables.Contains(BindTableName)) 
            {
                throw new Exception("不存在的绑定的表名【" + BindTableName + "】");
            }
            if (!dataSet.Tables[BindTableName].Columns.Contains(BindColumnName))
            {
                throw new Exception("不存在的绑定的字段【" + BindColumnName + "】");
            }
            _BindColumn = dataSet.Tables[BindTableName].Columns[BindColumnName];
            GARDAREX.Common.DataColumnSrv dr = new DataColumnSrv(_BindColumn);
            if (this.BindType == DataBindType.Text)
            {
                // A caption "Name" on a required column becomes "Name*:" after translation.
                Text = AppSrv.Trans(dr.Caption) + (dr.IsRequired ? "*" : "") + ":";
            }
            else if (this.BindType == DataBindType.Description)
            {
                Text = AppSrv.Trans(dr.Description);
            }
            else
            {
                this.DataBindings.Clear();
                // Binds Text to the form's BindingSource for the table with formatting turned on,
                // so DataFormat is used as the format string.
                Binding b = new Binding("Text", this._iForm.AppBindingSources[BindTableName], BindColumnName, true);
                if (!string.IsNullOrEmpty(dr.DataFormat)) b.FormatString = dr.DataFormat;
                // The list lookup is hooked for DisplayValue mode and for any column that has list
                // items, even when the mode is plain Value.
                if (this.BindType == DataBindType.DisplayValue || dr.BoxListItem != "")
                {
                    b.Format += new ConvertEventHandler(bind_Format);
                }
                b.BindingComplete += new BindingCompleteEventHandler(bind_BindingComplete);
                this.DataBindings.Add(b);
            }
        }

        private void bind_Format(object sender, ConvertEventArgs e)
        {
            if (e.Value != null)
            {
                // The item list is parsed again on every format, and a value that has no match is
                // shown unchanged.
                HashItemSrv h = new HashItemSrv(new DataColumnSrv(BindColumn).BoxListItem);
                string k = h.GetText(e.Value.ToString());
                if (k != null) e.Value = k;
            }
        }
        private void bind_BindingComplete(object sender, BindingCompleteEventArgs e)
        {
            if (e.BindingCompleteState == BindingCompleteState.Exception)
            {
                // On an exception or a data error the value is read back from the source, and the
                // message is shown as an error mark through the owning form.
                e.Binding.ReadValue();
                _iForm.NotifyBoxShow(this, e.Exception.Message);
            }
            else if (e.BindingCompleteState == BindingCompleteState.DataError)
            {
                e.Binding.ReadValue();
                _iForm.NotifyBoxShow(this, e.ErrorText);
            }
        }

        public void UnBindData()
        {
            this.DataBindings.Clear();
        }
        /// <summary>
        /// The click handler is attached once here, so it works without any binding.
        /// </summary>
        public MyLinkLabel()
        {
            LinkClicked += new LinkLabelLinkClickedEventHandler(MyLinkLabel_LinkClicked);
        }

        private void MyLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            e.Link.Visited = true;
            string link = e.Link.LinkData as string;
            // The default link is used only when the clicked link has no string LinkData; when it
            // has one, nothing is opened here.
            if (link == null && !string.IsNullOrEmpty(DefaultLinkData))
            {
                try
                {
                    link = DefaultLinkData.Contains("://") ? DefaultLinkData : "http://" + DefaultLinkData;
                    System.Diagnostics.Process.Start(link);
                }
                catch
                {
                }
            }
        }
        
    }
}
