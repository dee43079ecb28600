/*
 * Provides a grid combo column whose items come either from a DefaultItemList string or from the
 * list data that DataColumnSrv describes for the bound data column. When the form loads, FormLoad
 * turns a non-empty DefaultItemList into Text/Value items. BindData takes the read-only state, the
 * display style and an optional data source from the column's DataColumnSrv settings. On Mono each
 * cell uses MonoCell, which maps between the shown text and the stored value through the same data
 * source.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using GARDAREX.Common;
using System.Data;
namespace GARDAREX.Win
{
    /// <summary>
    /// 常用网格中的下拉列(它是DataGridView中的某列)，增加了下拉列默认项功能，可以不从数据库中读取，增加了标题图片支持
    /// </summary>
    public class MyDataGridViewComboBoxColumn : DataGridViewComboBoxColumn,IGridColumn,ICommonControl
    {
        /// <summary>
        /// The Mono.Runtime type exists only under Mono, so on .NET the standard cell template
        /// stays in place.
        /// </summary>
        public MyDataGridViewComboBoxColumn()
        {
            // Mono's combo cell shows the stored value and stores the text shown; its cells go through the list
            if (Type.GetType("Mono.Runtime") != null) CellTemplate = new MonoCell();
        }

        /// <summary>
        /// A combo cell that shows the DisplayMember of the list item whose ValueMember it holds, and stores the
        /// ValueMember of the item picked.
        /// </summary>
        private class MonoCell : DataGridViewComboBoxCell
        {
            /// <summary>
            /// The base call produces the raw stored value on Mono, and Map swaps it for the text:
            /// a stored "M" becomes "Male" when the list holds an item with Value "M" and Text
            /// "Male".
            /// </summary>
            protected override object GetFormattedValue(object value, int rowIndex, ref DataGridViewCellStyle cellStyle, TypeConverter valueTypeConverter, TypeConverter formattedValueTypeConverter, DataGridViewDataErrorContexts context)
            {
                return Map(base.GetFormattedValue(value, rowIndex, ref cellStyle, valueTypeConverter, formattedValueTypeConverter, context), ValueMember, DisplayMember);
            }

            public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
            {
                // Runs the other way: the picked text "Male" is turned back into "M" before the
                // base parser converts it to the value type.
                return base.ParseFormattedValue(Map(formattedValue, DisplayMember, ValueMember), cellStyle, formattedValueTypeConverter, valueTypeConverter);
            }

            /// <summary>The member to of the list item whose member from reads as text; text itself when none does.</summary>
            private object Map(object text, string from, string to)
            {
                // An IListSource such as a DataTable gives its list through GetList; any other
                // source that is not an IList, and a source whose member names are empty, leave
                // the input unchanged.
                IList list = DataSource is IListSource ? ((IListSource)DataSource).GetList() : DataSource as IList;
                if (list == null || string.IsNullOrEmpty(from) || string.IsNullOrEmpty(to)) return text;
                foreach (object item in list)
                {
                    PropertyDescriptor f = TypeDescriptor.GetProperties(item)[from], t = TypeDescriptor.GetProperties(item)[to];
                    // Values are compared by their string forms and the first match wins, so the
                    // result is always a string even when the member holds a number.
                    if (f != null && t != null && Convert.ToString(f.GetValue(item)) == Convert.ToString(text)) return Convert.ToString(t.GetValue(item));
                }
                return text;
            }
        }

        private string _DefaultItemList = "";
        /// <summary>
        /// 默认的下拉项
        /// </summary>
        [Description("定义控件默认的下拉项格式:Text1=Value1|Text2=Value2|Text3=Value3")]
        [DefaultValue("")]
        [Category("GARDAREX")]
        [DisplayName("2.DefaultItemList")]
        public string DefaultItemList
        {
            get { return _DefaultItemList; }
            set { _DefaultItemList = value; }
        }
       
        /// <summary>
        /// 复制当前的控件
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The base Clone copies only the standard column properties, so the custom fields have
            // to be copied by hand; when the copy is not of this type, a fresh base clone is
            // returned without them.
            MyDataGridViewComboBoxColumn c = base.Clone() as MyDataGridViewComboBoxColumn;
            if (c == null)
            {
                return base.Clone();
            }
            else
            {
                c.HeadImage = HeadImage;
                c.DefaultItemList = DefaultItemList;

                c.RightType=RightType;
                c.CanReadOnly = CanReadOnly;
                return c;
            }
        }
        private RightType _RightType = RightType.None;
        /// <summary>
        /// 当前控件所属的权限
        /// </summary>
        [Description("定义当前控件所属的权限")]
        [Category("GARDAREX")]
        [DefaultValue(RightType.None)]
        [DisplayName("3.RightType")]
        public RightType RightType
        {
            get { return _RightType; }
            set { _RightType = value; }
        }
        private bool _CanReadOnly = false;
        /// <summary>
        /// 当前控件是否加入只读控制
        /// </summary>
        [DefaultValue(false)]
        [Description("定义当前控件是否参与只读控制中")]
        [Category("GARDAREX")]
        [DisplayName("4.CanReadOnly")]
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
            // _ReadOnly only marks that the first call has happened: a column that was already
            // read-only at that point is left out of read-only control from then on and stays
            // read-only.
            if (!_ReadOnly)
            {
                if(this.ReadOnly)_CanReadOnly = false;
                _ReadOnly = true;
            }
            if (_CanReadOnly)
            {
                this.ReadOnly = readOnly;
            }
        }
        /// <summary>
        /// 窗体加载后调用
        /// </summary>
        /// <param name="iForm">调用的窗体</param>
        public virtual void FormLoad(IForm iForm)
        {
            // Items come from the "Text1=Value1|Text2=Value2" string described on DefaultItemList,
            // bound through the Text and Value members of the items HashItemSrv builds.
            if (this.DefaultItemList != null && this.DefaultItemList != "")
            {
                // Ends any edit in progress so that a cell editor is not holding a value while its
                // list is replaced.
                if (DataGridView != null) DataGridView.EndEdit();
                // The old source is cleared before the member names change, so the new names are
                // never applied to the previous list.
                this.DataSource = null;
                HashItemSrv h = new HashItemSrv(this.DefaultItemList);
                DisplayMember = "Text";
                ValueMember = "Value";
                this.DataSource = h.Items;
            }
        }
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

        private Image _HeadImage = null;
        /// <summary>
        /// 显示的标题图象
        /// </summary>
        [Description("设置标题图象")]
        [Category("GARDAREX")]
        [DisplayName("1.HeadImage")]
        public Image HeadImage
        {
            get { return _HeadImage; }
            set { _HeadImage = value; }
        }
        private DataColumn _BindColumn = null;
        public void BindData(DataTable dataTable)
        {
            // A column with an empty DataPropertyName is left as it is, while a name that the
            // table lacks throws.
            string t = DataPropertyName;
            if (t == "") return;
            if (!dataTable.Columns.Contains(t))
            {
                throw new Exception("绑定的字段不存在:" + t);
            }
            _BindColumn = dataTable.Columns[t];
            GARDAREX.Common.DataColumnSrv dr = new DataColumnSrv(_BindColumn);
            // When the data column defines no list items of its own, the column's DefaultItemList
            // is used as its item list.
            if (string.IsNullOrEmpty(dr.BoxListItem)) dr.BoxListItem = DefaultItemList;
            // The column is only ever made read-only here, never made editable again, so a
            // ReadOnly value set elsewhere survives.
            if (!dr.IsEdit) 
            {
                ReadOnly = true;
            }
            if (dr.IsOnlyList)
            {
                DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
            }
            else
            {
                DisplayStyle = DataGridViewComboBoxDisplayStyle.ComboBox;
            }
            if (dr.BoxData != null)
            {
                DataSource = null;
                // Items is cleared because a combo column cannot use both its Items collection and
                // a DataSource.
                Items.Clear();
                DisplayMember = dr.BoxText;
                ValueMember = dr.BoxValue;
                DataSource = dr.BoxData;
            }
        }
    }
}
